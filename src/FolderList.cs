namespace GarsaFen
{
    /// <summary>
    /// list node
    /// </summary>
    public class FolderList
    {
        public string foldername;
        public string folderpath;
        public int record;
        public string type;
        /// <summary>
        ///  the next node
        /// </summary>
        public FolderList Next;

    }
    /// <summary>
    /// list class
    /// </summary>
    public class ListOfFolder
    {
        private int ListCount;
        public FolderList Head;

        public ListOfFolder()
        {
            ListCount = 0;
            Head = null;
        }
        public int Count
        {
            get
            {
                return ListCount;
            }
        }
        public int Add(FolderList NewItem)
        {
            FolderList Temp = new FolderList();
            // The list links a node of its own, so the same item can be added more than once.
            Temp.foldername = NewItem.foldername;
            Temp.folderpath = NewItem.folderpath;
            Temp.record = NewItem.record;
            Temp.type = NewItem.type;
            Temp.Next = Head;
            Head = Temp;
            // Returns the count before this add.
            return ListCount++;
        }
        public FolderList Retrieve(int Position)
        {
            FolderList Temp = Head;
            // Position 0 is the newest entry; a position before the start or past the end gives null.
            for (int index = 0; index != Position && Temp != null; Temp = Temp.Next, index++)
            {
            }

            return Temp;
        }
        public bool Delete()
        {
            // The newest node is unlinked.
            if (Head == null)
            {
                return false;
            }

            Head = Head.Next;
            ListCount--;
            return true;
        }
    }
}

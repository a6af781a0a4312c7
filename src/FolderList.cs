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
            Temp = NewItem;
            // Links the caller's own object, so adding the same node twice makes it point to
            // itself and later walks never end.
            Temp.Next = Head;
            Head = Temp;
            // Returns the count before this add.
            return ListCount++;
        }
        public FolderList Retrieve(int Position)
        {
            FolderList Temp = Head;
            // Position 0 is the newest entry; a negative position also gives Head, and a position
            // past the end gives null.
            for (int index = 0; index < Position && Temp != null; Temp = Temp.Next, index++)
            {
            }

            return Temp;
        }
        public bool Delete()
        {
            // Only the second node is unlinked, so the head always stays.
            if (Head == null || Head.Next == null)
            {
                return false;
            }

            FolderList Temp = Head.Next;
            Head.Next = Temp.Next;
            ListCount--;
            return true;
        }
    }
}

/*
 * Checks that ListOfFolder returns the most recently added folder at index 0, gives null for any
 * index outside 0 to Count minus 1, removes the newest entry on Delete and returns false once
 * empty, and counts one object added twice as two entries.
 */
using GarsaFen;
using Xunit;

namespace Tests
{
	public class FolderListTests
	{
		private static FolderList Folder(string name)
		{
			FolderList folder = new FolderList();
			folder.foldername = name;
			return folder;
		}

		[Fact]
		public void ListKeepsFoldersNewestFirstAndDeletesTheNewest()
		{
			ListOfFolder list = new ListOfFolder();
			list.Add(Folder("A"));
			list.Add(Folder("B"));
			list.Add(Folder("C"));
			Assert.Equal(3, list.Count);
			Assert.Equal("C", list.Retrieve(0).foldername);
			Assert.Equal("A", list.Retrieve(2).foldername);
			Assert.Null(list.Retrieve(-1));
			Assert.Null(list.Retrieve(3));
			// Deleting drops C, the newest, so B moves up to index 0.
			Assert.True(list.Delete());
			Assert.Equal("B", list.Retrieve(0).foldername);
			Assert.True(list.Delete());
			Assert.True(list.Delete());
			Assert.Equal(0, list.Count);
			Assert.Null(list.Retrieve(0));
			Assert.False(list.Delete());
		}

		[Fact]
		public void SameFolderAddedTwiceGivesTwoEntries()
		{
			ListOfFolder list = new ListOfFolder();
			FolderList folder = Folder("A");
			list.Add(folder);
			list.Add(folder);
			Assert.Equal(2, list.Count);
			Assert.Equal("A", list.Retrieve(1).foldername);
			Assert.Null(list.Retrieve(2));
		}
	}
}

using System;
using System.IO;
using GarsaFen;

namespace Example
{
	/// <summary>
	/// Shows the trial notice, then prints the decompressed RTF of each compressed body named on
	/// the command line.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			EvaluationsDlg notice = new EvaluationsDlg();
			notice.pd = new Product();
			notice.pd.pd_title = "Example product";
			notice.pd.pd_buyurl = "https://example.com/buy";
			notice.lc = new Lisense();
			notice.ShowDialog();
			ListOfFolder folders = new ListOfFolder();
			foreach (string path in args)
			{
				FolderList folder = new FolderList();
				folder.foldername = Path.GetFileName(path);
				folder.folderpath = path;
				folders.Add(folder);
			}
			Lzfu lzfu = new Lzfu();
			// The RTF prebuffer of MS-OXRTFCP.
			lzfu.LZFU_HEADER = "{\\rtf1\\ansi\\mac\\deff0\\deftab720{\\fonttbl;}{\\f0\\fnil \\froman \\fswiss \\fmodern \\fscript \\fdecor MS Sans SerifSymbolArialTimes New RomanCourier{\\colortbl\\red0\\green0\\blue0\r\n\\par \\pard\\plain\\f0\\fs20\\b\\i\\u\\tab\\tx";
			for (int i = 0; i < folders.Count; i++)
			{
				FolderList folder = folders.Retrieve(i);
				Console.WriteLine(folder.foldername);
				Console.WriteLine(lzfu.Lzfu_decomress(File.ReadAllBytes(folder.folderpath)));
			}
		}
	}
}

/*
 * Feeds hand-built RTF bodies to Lzfu with the MS-OXRTFCP prebuffer and checks the text it returns
 * for a compressed body, a stored body and one of unknown type.
 */
using System;
using System.Text;
using GarsaFen;
using Xunit;

namespace Tests
{
	public class LzfuTests
	{
		// The RTF prebuffer of MS-OXRTFCP, which callers hand to Lzfu.
		private const string Prebuffer = "{\\rtf1\\ansi\\mac\\deff0\\deftab720{\\fonttbl;}{\\f0\\fnil \\froman \\fswiss \\fmodern \\fscript \\fdecor MS Sans SerifSymbolArialTimes New RomanCourier{\\colortbl\\red0\\green0\\blue0\r\n\\par \\pard\\plain\\f0\\fs20\\b\\i\\u\\tab\\tx";

		private static byte[] Hex(string hex)
		{
			// Two hex digits make one byte, and the division truncates, so a trailing odd digit is
			// ignored.
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			}
			return bytes;
		}

		private static string Decompress(byte[] data)
		{
			Lzfu lzfu = new Lzfu();
			lzfu.LZFU_HEADER = Prebuffer;
			return lzfu.Lzfu_decomress(data);
		}

		[Fact]
		public void CompressedBodyExpandsLiteralsAndOverlappingReferences()
		{
			// MS-OXRTFCP's example: a reference into the prebuffer, literals, then a reference that
			// overlaps the bytes it is writing.
			Assert.Equal("{\\rtf1 WXYZWXYZWXYZWXYZWXYZ}", Decompress(Hex("1a0000001c0000004c5a4675e2d44b51410004205758595a0d6e7d010eb0")));
		}

		[Fact]
		public void StoredBodyComesBackAsItIsAndUnknownTypeGivesEmpty()
		{
			// The 16-byte header comes first; its third field, bytes 8 to 11, selects the body
			// type, and this one marks an uncompressed body followed by the raw RTF.
			byte[] stored = Hex("0e000000020000004d454c4100000000");
			byte[] body = Encoding.ASCII.GetBytes("{\\rtf1}");
			byte[] data = new byte[stored.Length + body.Length];
			stored.CopyTo(data, 0);
			body.CopyTo(data, stored.Length);
			Assert.Equal("{\\rtf1}", Decompress(data));
			// Changing the first type byte leaves a type that Lzfu does not know, and for that it
			// returns an empty string.
			data[8] = 0x41;
			Assert.Equal("", Decompress(data));
		}
	}
}

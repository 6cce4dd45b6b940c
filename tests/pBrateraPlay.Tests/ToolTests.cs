/*
 * Checks the checksum helper, that a FormMain message reaches its log file, old-log pruning, and
 * ToolCsv writing under CsvHome.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace pBrateraPlay.Tests {
	// ToolCom, ToolLog and ToolCsv; the log as FormMain opens it from its settings file (LogSwitch=1).
	public class ToolTests {
		static string NewDir() {
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
		}

		[Fact]
		public void ChecksumStartsAtTheGivenPosition() {
			// The checksum is the XOR over count bytes from the given offset: 0xaa ^ 0x01 = 0xab,
			// and the leading 0x05 and 0x10 are left out.
			Assert.Equal(0xab, ToolCom.ByteChekbyte(new byte[] { 0x05, 0x10, 0xaa, 0x01, 0x02 }, 2, 2));
		}

		[Fact]
		public void MessageShownByFormMainIsInTheLogFile() {
			string msg = "log check " + Guid.NewGuid();
			var main = new FormMain();
			main.Show();
			main.FPRINT(msg);
			// Read while the form is still open.
			string path = ToolLog.LogPath;
			main.Close();

			Assert.Contains(msg, File.ReadAllText(path));
		}

		[Fact]
		public void OldFileDeleteRemovesOnlyTheOldestWhenAtTheMaximum() {
			string dir = NewDir();
			// Written out of name order, so the file removed is the one whose name sorts first,
			// not the one written first.
			foreach (string name in new[] { "20260102000000.log", "20260101000000.log", "20260103000000.log" }) {
				File.WriteAllText(Path.Combine(dir, name), "");
			}
			ToolLog.LogHome = dir;
			ToolLog.OldFileDelete(3);

			// GetFiles gives no set order, so the names are sorted before comparing.
			Assert.Equal(new[] { "20260102000000.log", "20260103000000.log" },
				Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(s => s));
		}

		[Fact]
		public void CsvLinesLandInTheFileUnderCsvHome() {
			string dir = NewDir();
			ToolCsv.CsvHome = dir;
			ToolCsv.Open("out.csv");
			ToolCsv.WriteLine("1,on");
			ToolCsv.Write("2,off");
			ToolCsv.Close();

			// WriteLine adds Environment.NewLine and Write adds nothing.
			Assert.Equal("1,on" + Environment.NewLine + "2,off", File.ReadAllText(Path.Combine(dir, "out.csv")));
		}
	}
}

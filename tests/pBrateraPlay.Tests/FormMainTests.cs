/*
 * Drives FormMain through LoadMotionFile and the child forms' controls. The tests check the grid
 * rows (number, enabled, name, size, hex image), the CSV round trip, robot-window edits, saving
 * window places on exit, and that errors show as messages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace pBrateraPlay.Tests {
	// FormMain as Program starts it, with its settings file beside the exe.
	public class FormMainTests : IDisposable {
		/// <summary>
		/// A fresh form for each test; it is shown in the constructor and closed in Dispose.
		/// </summary>
		readonly FormMain main = new FormMain();

		public FormMainTests() {
			main.Show();
		}

		public void Dispose() {
			main.Close();
		}

		[Fact]
		public void PmaFileFillsGridSkipsUnknownCodeAndAppliesStartRows() {
			// The servo record is 0x50 bytes long, which is why its size cell reads "80".
			byte[] servo = Motion.Servo(0x1e, Motion.Values(7500));
			main.pma_start_skip = 2;
			main.pma_start_start = 1;
			main.LoadMotionFile(Motion.Write(".pma", new byte[] { 4, 0x30, 1, 2 }));	// leaves no rows
			// The 0x30 record gives no row. pma_start_skip 2 turns both rows off and
			// pma_start_start 1 turns the first back on.
			string path = Motion.Write(".pma", servo, new byte[] { 4, 0x30, 1, 2 }, new byte[] { 3, 0x20, 0 }, new byte[4]);
			main.LoadMotionFile(path);

			Assert.Equal(new[] {
				new[] { "1", "on", "複数サーボ角度指示", "80", Motion.Hex(servo) },
				new[] { "2", "off", "sleep", "3", "032000" } }, Motion.Rows(Motion.Grid(main)));
			Assert.True(main.hFormPma.Visible);
			Assert.EndsWith(Path.GetFileName(path), main.hFormRobot.Text);
		}

		[Fact]
		public void TxtFileGivesOneServoRowPerHexLine() {
			// The blank line gives no row, and the size cells come from each line's first byte: 05
			// gives 5 and 03 gives 3.
			main.LoadMotionFile(Motion.Write(".txt", Encoding.ASCII.GetBytes("0510000102\r\n\r\n0310ab\r\n")));

			Assert.Equal(new[] {
				new[] { "1", "on", "複数サーボ角度指示", "5", "0510000102" },
				new[] { "2", "on", "複数サーボ角度指示", "3", "0310ab" } }, Motion.Rows(Motion.Grid(main)));
		}

		[Fact]
		public void SavedCsvLoadsBackWithNamesSizesAndImages() {
			byte[] servo = Motion.Servo(0x1e, Motion.Values(7500));
			main.LoadMotionFile(Motion.Write(".pma", servo, new byte[] { 2, 0x20 }));
			string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
			main.hFormPma.GridTblSave(csv);
			Assert.StartsWith("1,on,複数サーボ角度指示,80,", Encoding.GetEncoding("SHIFT_JIS").GetString(File.ReadAllBytes(csv)));

			// one FormMain at a time, as in the program: the log has one writer
			string[][] rows = Motion.Rows(Motion.Grid(main));
			main.Close();
			var other = new FormMain();
			other.Show();
			try {
				other.LoadMotionFile(csv);
				Assert.Equal(rows, Motion.Rows(Motion.Grid(other)));
				Assert.Equal(Motion.Hex(servo), other.hFormPma.GetCmdString(0));
			}
			finally {
				other.Close();
			}
		}

		[Fact]
		public void RobotWindowEditPutsNewValueAndChecksumIntoGrid() {
			main.LoadMotionFile(Motion.Write(".pma", Motion.Servo(0x1e, Motion.Values(7500)), new byte[] { 3, 0x20, 0 }));
			main.hFormRobot.SetupShow(1);
			// nUpDown5 edits the fifth servo, which is values[4], and the expected image carries a
			// new XOR checksum.
			Motion.Find<NumericUpDown>(main.hFormRobot, "nUpDown5").Value = 8000;
			Motion.Click(main.hFormRobot, "btnSetServo");

			int[] values = Motion.Values(7500);
			values[4] = 8000;
			Assert.Equal(Motion.Hex(Motion.Servo(0x1e, values)), main.hFormPma.GetCmdString(0));

			// a sleep row has no image to build on: both buttons leave it as it is
			main.hFormRobot.SetupShow(2);
			Motion.Click(main.hFormRobot, "btnSetServo");
			Motion.Click(main.hFormRobot, "btnRun");
			// Cell [4, 1] is the hex column of the sleep row.
			Assert.Equal("032000", Motion.Grid(main)[4, 1].Value);
		}

		[Fact]
		public void ExitWritesWindowPlacesBackToSettings() {
			// Setting 0 first shows that 123 was written by the closing step.
			var ini = new cIni(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pBrateraPlay.ini"));
			ini.WriteInteger("PMA", "DspXpos", 0);
			main.hFormPma.Show();
			main.hFormPma.Location = new Point(123, 45);
			main.Close();

			Assert.Equal(123, ini.ReadInteger("PMA", "DspXpos", -1));
			Assert.Equal(45, ini.ReadInteger("PMA", "DspYpos", -1));
		}

		[Fact]
		public void LoadAndPortErrorsAreReportedNotThrown() {
			// A missing file makes the load report an error, and the Pma window stays hidden.
			main.LoadMotionFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv"));
			Assert.False(main.hFormPma.Visible);

			// no robot stand-in here: the port did not open
			main.LoadMotionFile(Motion.Write(".pma", Motion.Servo(0x1e, Motion.Values(7500))));
			main.hFormRobot.SetupShow(1);
			// With the port not open, the send becomes an "rsWrite Err" message.
			Motion.Click(main.hFormRobot, "btnRun");

			string msg = Motion.Find<TextBox>(main, "tBoxMsg").Text;
			Assert.Contains("モーション読み込みエラー", msg);
			Assert.Contains("rsWrite Err", msg);
		}
	}
}

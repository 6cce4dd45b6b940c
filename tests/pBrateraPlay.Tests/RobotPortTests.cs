using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace pBrateraPlay.Tests {
	// The program on the robot stand-in's port (stubs/robot.py), opened from the settings file;
	// test.runsettings preloads stubs/ptyshim.c as the start command does.
	public class RobotPortTests : IDisposable {
		readonly string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pBrateraPlay.ini");
		readonly List<string> frames = new List<string>();
		readonly Process robot;
		readonly FormMain main;

		public RobotPortTests() {
			robot = Process.Start(new ProcessStartInfo("python3",
				"\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "robot.py") + "\" \"" + ini + "\"") {
				UseShellExecute = false, RedirectStandardOutput = true });
			robot.OutputDataReceived += (s, e) => { if (e.Data != null) lock (frames) frames.Add(e.Data); };
			robot.BeginOutputReadLine();
			Assert.StartsWith("robot: listening", Received(1)[0]);
			lock (frames) frames.Clear();
			main = new FormMain();
			main.Show();
		}

		public void Dispose() {
			main.Close();
			robot.Kill();
			robot.WaitForExit();
			File.Delete(new cIni(ini).ReadString("COM", "PortName", ""));
		}

		string[] Received(int n) {
			for (int i = 0; i < 100 && frames.Count < n; i++) {
				Thread.Sleep(100);
			}
			lock (frames) return frames.ToArray();
		}

		[Fact]
		public void PmaRunSendsTheEnabledRowsInOrder() {
			byte[] a = Motion.Servo(1, Motion.Values(7000)), b = Motion.Servo(2, Motion.Values(7100)), c = Motion.Servo(3, Motion.Values(7200));
			main.LoadMotionFile(Motion.Write(".pma", a, b, c));
			var grid = Motion.Grid(main);
			grid.CurrentCell = grid[1, 1];
			Motion.Click(main.hFormPma, "button1");
			Motion.Click(main.hFormPma, "btnRun");

			Assert.Equal(new[] { Motion.Hex(a), Motion.Hex(c) }, Received(2));
		}

		[Fact]
		public void StepRunWaitsForRunAndEndsAtStopOrExit() {
			byte[] a = Motion.Servo(1, Motion.Values(7000));
			main.LoadMotionFile(Motion.Write(".pma", a));
			Motion.Find<CheckBox>(main.hFormPma, "chBoxStep").Checked = true;
			Motion.Find<TextBox>(main.hFormPma, "tBoxDely").Text = "0";
			// a step wait that nothing ends is let go after 10 s, and the test fails
			bool stuck = false;
			var timer = new System.Windows.Forms.Timer { Interval = 10000 };
			timer.Tick += (s, e) => {
				stuck = true;
				typeof(FormPma).GetField("step_wait_actvite", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main.hFormPma, false);
			};
			timer.Start();
			// each run sends its one row, then the click posted before it ends the step wait:
			// Run goes on (the run is then over, so the next Run starts a new one), Stop stops
			foreach (Action next in new Action[] {
				() => Motion.Click(main.hFormPma, "btnRun"), () => Motion.Click(main.hFormPma, "btnRun"),
				() => Motion.Click(main.hFormPma, "btnStop"), main.Close }) {
				main.BeginInvoke(next);
				Motion.Click(main.hFormPma, "btnRun");
			}
			timer.Stop();

			Assert.False(stuck);
			Assert.Equal(new[] { Motion.Hex(a), Motion.Hex(a), Motion.Hex(a), Motion.Hex(a) }, Received(4));
		}

		[Fact]
		public void RobotRunSendsTheEditedImage() {
			main.LoadMotionFile(Motion.Write(".pma", Motion.Servo(0x1e, Motion.Values(7500))));
			main.hFormRobot.SetupShow(1);
			Motion.Find<NumericUpDown>(main.hFormRobot, "nUpDown25").Value = 9000;
			Motion.Click(main.hFormRobot, "btnRun");

			int[] values = Motion.Values(7500);
			values[24] = 9000;
			Assert.Equal(new[] { Motion.Hex(Motion.Servo(0x1e, values)) }, Received(1));
		}
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The forms share one UI thread and the static log, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pBrateraPlay.Tests {
	// Motion files and images for the tests, and the forms' controls found by their names.
	static class Motion {
		// 25 servo values, each a little different so that a swapped servo shows.
		public static int[] Values(int first) {
			return Enumerable.Range(0, 25).Select(i => first + i * 10).ToArray();
		}

		// 複数サーボ角度指示: size 0x50, code 0x10, 0x00, SPD, then servo no. 2..24, 26, 28 with
		// the value low byte first, then the XOR of all bytes before it.
		public static byte[] Servo(byte spd, int[] values) {
			var b = new List<byte> { 0x50, 0x10, 0x00, spd };
			for (int i = 0; i < 25; i++) {
				b.Add((byte)(i < 23 ? i + 2 : i == 23 ? 26 : 28));
				b.Add((byte)(values[i] & 0xff));
				b.Add((byte)(values[i] >> 8));
			}
			b.Add(b.Aggregate((byte)0, (x, y) => (byte)(x ^ y)));
			return b.ToArray();
		}

		public static string Hex(byte[] b) {
			return BitConverter.ToString(b).Replace("-", "").ToLower();
		}

		public static string Write(string ext, params byte[][] records) {
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ext);
			File.WriteAllBytes(path, records.SelectMany(r => r).ToArray());
			return path;
		}

		public static T Find<T>(Form f, string name) where T : Control {
			return (T)f.Controls.Find(name, true)[0];
		}

		public static void Click(Form f, string name) {
			Find<Button>(f, name).PerformClick();
		}

		public static DataGridView Grid(FormMain main) {
			return Find<DataGridView>(main.hFormPma, "dGridPma");
		}

		public static string[][] Rows(DataGridView grid) {
			return grid.Rows.Cast<DataGridViewRow>()
				.Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray()).ToArray();
		}
	}
}

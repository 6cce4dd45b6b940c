/*
 * Sets up the application from pBrateraPlay.ini in the exe's folder, then acts as the hub that
 * FormPma and FormRobot reach through the handle each of them is given. The constructor reads the
 * log, window and load-row settings, tries to open the robot's serial port and creates both child
 * forms last. FPRINT is the shared path for messages and rsWrite is the shared path for sending to
 * the robot, and both report failures instead of throwing. LoadMotionFile chooses a loader by file
 * extension. On closing, the flag is raised, window places are saved, and then the child forms,
 * the port and the log are shut in that order.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace pBrateraPlay {
	public partial class FormMain : Form {
		public FormPma hFormPma;
		public FormRobot hFormRobot;

		// Pma・ロボット画面の表示サイズと位置 (pBrateraPlay.ini)
		public int pma_DspXsize, pma_DspYsize, pma_DspXpos, pma_DspYpos;
		public int robot_DspXsize, robot_DspYsize, robot_DspXpos, robot_DspYpos;
		// ロード時に先頭から[有効]をoffにする行数、onに戻す行数
		public int pma_start_skip, pma_start_start;
		// 終了シーケンス中のみtrue (子画面のCloseを認める)
		public bool sysExitFlg;

		private cIni ini;
		/// <summary>
		/// Opened once in the constructor, written only through rsWrite and closed in
		/// FormMain_FormClosing.
		/// </summary>
		private SerialPort rsPort;

		public FormMain() {
			InitializeComponent();
			sysExitFlg = false;
			// 設定ファイルとログはexeのフォルダに置く
			string sExeHome = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);
			ini = new cIni(Path.Combine(sExeHome, "pBrateraPlay.ini"));

			// ログ
			ToolLog.LogSwitch = ini.ReadInteger("LOG", "LogSwitch", 0) != 0;
			// Path.Combine returns the second part unchanged when it is an absolute path, so
			// LogHome can be set to a full path or to a folder under the exe.
			ToolLog.LogHome = Path.Combine(sExeHome, ini.ReadString("LOG", "LogHome", "log"));
			// Runs before Open, so old logs are trimmed before the new one is created.
			ToolLog.OldFileDelete(ini.ReadInteger("LOG", "LogFileMax", 10));
			ToolLog.Open();

			// 画面
			pma_DspXsize = ini.ReadInteger("PMA", "DspXsize", 800);
			pma_DspYsize = ini.ReadInteger("PMA", "DspYsize", 450);
			pma_DspXpos = ini.ReadInteger("PMA", "DspXpos", 0);
			pma_DspYpos = ini.ReadInteger("PMA", "DspYpos", 0);
			pma_start_skip = ini.ReadInteger("PMA", "start_skip", 0);
			pma_start_start = ini.ReadInteger("PMA", "start_start", 0);
			robot_DspXsize = ini.ReadInteger("ROBOT", "DspXsize", 600);
			robot_DspYsize = ini.ReadInteger("ROBOT", "DspYsize", 780);
			robot_DspXpos = ini.ReadInteger("ROBOT", "DspXpos", 0);
			robot_DspYpos = ini.ReadInteger("ROBOT", "DspYpos", 0);

			// ロボットへのシリアルポート
			rsPort = new SerialPort(ini.ReadString("COM", "PortName", "COM1"), ini.ReadInteger("COM", "BaudRate", 115200));
			// A port that fails to open is only reported and the program goes on, so every later
			// rsWrite fails and prints "rsWrite Err".
			try {
				rsPort.Open();
				FPRINT(rsPort.PortName + " open");
			}
			catch (Exception e) {
				FPRINT(rsPort.PortName + " open Err(" + e.Message + ")");
			}

			// Built after every setting field is filled and the port has been tried, and each
			// receives this form for its shared members.
			hFormPma = new FormPma(this);
			hFormRobot = new FormRobot(this);
		}

		// メッセージ表示とログ出力
		public void FPRINT(string msg) {
			// Each message is appended with CRLF so it takes one line in the multiline box.
			tBoxMsg.AppendText(msg + "\r\n");
			ToolLog.WriteLineAndDate(msg);
		}

		// ロボットへ送信する
		public void rsWrite(byte[] buf, int offset, int count) {
			try {
				// Writing to a closed port throws, and the catch turns that into a message.
				rsPort.Write(buf, offset, count);
			}
			catch (Exception e) {
				FPRINT("rsWrite Err(" + e.Message + ")");
			}
		}

		// ms秒待つ間も、画面の操作(停止・step・実行)を受け付ける
		public void SleepDoEvents(int ms) {
			// The deadline is wall-clock, so ms <= 0 returns at once. Meanwhile DoEvents runs
			// click handlers inside this call, and Sleep(1) keeps the loop from spinning.
			DateTime tEnd = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < tEnd) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(1);
			}
		}

		// PmaコマンドのHEXイメージからコマンド名称を取得する ([0]:サイズ [1]:コマンド)
		public string GetPmaCmdName(byte[] b_cmd) {
			// Byte 1 holds the command code, so an array shorter than 2 bytes throws. For example,
			// {3, 0x20, 0} gives "sleep", and an unknown code such as 0x30 gives "".
			switch (b_cmd[1]) {
				case 0x10:
					return "複数サーボ角度指示";
				case 0x20:
					return "sleep";
			}
			return "";
		}

		// モーションファイル(*.csv, *.txt:1行1コマンドのhex, その他:*.pmaのバイナリ)をPma画面へロードする
		public void LoadMotionFile(string fname) {
			try {
				// Lower-casing lets ".CSV" match. Any extension other than .csv or .txt, or none
				// at all, is read as binary.
				string ext = Path.GetExtension(fname).ToLower();
				if (ext == ".csv") {
					hFormPma.GridTblRead(fname);
				}
				else if (ext == ".txt") {
					// y counts only non-blank lines, so rows stay packed. For example,
					// "0510000102", "", "0310ab" fill rows 0 and 1 and then end with 2.
					int y = 0;
					foreach (string line in File.ReadAllLines(fname)) {
						if (line.Trim() != "") {
							hFormPma.SetMotionDataPmaGrid(y, line.Trim());
							y++;
						}
					}
					hFormPma.EndMotionDataPmaGrid(y);
				}
				else {
					hFormPma.MotionDataPmaBinGrid(File.ReadAllBytes(fname));
				}
			}
			catch (Exception e) {
				// Returning here skips the captions and Show, so a failed load leaves the Pma
				// window as it was.
				FPRINT(e.Message);
				return;
			}
			FPRINT(fname + " load");
			hFormPma.SetCaption(Path.GetFileName(fname));
			hFormRobot.SetCaption(Path.GetFileName(fname));
			hFormPma.Show();
		}

		private void btnOpen_Click(object sender, EventArgs e) {
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				LoadMotionFile(openFileDialog1.FileName);
			}
		}

		private void btnSave_Click(object sender, EventArgs e) {
			if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
				hFormPma.GridTblSave(saveFileDialog1.FileName);
			}
		}

		private void btnPma_Click(object sender, EventArgs e) {
			hFormPma.Show();
		}

		private void btnRobot_Click(object sender, EventArgs e) {
			hFormRobot.SetupShow(1);
		}

		private void btnExit_Click(object sender, EventArgs e) {
			this.Close();
		}

		// 画面のサイズと位置を次回のために保存する (表示したことのない画面は設定のまま)
		private void SaveDspInfo(string section, Form f) {
			// A window that has never been shown has no handle, and its ini entries keep their
			// earlier values.
			if (!f.IsHandleCreated) {
				return;
			}
			ini.WriteInteger(section, "DspXsize", f.Width);
			ini.WriteInteger(section, "DspYsize", f.Height);
			ini.WriteInteger(section, "DspXpos", f.Left);
			ini.WriteInteger(section, "DspYpos", f.Top);
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e) {
			// Set before the child forms are closed below.
			sysExitFlg = true;
			SaveDspInfo("PMA", hFormPma);
			SaveDspInfo("ROBOT", hFormRobot);
			hFormPma.Close();
			hFormRobot.Close();
			// Guarded because the port may never have opened.
			if (rsPort.IsOpen) {
				rsPort.Close();
			}
			// Closed last, after the other closing steps.
			ToolLog.Close();
		}
	}
}

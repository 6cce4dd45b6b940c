/*
 * Shows a list of motion commands in a five-column grid (number, enabled, name, size, hex image)
 * and plays them by sending each enabled row's bytes through hFormMain.rsWrite. Rows come from a
 * size-prefixed byte table, from a Shift_JIS CSV file, or one row at a time from the caller.
 * Playback runs inside the Run click handler and keeps the window responsive through
 * hFormMain.SleepDoEvents. Stop, a second Run in step mode, and closing therefore arrive as nested
 * events that change pma_run_mode and step_wait_actvite, which the loops check after each row.
 * nMotionSuu holds the loaded row count and makes most handlers do nothing while it is zero;
 * tBoxRunIx holds the 1-based resume position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace pBrateraPlay {
    public partial class FormPma : Form {
		/// <summary>
		/// Owner form that supplies window geometry, skip settings, command names, serial output
		/// and the delay helper.
		/// </summary>
		public FormMain hFormMain;
		private string sCaption="";
		/// <summary>
		/// False until the first Shown event; Resize does nothing before then, so column widths are
		/// not recalculated while the window is first laid out.
		/// </summary>
		private bool fastShow;

		// モーションデータを動画再生中
		private bool pma_run_mode;
		// Stepモードを抜けるトリガ
		private bool step_wait_actvite;
		// rsCmd送受信変数
		private byte[] rs_sndCmd;

		/// <summary>
		/// Number of rows holding loaded commands; the handlers test it before reading cells.
		/// </summary>
		int nMotionSuu;

		/// <summary>
		/// Starts with 500 blank rows. Each load step adds a row only when the index runs past the
		/// end, and the count is trimmed when loading ends.
		/// </summary>
		public FormPma(FormMain ph) {
			InitializeComponent();
			hFormMain = ph;
			// フォーム生成時のキャプションを記録
			sCaption = this.Text;

			fastShow = false;

			// データグリッドビュー
			dGridPma.AllowUserToAddRows = false;		// 行追加OFF
			dGridPma.RowTemplate.Height = 18;			// 行　高さ	
			dGridPma.AllowUserToResizeRows = false;		// 行リサイズ不可
			dGridPma.ColumnCount = 5;					// 項目数
			dGridPma.RowCount = 500;					// 行数
			dGridPma.RowHeadersVisible = false;			// 行ヘッダ表示OFF
			dGridPma.Columns[0].HeaderText = "No";
			dGridPma.Columns[1].HeaderText = "有効";
			dGridPma.Columns[2].HeaderText = "名称";
			dGridPma.Columns[3].HeaderText = "size";
			dGridPma.Columns[4].HeaderText = "コマンドイメージ(hex)";

			// 列編集禁止
			dGridPma.Columns[0].ReadOnly = true;
			dGridPma.Columns[1].ReadOnly = true;
			dGridPma.Columns[2].ReadOnly = true;
			dGridPma.Columns[3].ReadOnly = true;
			dGridPma.Columns[4].ReadOnly = true;

			// 列のソートモード
			dGridPma.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable; // ソート不可
			dGridPma.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable; // ソート不可
			dGridPma.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable; // ソート不可
			dGridPma.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable; // ソート不可
			dGridPma.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable; // ソート不可

			// 列幅の指定
			dGridPma.Columns[0].Width = 30;
			dGridPma.Columns[1].Width = 36;
			dGridPma.Columns[2].Width = 140;
			dGridPma.Columns[3].Width = 30;
			dGridPma.Columns[4].Width = 300;        

			rs_sndCmd = new byte[512];
		}
		// ***************** データグリッドビュー ****************
		// Grid Table CLEAR
		private void pmaGridTblClear() {
			for (int j = 0; j < dGridPma.RowCount; j++) {
				for (int k = 0; k < dGridPma.ColumnCount; k++) {
					dGridPma.Rows[j].Cells[k].Value = "";
				}
			}
		}
		// ********************************************************

		private void FormPma_Load(object sender, EventArgs e) {
		}

		private void FormPma_Shown(object sender, EventArgs e) {
			// 起動時１回だけ
			if (fastShow == false) {
				fastShow = true;
				// Size and position come from the owner only on the first showing, so a window
				// that was hidden and shown again keeps where the user left it.
				this.Size = new Size(hFormMain.pma_DspXsize, hFormMain.pma_DspYsize);
				this.StartPosition = FormStartPosition.Manual;
				this.Location = new Point(hFormMain.pma_DspXpos, hFormMain.pma_DspYpos);
			}
		}

		private void FormPma_FormClosed(object sender, FormClosedEventArgs e) {
		}

		private void FormPma_FormClosing(object sender, FormClosingEventArgs e) {
			// During application exit, clearing pma_run_mode lets a play loop still running under
			// DoEvents stop after its current delay.
			if (hFormMain.sysExitFlg) {
				e.Cancel = false;
				// 再生中なら止める (stepの待ちも抜ける)
				pma_run_mode = false;
			}
			// このフォームは[閉じる]ボタンで非表示にするので、Closeキャンセルしておく。
			// 終了シーケンスのときのみ、Closeを認める。
			else {
				// Otherwise the close is cancelled and the form is only hidden, so the same
				// instance and its grid data are reused next time.
				e.Cancel = true;
				this.Hide();
			}
		}

		// フォームを閉じる
		private void btnClose_Click(object sender, EventArgs e) {
			this.Hide();
		}

		// フォームにメッセージをセットする
		public void SetCaption(string msg) {
			this.Text = sCaption + " " + msg;
			// Pumps messages so the new caption is painted even while the caller keeps the UI
			// thread busy.
			Application.DoEvents();
		}

		public void SetMotionDataPmaGrid(int y,string cmd_hex) {
			
			// Adds at most one row, so callers must fill rows in order y = 0, 1, 2 ...
			if (y > dGridPma.RowCount-1) {
				dGridPma.Rows.Add();			// 行追加
			}

			// Two hex characters per byte, so a 6-character image gives size 3.
			int hex_dt_size = cmd_hex.Length / 2;

			dGridPma.Rows[y].Cells[0].Value = (y+1).ToString();
			dGridPma.Rows[y].Cells[1].Value = "on";
			dGridPma.Rows[y].Cells[2].Value = "複数サーボ角度指示";
			dGridPma.Rows[y].Cells[3].Value = hex_dt_size.ToString();
			dGridPma.Rows[y].Cells[4].Value = cmd_hex;
		}
		/// <summary>
		/// Trims the grid to the rows actually filled and resets the run position to the first row.
		/// </summary>
		public void EndMotionDataPmaGrid(int cmdSuu) {
			// 未使用分の行を切り詰めて、dataGridを再描画させる。
			dGridPma.RowCount = cmdSuu;
			nMotionSuu = cmdSuu;
			lcmdSuu.Text =  "/"+cmdSuu.ToString();
			tBoxRunIx.Text = "1";
		}

		// 起動時スキップ対象行を設定する
		private void SetupSkipInfo() {
			int i;
			// スキップを設定する
			for (i = 0; i < dGridPma.RowCount; i++) {
				// The "on" loop runs second, so rows below pma_start_start end "on" even if they
				// are also below pma_start_skip. With skip 5 and start 2, rows 0-1 are on and rows
				// 2-4 are off.
				if (i < hFormMain.pma_start_skip) {
					dGridPma.Rows[i].Cells[1].Value = "off";
				}
			}
			// スタートを設定する
			for (i = 0; i < dGridPma.RowCount; i++) {
				if (i < hFormMain.pma_start_start) {
					dGridPma.Rows[i].Cells[1].Value = "on";
				}
			}
		}
		//***************************************
		// グリッドビューへデータ設定
		// MotionDataをグリッドビューへ設定する
		public int MotionDataPmaBinGrid(byte[] b_tbl) { 
			// b_tbl  -->  motion_data[] 

			int i = 0;					// Pmaモーション アレイインデックス
			// Each record's first byte is its total length, size byte included. For example,
			// 3,x,y,2,z,0 yields records of 3 and 2 bytes, and the zero byte ends the scan.
			for (int j = 0; j < b_tbl.Length; ) {
				// サイズ取得
				int size = b_tbl[j];
				if (size == 0) {
					break;
				}
				// モーションコマンド取得
				byte[] b_cmd = b_tbl.Skip(j).Take(size).ToArray();
				// コマンド名称取得
				// PmaコマンドのHEXイメージからコマンド名称を取得する
				string cmn = hFormMain.GetPmaCmdName(b_cmd);
				// Records whose name lookup returns an empty string get no row, but j still
				// advances past them.
				if(cmn != "") {
					// コマンド設定
					string hex_dt = ToolCom.ByteArrayToStrHex(b_cmd, 0);
					// A load that found no records leaves the grid with no rows at all.
					if (i > dGridPma.RowCount-1) {
						dGridPma.Rows.Add();			// 行追加
					}
					dGridPma.Rows[i].Cells[0].Value = (i + 1).ToString();
					dGridPma.Rows[i].Cells[1].Value = "on";
					dGridPma.Rows[i].Cells[2].Value = cmn;
					dGridPma.Rows[i].Cells[3].Value = size.ToString();
					dGridPma.Rows[i].Cells[4].Value = hex_dt;
					// カーソル位置移動
					i++;
					// Keeps one spare row ahead of the cursor; the RowCount assignment below
					// removes it.
					if (i > dGridPma.RowCount-1) {
						dGridPma.Rows.Add();			// 行追加
					}
				} 
				// +次回のロード位置
				j += size;
			}

			// 未使用分の行を切り詰めて、dataGridを再描画させる。
			dGridPma.RowCount = i;
			nMotionSuu = i;
			lcmdSuu.Text = "/"+i.ToString();
			tBoxRunIx.Text = "1";

			// The owner's skip and start settings overwrite the "on" that the loop wrote into each
			// row's enabled column.
			SetupSkipInfo();
			// ロードしたPmaコマンド数を返す
			return i;
		}

		public int GetMotionDataSuu() {
			return nMotionSuu;
		}

		// Motion画面から呼び出される。
		public void SetCmdString(int y, string s_cmd) {
			// コマンドイメージを更新する
			dGridPma.Rows[y].Cells[4].Value = s_cmd;
		}

		//指定行で、encoderポジション指示のときのみ、コマンドイメージを返す。
		public string GetCmdString(int y) {
			if (nMotionSuu == 0) {
				return "";
			}
			// Returns an image only for rows whose name matches the text SetMotionDataPmaGrid
			// writes, so callers get an empty string for every other command.
			if (dGridPma.Rows[y].Cells[2].Value.ToString() != "複数サーボ角度指示") {
				return "";
			}
			return dGridPma.Rows[y].Cells[4].Value.ToString();
		}
		public string GetMotionCmdName(int y) {
			if (nMotionSuu == 0) {
				return "";
			}
			return dGridPma.Rows[y].Cells[2].Value.ToString();
		}

		// モーションデータグリッドビューの[No]欄を再採番する。(1,2,3.....)
		private void ResetNoGridTbl() {
			for (int i = 0; i < dGridPma.RowCount; i++) {
				// [no]欄のみ
				dGridPma.Rows[i].Cells[0].Value = (i + 1).ToString();
			}
		}

		// ***************** モーションデータグリッドビュー ******************
		// グリッドの[コマンド]列をダブルクリックで、そのコマンドのモーションを動かす。
		// ********************************************************
		private void dGridPma_MouseDoubleClick(object sender, MouseEventArgs e) {
			if (nMotionSuu == 0) {
				return;
			}
			// クリックしたのが
			int x = dGridPma.CurrentCell.ColumnIndex;
			// The handler reads the current cell rather than the mouse position, so the
			// double-clicked cell is the one already selected.
			int y = dGridPma.CurrentCell.RowIndex;
			// [No]列
			if(x == 0) {
				// 削除位置補正歯して再採番を行う。
				ResetNoGridTbl();
			}
			// [有効]列
			else if (x == 1) {
				// 対象行の[有効]を　onoffのトグルする
				if (dGridPma.Rows[y].Cells[x].Value.ToString() == "on") {
					dGridPma.Rows[y].Cells[x].Value = "off";
				}
				else {
					dGridPma.Rows[y].Cells[x].Value = "on";
				}
			}
			// [コマンド]列
			else if (x == 2) {
				// Pmaコマンドを送信する。
				RunPmaGridTblIx(y);
			}
			// Montionコマンドのとき、[pmaコマンドイメージ]列のとき
			else if (x == 4) {
				// モーションコマンド名称取得
				string cmn = dGridPma.Rows[y].Cells[2].Value.ToString();
				// Montionコマンドのとき
				if (cmn == "複数サーボ角度指示") {
					// モーションコマンド編集画面を表示する
					hFormMain.hFormRobot.SetupShow(y+1);
				}
			}
		}
		// ********************************************************

		// 選択中のセルの[有効]をON/OFF出来る
		private void button1_Click(object sender, EventArgs e) {
			if (nMotionSuu == 0) {
				return;
			}
			int y = 0;
			int x = 0;
			// Only selected cells in the enabled column are toggled; a selection covering other
			// columns is ignored for those cells.
			foreach (DataGridViewCell dc in dGridPma.SelectedCells) {
				x = dc.ColumnIndex;
				y = dc.RowIndex;
				if (x == 1) {
					// クリックしたのが[有効]列のとき、トグル切り替え
					if (dGridPma.Rows[y].Cells[x].Value.ToString() == "on") {
						dGridPma.Rows[y].Cells[x].Value = "off";
					}
					else {
						dGridPma.Rows[y].Cells[x].Value = "on";
					}
				}
			}
		}

		// Pmaモーション画面の指定行で送信を行う。
		private void RunPmaGridTblIx(int y) {
			// hex_str --> btye配列(サイズ含む)
			rs_sndCmd = ToolCom.StrHexToByteArray(dGridPma.Rows[y].Cells[4].Value.ToString());
			// The first byte of the image is the length of the command including itself, so
			// exactly one command is sent.
			int cmd_len = rs_sndCmd[0];
			//送信実行
			hFormMain.rsWrite(rs_sndCmd, 0, cmd_len);
			// PmaGrid 現行行を移動する
			dGridPma.CurrentCell = dGridPma[0, y];
		}

		// モーション動画再生中にstep_wait_actviteがクリアされるまで、
		// SleepDoeventsでループだけする。
		private void StepSleepWait() {
			// stepフラグ発動
			step_wait_actvite = true;
			// This loop pumps messages once a second, so Run and Stop clicks still arrive; it
			// exits when Run clears step_wait_actvite or Stop (or the exit) clears pma_run_mode.
			while (step_wait_actvite && pma_run_mode) {
				hFormMain.SleepDoEvents(1000);
			}
		}

		// Pmaモーション画面を順次送信(順方向)
		private int RunPmaGridTbl(int s_pos) {
			int wtim;
			pma_run_mode = true;
			wtim = int.Parse(tBoxDely.Text);
			// Rows marked "off" are passed over with no delay and no change to the displayed
			// position.
			for (int y = s_pos; y < dGridPma.RowCount; y++) {
				if (dGridPma.Rows[y].Cells[1].Value.ToString() == "on") {
					RunPmaGridTblIx(y);
					int msDly = wtim;
					if (dGridPma.Rows[y].Cells[2].Value.ToString() == "sleep") {
						// For sleep rows the size column is a number of seconds, so size 3 waits
						// 3000 ms instead of the delay box value.
						msDly = int.Parse(dGridPma.Rows[y].Cells[3].Value.ToString()) * 1000;
					}
					hFormMain.SleepDoEvents(msDly);
					// 進行位置
					tBoxRunIx.Text = (y + 1).ToString();
					// ステップ実行
					if (chBoxStep.Checked) {
						StepSleepWait();
					}
					// 中断チェック
					if (!pma_run_mode) {
						break;
					}
				}
			}
			// 再開可能な位置を返す
			return int.Parse(tBoxRunIx.Text);
		}

		// Pmaモーション画面を順次送信(逆方向)
		private int ReverRunPmaGridTbl(int s_pos) {
			int wtim;
			pma_run_mode = true;
			wtim = int.Parse(tBoxDely.Text);
			// Walks from s_pos toward row 0 with the same send, delay, step and stop rules as the
			// forward loop.
			for (int y = s_pos; y >= 0; y--) {
				if (dGridPma.Rows[y].Cells[1].Value.ToString() == "on") {
					RunPmaGridTblIx(y);
					int msDly = wtim;
					if (dGridPma.Rows[y].Cells[2].Value.ToString() == "sleep") {
						msDly = int.Parse(dGridPma.Rows[y].Cells[3].Value.ToString()) * 1000;
					}
					hFormMain.SleepDoEvents(msDly);
					// 進行位置
					tBoxRunIx.Text = (y + 1).ToString();
					if (chBoxStep.Checked) {
						StepSleepWait();
					}
					// 中断チェック
					if (!pma_run_mode) {
						break;
					}
				}
			}
			// 再開可能な位置を返す
			return int.Parse(tBoxRunIx.Text);
		}

		// Pmaモーション画面の実行
		private void btnRun_Click(object sender, EventArgs e) {
			if (nMotionSuu == 0) {
				return;
			}
			// 最後止まり位置
			int start_y = int.Parse(tBoxRunIx.Text) - 1;
			if(chBoxRev.Checked) {
				// 最後止まり位置が先頭のとき
				if (start_y == 0) {
					// 末尾から逆再生を始める。
					start_y = dGridPma.RowCount - 1;
				}
			}

			// 動画再生中は文字色を青にする。(停止で黒に戻す)
			btnRun.ForeColor = Color.Blue;

			// A Run click that arrives during a paused step run only releases StepSleepWait; the
			// loop already running continues with the next row.
			if (pma_run_mode && chBoxStep.Checked) {
				// 実行中に、Step実行中のときは、次のステップへ進める
				// 秒スリープ中ビジーループを脱出させる
				step_wait_actvite = false;
			}
			else {
				// 逆再生のとき
				if(chBoxRev.Checked) {
					ReverRunPmaGridTbl(start_y);
				}
				// 通常実行のとき
				else {
					RunPmaGridTbl(start_y);
				}
				// 再生が終わったので、停止と同じく実行中を解除する
				pma_run_mode = false;
				btnRun.ForeColor = Color.Black;
			}
		}

		// Pmaモーション画面の停止
		private void btnStop_Click(object sender, EventArgs e) {
			btnRun.ForeColor = Color.Black;
			// The play loop sees this flag after its current delay or step wait and breaks.
			pma_run_mode = false;
		}

		// フォームを上位に表示させるかしないか
		private void chBoxTop_CheckedChanged(object sender, EventArgs e) {
			//上位に常に表示
			this.TopMost = chBoxTop.Checked;
		}

		// サイズ変更時に子GRID象を追従させる
		private void FormPma_Resize(object sender, EventArgs e) {
			// Pmaグリッド 列幅設定
			// 起動直後は設定をしない。
			if (this.fastShow == false) {
				return;
			}

			int a = this.dGridPma.Columns[0].Width + this.dGridPma.Columns[1].Width + this.dGridPma.Columns[2].Width + this.dGridPma.Columns[3].Width;
			// The command image column takes the remaining width. At a width of 800, 800 -
			// (30+36+140+30) - 40 = 524.
			this.dGridPma.Columns[4].Width =this.Size.Width - a - 40;

		}

		/// <summary>
		/// Writes each row as five comma-joined cell texts in Shift_JIS. With the reverse box
		/// checked, the last row is written first.
		/// </summary>
		public int GridTblSave(string fname) {
			StreamWriter sw = null;
			int l_no = dGridPma.RowCount;
			try {
				sw = new StreamWriter( fname, false, Encoding.GetEncoding( "SHIFT_JIS" ) );
				if(chBoxRev.Checked) {
					for(int i=dGridPma.RowCount-1;i>=0;i--) {
						// dataGridview の１行分の列データを、文字列カンマ区切りにする。
						string w = "";
						for (int j = 0; j < dGridPma.ColumnCount; j++) {
							if (j > 0) {
								w += ",";
							}
							w += dGridPma.Rows[i].Cells[j].Value.ToString();
						}
						// csvファイルに１行出力
						sw.WriteLine(w);
					}
				}
				else {
					for (int i = 0; i < dGridPma.RowCount; i++) {
						// dataGridview の１行分の列データを、文字列カンマ区切りにする。
						string w = "";
						for (int j = 0; j < dGridPma.ColumnCount; j++) {
							if (j > 0) {
								w += ",";
							}
							w += dGridPma.Rows[i].Cells[j].Value.ToString();
						}
						// csvファイルに１行出力
						sw.WriteLine(w);
					}
				}
			}
			catch (Exception) {
				hFormMain.FPRINT("GridTblSave Err");
				// Returns the row count on success or -1 on error; the writer is closed in either
				// case.
				l_no = -1;        // エラーを返す。
			}
			if (sw != null) {
				sw.Close();
			}

			return l_no;
		}

		public int GridTblRead(string fname) {
			// CSVファイルを開く
			StreamReader sr = null;
			int l_no = 0;
			try {
				// Pmaモーションｃｓｖファイルロード
				sr = new StreamReader( fname, Encoding.GetEncoding( "SHIFT_JIS" ) );
				while (sr.EndOfStream == false) {
					// 行読み込みして、カンマ区切りでDataGridviewの各列へ設定する。
					string[] v = sr.ReadLine().Split(',');
					// csvファイルのディミリタは、5項目以上(モーションコマンドのデータのみ)を処理する。
					if (v.Length > 4) {
						if (l_no > dGridPma.RowCount-1) {
							dGridPma.Rows.Add();			// 行追加
						}
						// The enabled and name columns are taken from the file as written, and the
						// skip settings are not applied here.
						dGridPma.Rows[l_no].Cells[0].Value = v[0];
						dGridPma.Rows[l_no].Cells[1].Value = v[1];
						dGridPma.Rows[l_no].Cells[2].Value = v[2];
						dGridPma.Rows[l_no].Cells[3].Value = v[3];
						dGridPma.Rows[l_no].Cells[4].Value = v[4];

						// 次行
						l_no++;
						// 行数チェック
						if (l_no > dGridPma.RowCount-1) {
							dGridPma.Rows.Add();			// 行追加
						}
					}
				}
			}
			// ファイルオープンエラー
			catch (Exception e) {
				l_no = -1;        // エラーを返す。
				// キャッチした例外を元に、新たにスローする。
				throw new Exception("モーション読み込みエラー(" + e.Message + ")");
			}
			finally {
				if (sr != null) {
					sr.Close();
				}
			}
			// Removes the spare row and any rows left over from an earlier, longer load.
			EndMotionDataPmaGrid(l_no);
			return l_no;
		}

		private void lcmdSuu_DoubleClick(object sender, EventArgs e) {
			// 動作位置表示を先頭へ戻す
			tBoxRunIx.Text = "1";
		}

	}
}

namespace pBrateraPlay {
	partial class FormPma {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.panelTop = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.tBoxDely = new System.Windows.Forms.TextBox();
			this.btnStop = new System.Windows.Forms.Button();
			this.chBoxStep = new System.Windows.Forms.CheckBox();
			this.btnRun = new System.Windows.Forms.Button();
			this.lcmdSuu = new System.Windows.Forms.Label();
			this.tBoxRunIx = new System.Windows.Forms.TextBox();
			this.panelBot = new System.Windows.Forms.Panel();
			this.chBoxTop = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.panelBotR = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.panelFil = new System.Windows.Forms.Panel();
			this.dGridPma = new System.Windows.Forms.DataGridView();
			this.chBoxRev = new System.Windows.Forms.CheckBox();
			this.panelTop.SuspendLayout();
			this.panelBot.SuspendLayout();
			this.panelBotR.SuspendLayout();
			this.panelFil.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dGridPma)).BeginInit();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.label1);
			this.panelTop.Controls.Add(this.tBoxDely);
			this.panelTop.Controls.Add(this.btnStop);
			this.panelTop.Controls.Add(this.chBoxStep);
			this.panelTop.Controls.Add(this.btnRun);
			this.panelTop.Controls.Add(this.lcmdSuu);
			this.panelTop.Controls.Add(this.tBoxRunIx);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(800, 46);
			this.panelTop.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(257, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 18);
			this.label1.TabIndex = 6;
			this.label1.Text = "msec";
			// 
			// tBoxDely
			// 
			this.tBoxDely.Location = new System.Drawing.Point(193, 12);
			this.tBoxDely.Name = "tBoxDely";
			this.tBoxDely.Size = new System.Drawing.Size(58, 25);
			this.tBoxDely.TabIndex = 5;
			this.tBoxDely.Text = "200";
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(602, 6);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(87, 34);
			this.btnStop.TabIndex = 4;
			this.btnStop.Text = "停止(&S)";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// chBoxStep
			// 
			this.chBoxStep.AutoSize = true;
			this.chBoxStep.Location = new System.Drawing.Point(379, 14);
			this.chBoxStep.Name = "chBoxStep";
			this.chBoxStep.Size = new System.Drawing.Size(95, 22);
			this.chBoxStep.TabIndex = 3;
			this.chBoxStep.Text = "stepRun";
			this.chBoxStep.UseVisualStyleBackColor = true;
			// 
			// btnRun
			// 
			this.btnRun.Location = new System.Drawing.Point(495, 6);
			this.btnRun.Name = "btnRun";
			this.btnRun.Size = new System.Drawing.Size(101, 34);
			this.btnRun.TabIndex = 2;
			this.btnRun.Text = "実行(&R)";
			this.btnRun.UseVisualStyleBackColor = true;
			this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
			// 
			// lcmdSuu
			// 
			this.lcmdSuu.AutoSize = true;
			this.lcmdSuu.Location = new System.Drawing.Point(98, 15);
			this.lcmdSuu.Name = "lcmdSuu";
			this.lcmdSuu.Size = new System.Drawing.Size(26, 18);
			this.lcmdSuu.TabIndex = 1;
			this.lcmdSuu.Text = "/0";
			this.lcmdSuu.DoubleClick += new System.EventHandler(this.lcmdSuu_DoubleClick);
			// 
			// tBoxRunIx
			// 
			this.tBoxRunIx.Location = new System.Drawing.Point(12, 12);
			this.tBoxRunIx.Name = "tBoxRunIx";
			this.tBoxRunIx.Size = new System.Drawing.Size(80, 25);
			this.tBoxRunIx.TabIndex = 0;
			this.tBoxRunIx.Text = "0";
			// 
			// panelBot
			// 
			this.panelBot.Controls.Add(this.chBoxRev);
			this.panelBot.Controls.Add(this.chBoxTop);
			this.panelBot.Controls.Add(this.button1);
			this.panelBot.Controls.Add(this.panelBotR);
			this.panelBot.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBot.Location = new System.Drawing.Point(0, 408);
			this.panelBot.Name = "panelBot";
			this.panelBot.Size = new System.Drawing.Size(800, 42);
			this.panelBot.TabIndex = 1;
			// 
			// chBoxTop
			// 
			this.chBoxTop.AutoSize = true;
			this.chBoxTop.Location = new System.Drawing.Point(3, 11);
			this.chBoxTop.Name = "chBoxTop";
			this.chBoxTop.Size = new System.Drawing.Size(58, 22);
			this.chBoxTop.TabIndex = 4;
			this.chBoxTop.Text = "top";
			this.chBoxTop.UseVisualStyleBackColor = true;
			this.chBoxTop.CheckedChanged += new System.EventHandler(this.chBoxTop_CheckedChanged);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(67, 5);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(77, 34);
			this.button1.TabIndex = 3;
			this.button1.Text = "on/off";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// panelBotR
			// 
			this.panelBotR.Controls.Add(this.btnClose);
			this.panelBotR.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelBotR.Location = new System.Drawing.Point(670, 0);
			this.panelBotR.Name = "panelBotR";
			this.panelBotR.Size = new System.Drawing.Size(130, 42);
			this.panelBotR.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(5, 5);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(122, 32);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "閉じる(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// panelFil
			// 
			this.panelFil.Controls.Add(this.dGridPma);
			this.panelFil.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFil.Location = new System.Drawing.Point(0, 46);
			this.panelFil.Name = "panelFil";
			this.panelFil.Size = new System.Drawing.Size(800, 362);
			this.panelFil.TabIndex = 2;
			// 
			// dGridPma
			// 
			this.dGridPma.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dGridPma.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dGridPma.Location = new System.Drawing.Point(0, 0);
			this.dGridPma.Name = "dGridPma";
			this.dGridPma.RowHeadersWidth = 62;
			this.dGridPma.RowTemplate.Height = 27;
			this.dGridPma.Size = new System.Drawing.Size(800, 362);
			this.dGridPma.TabIndex = 0;
			this.dGridPma.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dGridPma_MouseDoubleClick);
			// 
			// chBoxRev
			// 
			this.chBoxRev.AutoSize = true;
			this.chBoxRev.Location = new System.Drawing.Point(193, 12);
			this.chBoxRev.Name = "chBoxRev";
			this.chBoxRev.Size = new System.Drawing.Size(90, 22);
			this.chBoxRev.TabIndex = 5;
			this.chBoxRev.Text = "reverse";
			this.chBoxRev.UseVisualStyleBackColor = true;
			// 
			// FormPma
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.panelFil);
			this.Controls.Add(this.panelBot);
			this.Controls.Add(this.panelTop);
			this.Name = "FormPma";
			this.Text = "Pmaモーション画面";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPma_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPma_FormClosed);
			this.Load += new System.EventHandler(this.FormPma_Load);
			this.Shown += new System.EventHandler(this.FormPma_Shown);
			this.Resize += new System.EventHandler(this.FormPma_Resize);
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.panelBot.ResumeLayout(false);
			this.panelBot.PerformLayout();
			this.panelBotR.ResumeLayout(false);
			this.panelFil.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dGridPma)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Panel panelBot;
		private System.Windows.Forms.Panel panelBotR;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel panelFil;
		private System.Windows.Forms.DataGridView dGridPma;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tBoxDely;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.CheckBox chBoxStep;
		private System.Windows.Forms.Button btnRun;
		private System.Windows.Forms.Label lcmdSuu;
		private System.Windows.Forms.TextBox tBoxRunIx;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckBox chBoxTop;
		private System.Windows.Forms.CheckBox chBoxRev;
	}
}

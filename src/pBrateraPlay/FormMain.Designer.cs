namespace pBrateraPlay {
	partial class FormMain {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.panelTop = new System.Windows.Forms.Panel();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnPma = new System.Windows.Forms.Button();
			this.btnRobot = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.tBoxMsg = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.btnOpen);
			this.panelTop.Controls.Add(this.btnSave);
			this.panelTop.Controls.Add(this.btnPma);
			this.panelTop.Controls.Add(this.btnRobot);
			this.panelTop.Controls.Add(this.btnExit);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(560, 46);
			this.panelTop.TabIndex = 0;
			// 
			// btnOpen
			// 
			this.btnOpen.Location = new System.Drawing.Point(6, 6);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(90, 34);
			this.btnOpen.TabIndex = 0;
			this.btnOpen.Text = "開く(&O)";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(102, 6);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(90, 34);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "保存(&S)";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnPma
			// 
			this.btnPma.Location = new System.Drawing.Point(198, 6);
			this.btnPma.Name = "btnPma";
			this.btnPma.Size = new System.Drawing.Size(110, 34);
			this.btnPma.TabIndex = 2;
			this.btnPma.Text = "Pma画面(&P)";
			this.btnPma.UseVisualStyleBackColor = true;
			this.btnPma.Click += new System.EventHandler(this.btnPma_Click);
			// 
			// btnRobot
			// 
			this.btnRobot.Location = new System.Drawing.Point(314, 6);
			this.btnRobot.Name = "btnRobot";
			this.btnRobot.Size = new System.Drawing.Size(140, 34);
			this.btnRobot.TabIndex = 3;
			this.btnRobot.Text = "ロボット画面(&R)";
			this.btnRobot.UseVisualStyleBackColor = true;
			this.btnRobot.Click += new System.EventHandler(this.btnRobot_Click);
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(460, 6);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(90, 34);
			this.btnExit.TabIndex = 4;
			this.btnExit.Text = "終了(&X)";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// tBoxMsg
			// 
			this.tBoxMsg.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tBoxMsg.Location = new System.Drawing.Point(0, 46);
			this.tBoxMsg.Multiline = true;
			this.tBoxMsg.Name = "tBoxMsg";
			this.tBoxMsg.ReadOnly = true;
			this.tBoxMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tBoxMsg.Size = new System.Drawing.Size(560, 254);
			this.tBoxMsg.TabIndex = 5;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "モーション(*.pma;*.csv;*.txt)|*.pma;*.csv;*.txt|すべて(*.*)|*.*";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Filter = "csv(*.csv)|*.csv";
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(560, 300);
			this.Controls.Add(this.tBoxMsg);
			this.Controls.Add(this.panelTop);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "pBrateraPlay";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.panelTop.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnPma;
		private System.Windows.Forms.Button btnRobot;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.TextBox tBoxMsg;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
	}
}

using System;
namespace pBrateraPlay
{
    public class FormRobot : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナ generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
			this.panelRobotLeft = new System.Windows.Forms.Panel();
			this.btnRun = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.tBoxCmd = new System.Windows.Forms.TextBox();
			this.labelCmdName = new System.Windows.Forms.Label();
			this.btnSetServo = new System.Windows.Forms.Button();
			this.tBoxSpd = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numUpDownNo = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.chBoxTop = new System.Windows.Forms.CheckBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.panel19 = new System.Windows.Forms.Panel();
			this.nUpDown25 = new System.Windows.Forms.NumericUpDown();
			this.labelR25 = new System.Windows.Forms.Label();
			this.panel20 = new System.Windows.Forms.Panel();
			this.nUpDown24 = new System.Windows.Forms.NumericUpDown();
			this.labelR24 = new System.Windows.Forms.Label();
			this.panel21 = new System.Windows.Forms.Panel();
			this.nUpDown23 = new System.Windows.Forms.NumericUpDown();
			this.labelR23 = new System.Windows.Forms.Label();
			this.panel22 = new System.Windows.Forms.Panel();
			this.nUpDown21 = new System.Windows.Forms.NumericUpDown();
			this.labelR21 = new System.Windows.Forms.Label();
			this.panel23 = new System.Windows.Forms.Panel();
			this.nUpDown19 = new System.Windows.Forms.NumericUpDown();
			this.labelR19 = new System.Windows.Forms.Label();
			this.panel24 = new System.Windows.Forms.Panel();
			this.nUpDown17 = new System.Windows.Forms.NumericUpDown();
			this.labelR17 = new System.Windows.Forms.Label();
			this.panel15 = new System.Windows.Forms.Panel();
			this.nUpDown22 = new System.Windows.Forms.NumericUpDown();
			this.labelR22 = new System.Windows.Forms.Label();
			this.panel16 = new System.Windows.Forms.Panel();
			this.nUpDown20 = new System.Windows.Forms.NumericUpDown();
			this.labelR20 = new System.Windows.Forms.Label();
			this.panel17 = new System.Windows.Forms.Panel();
			this.nUpDown15 = new System.Windows.Forms.NumericUpDown();
			this.labelR15 = new System.Windows.Forms.Label();
			this.panel18 = new System.Windows.Forms.Panel();
			this.nUpDown13 = new System.Windows.Forms.NumericUpDown();
			this.labelR13 = new System.Windows.Forms.Label();
			this.panel11 = new System.Windows.Forms.Panel();
			this.nUpDown18 = new System.Windows.Forms.NumericUpDown();
			this.labelR18 = new System.Windows.Forms.Label();
			this.panel12 = new System.Windows.Forms.Panel();
			this.nUpDown16 = new System.Windows.Forms.NumericUpDown();
			this.labelR16 = new System.Windows.Forms.Label();
			this.panel13 = new System.Windows.Forms.Panel();
			this.nUpDown11 = new System.Windows.Forms.NumericUpDown();
			this.labelR11 = new System.Windows.Forms.Label();
			this.panel14 = new System.Windows.Forms.Panel();
			this.nUpDown9 = new System.Windows.Forms.NumericUpDown();
			this.labelR9 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.nUpDown14 = new System.Windows.Forms.NumericUpDown();
			this.labelR14 = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.nUpDown12 = new System.Windows.Forms.NumericUpDown();
			this.labelR12 = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.nUpDown7 = new System.Windows.Forms.NumericUpDown();
			this.labelR7 = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.nUpDown5 = new System.Windows.Forms.NumericUpDown();
			this.labelR5 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.nUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.labelR2 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.nUpDown4 = new System.Windows.Forms.NumericUpDown();
			this.labelR4 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.nUpDown6 = new System.Windows.Forms.NumericUpDown();
			this.labelR6 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.nUpDown10 = new System.Windows.Forms.NumericUpDown();
			this.labelR10 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.nUpDown8 = new System.Windows.Forms.NumericUpDown();
			this.labelR8 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.nUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.labelR3 = new System.Windows.Forms.Label();
			this.paRobo1 = new System.Windows.Forms.Panel();
			this.nUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.labelR1 = new System.Windows.Forms.Label();
			this.panelFill = new System.Windows.Forms.Panel();
			this.panelRobotLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownNo)).BeginInit();
			this.panel19.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown25)).BeginInit();
			this.panel20.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown24)).BeginInit();
			this.panel21.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown23)).BeginInit();
			this.panel22.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown21)).BeginInit();
			this.panel23.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown19)).BeginInit();
			this.panel24.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown17)).BeginInit();
			this.panel15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown22)).BeginInit();
			this.panel16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown20)).BeginInit();
			this.panel17.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown15)).BeginInit();
			this.panel18.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown13)).BeginInit();
			this.panel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown18)).BeginInit();
			this.panel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown16)).BeginInit();
			this.panel13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown11)).BeginInit();
			this.panel14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown9)).BeginInit();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown14)).BeginInit();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown12)).BeginInit();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown7)).BeginInit();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown5)).BeginInit();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown2)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown4)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown6)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown10)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown8)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown3)).BeginInit();
			this.paRobo1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown1)).BeginInit();
			this.panelFill.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelRobotLeft
			// 
			this.panelRobotLeft.AutoScroll = true;
			this.panelRobotLeft.Controls.Add(this.btnRun);
			this.panelRobotLeft.Controls.Add(this.label3);
			this.panelRobotLeft.Controls.Add(this.tBoxCmd);
			this.panelRobotLeft.Controls.Add(this.labelCmdName);
			this.panelRobotLeft.Controls.Add(this.btnSetServo);
			this.panelRobotLeft.Controls.Add(this.tBoxSpd);
			this.panelRobotLeft.Controls.Add(this.label2);
			this.panelRobotLeft.Controls.Add(this.numUpDownNo);
			this.panelRobotLeft.Controls.Add(this.label1);
			this.panelRobotLeft.Controls.Add(this.chBoxTop);
			this.panelRobotLeft.Controls.Add(this.btnClose);
			this.panelRobotLeft.Controls.Add(this.panel19);
			this.panelRobotLeft.Controls.Add(this.panel20);
			this.panelRobotLeft.Controls.Add(this.panel21);
			this.panelRobotLeft.Controls.Add(this.panel22);
			this.panelRobotLeft.Controls.Add(this.panel23);
			this.panelRobotLeft.Controls.Add(this.panel24);
			this.panelRobotLeft.Controls.Add(this.panel15);
			this.panelRobotLeft.Controls.Add(this.panel16);
			this.panelRobotLeft.Controls.Add(this.panel17);
			this.panelRobotLeft.Controls.Add(this.panel18);
			this.panelRobotLeft.Controls.Add(this.panel11);
			this.panelRobotLeft.Controls.Add(this.panel12);
			this.panelRobotLeft.Controls.Add(this.panel13);
			this.panelRobotLeft.Controls.Add(this.panel14);
			this.panelRobotLeft.Controls.Add(this.panel7);
			this.panelRobotLeft.Controls.Add(this.panel8);
			this.panelRobotLeft.Controls.Add(this.panel9);
			this.panelRobotLeft.Controls.Add(this.panel10);
			this.panelRobotLeft.Controls.Add(this.panel6);
			this.panelRobotLeft.Controls.Add(this.panel5);
			this.panelRobotLeft.Controls.Add(this.panel4);
			this.panelRobotLeft.Controls.Add(this.panel3);
			this.panelRobotLeft.Controls.Add(this.panel2);
			this.panelRobotLeft.Controls.Add(this.panel1);
			this.panelRobotLeft.Controls.Add(this.paRobo1);
			this.panelRobotLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRobotLeft.Location = new System.Drawing.Point(0, 0);
			this.panelRobotLeft.Name = "panelRobotLeft";
			this.panelRobotLeft.Size = new System.Drawing.Size(576, 737);
			this.panelRobotLeft.TabIndex = 1;
			// 
			// btnRun
			// 
			this.btnRun.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnRun.Location = new System.Drawing.Point(10, 43);
			this.btnRun.Name = "btnRun";
			this.btnRun.Size = new System.Drawing.Size(85, 44);
			this.btnRun.TabIndex = 41;
			this.btnRun.Text = "実行";
			this.btnRun.UseVisualStyleBackColor = true;
			this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(102, 122);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 18);
			this.label3.TabIndex = 40;
			this.label3.Text = "cmdval →";
			// 
			// tBoxCmd
			// 
			this.tBoxCmd.Location = new System.Drawing.Point(337, 101);
			this.tBoxCmd.Name = "tBoxCmd";
			this.tBoxCmd.Size = new System.Drawing.Size(219, 25);
			this.tBoxCmd.TabIndex = 39;
			// 
			// labelCmdName
			// 
			this.labelCmdName.AutoSize = true;
			this.labelCmdName.Location = new System.Drawing.Point(334, 76);
			this.labelCmdName.Name = "labelCmdName";
			this.labelCmdName.Size = new System.Drawing.Size(82, 18);
			this.labelCmdName.TabIndex = 38;
			this.labelCmdName.Text = "cmdName";
			// 
			// btnSetServo
			// 
			this.btnSetServo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnSetServo.Location = new System.Drawing.Point(344, 156);
			this.btnSetServo.Name = "btnSetServo";
			this.btnSetServo.Size = new System.Drawing.Size(212, 44);
			this.btnSetServo.TabIndex = 37;
			this.btnSetServo.Text = "サーボ情報設定";
			this.btnSetServo.UseVisualStyleBackColor = true;
			this.btnSetServo.Click += new System.EventHandler(this.btnSetServo_Click);
			// 
			// tBoxSpd
			// 
			this.tBoxSpd.Location = new System.Drawing.Point(448, 40);
			this.tBoxSpd.MaxLength = 2;
			this.tBoxSpd.Name = "tBoxSpd";
			this.tBoxSpd.Size = new System.Drawing.Size(60, 25);
			this.tBoxSpd.TabIndex = 36;
			this.tBoxSpd.Text = "0";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(445, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(78, 18);
			this.label2.TabIndex = 35;
			this.label2.Text = "SPD(hex)";
			// 
			// numUpDownNo
			// 
			this.numUpDownNo.Location = new System.Drawing.Point(337, 41);
			this.numUpDownNo.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numUpDownNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numUpDownNo.Name = "numUpDownNo";
			this.numUpDownNo.Size = new System.Drawing.Size(92, 25);
			this.numUpDownNo.TabIndex = 34;
			this.numUpDownNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numUpDownNo.ValueChanged += new System.EventHandler(this.numUpDownNo_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(334, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 18);
			this.label1.TabIndex = 33;
			this.label1.Text = "モーションNo";
			// 
			// chBoxTop
			// 
			this.chBoxTop.AutoSize = true;
			this.chBoxTop.Location = new System.Drawing.Point(10, 12);
			this.chBoxTop.Name = "chBoxTop";
			this.chBoxTop.Size = new System.Drawing.Size(58, 22);
			this.chBoxTop.TabIndex = 32;
			this.chBoxTop.Text = "top";
			this.chBoxTop.UseVisualStyleBackColor = true;
			this.chBoxTop.CheckedChanged += new System.EventHandler(this.chBoxTop_CheckedChanged);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(460, 679);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(96, 44);
			this.btnClose.TabIndex = 31;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// panel19
			// 
			this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel19.Controls.Add(this.nUpDown25);
			this.panel19.Controls.Add(this.labelR25);
			this.panel19.Location = new System.Drawing.Point(295, 657);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(115, 66);
			this.panel19.TabIndex = 24;
			// 
			// nUpDown25
			// 
			this.nUpDown25.Location = new System.Drawing.Point(15, 30);
			this.nUpDown25.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown25.Name = "nUpDown25";
			this.nUpDown25.Size = new System.Drawing.Size(86, 25);
			this.nUpDown25.TabIndex = 25;
			this.nUpDown25.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR25
			// 
			this.labelR25.AutoSize = true;
			this.labelR25.Location = new System.Drawing.Point(4, 7);
			this.labelR25.Name = "labelR25";
			this.labelR25.Size = new System.Drawing.Size(119, 18);
			this.labelR25.TabIndex = 25;
			this.labelR25.Text = "25:足首ロールL";
			// 
			// panel20
			// 
			this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel20.Controls.Add(this.nUpDown24);
			this.panel20.Controls.Add(this.labelR24);
			this.panel20.Location = new System.Drawing.Point(120, 657);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(115, 66);
			this.panel20.TabIndex = 25;
			// 
			// nUpDown24
			// 
			this.nUpDown24.Location = new System.Drawing.Point(15, 30);
			this.nUpDown24.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown24.Name = "nUpDown24";
			this.nUpDown24.Size = new System.Drawing.Size(86, 25);
			this.nUpDown24.TabIndex = 24;
			this.nUpDown24.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR24
			// 
			this.labelR24.AutoSize = true;
			this.labelR24.Location = new System.Drawing.Point(4, 5);
			this.labelR24.Name = "labelR24";
			this.labelR24.Size = new System.Drawing.Size(120, 18);
			this.labelR24.TabIndex = 24;
			this.labelR24.Text = "24:足首ロールR";
			// 
			// panel21
			// 
			this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel21.Controls.Add(this.nUpDown23);
			this.panel21.Controls.Add(this.labelR23);
			this.panel21.Location = new System.Drawing.Point(274, 585);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(115, 66);
			this.panel21.TabIndex = 22;
			// 
			// nUpDown23
			// 
			this.nUpDown23.Location = new System.Drawing.Point(15, 30);
			this.nUpDown23.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown23.Name = "nUpDown23";
			this.nUpDown23.Size = new System.Drawing.Size(86, 25);
			this.nUpDown23.TabIndex = 23;
			this.nUpDown23.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR23
			// 
			this.labelR23.AutoSize = true;
			this.labelR23.Location = new System.Drawing.Point(4, 5);
			this.labelR23.Name = "labelR23";
			this.labelR23.Size = new System.Drawing.Size(113, 18);
			this.labelR23.TabIndex = 23;
			this.labelR23.Text = "23:足首ピッチL";
			// 
			// panel22
			// 
			this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel22.Controls.Add(this.nUpDown21);
			this.panel22.Controls.Add(this.labelR21);
			this.panel22.Location = new System.Drawing.Point(141, 585);
			this.panel22.Name = "panel22";
			this.panel22.Size = new System.Drawing.Size(115, 66);
			this.panel22.TabIndex = 21;
			// 
			// nUpDown21
			// 
			this.nUpDown21.Location = new System.Drawing.Point(15, 30);
			this.nUpDown21.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown21.Name = "nUpDown21";
			this.nUpDown21.Size = new System.Drawing.Size(86, 25);
			this.nUpDown21.TabIndex = 21;
			this.nUpDown21.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR21
			// 
			this.labelR21.AutoSize = true;
			this.labelR21.Location = new System.Drawing.Point(4, 5);
			this.labelR21.Name = "labelR21";
			this.labelR21.Size = new System.Drawing.Size(114, 18);
			this.labelR21.TabIndex = 21;
			this.labelR21.Text = "21:足首ピッチR";
			// 
			// panel23
			// 
			this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel23.Controls.Add(this.nUpDown19);
			this.panel23.Controls.Add(this.labelR19);
			this.panel23.Location = new System.Drawing.Point(274, 513);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(115, 66);
			this.panel23.TabIndex = 20;
			// 
			// nUpDown19
			// 
			this.nUpDown19.Location = new System.Drawing.Point(15, 30);
			this.nUpDown19.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown19.Name = "nUpDown19";
			this.nUpDown19.Size = new System.Drawing.Size(86, 25);
			this.nUpDown19.TabIndex = 19;
			this.nUpDown19.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR19
			// 
			this.labelR19.AutoSize = true;
			this.labelR19.Location = new System.Drawing.Point(4, 5);
			this.labelR19.Name = "labelR19";
			this.labelR19.Size = new System.Drawing.Size(95, 18);
			this.labelR19.TabIndex = 19;
			this.labelR19.Text = "19:膝ピッチL";
			// 
			// panel24
			// 
			this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel24.Controls.Add(this.nUpDown17);
			this.panel24.Controls.Add(this.labelR17);
			this.panel24.Location = new System.Drawing.Point(141, 513);
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(115, 66);
			this.panel24.TabIndex = 19;
			// 
			// nUpDown17
			// 
			this.nUpDown17.Location = new System.Drawing.Point(15, 30);
			this.nUpDown17.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown17.Name = "nUpDown17";
			this.nUpDown17.Size = new System.Drawing.Size(86, 25);
			this.nUpDown17.TabIndex = 17;
			this.nUpDown17.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR17
			// 
			this.labelR17.AutoSize = true;
			this.labelR17.Location = new System.Drawing.Point(4, 5);
			this.labelR17.Name = "labelR17";
			this.labelR17.Size = new System.Drawing.Size(96, 18);
			this.labelR17.TabIndex = 17;
			this.labelR17.Text = "17:膝ピッチR";
			// 
			// panel15
			// 
			this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel15.Controls.Add(this.nUpDown22);
			this.panel15.Controls.Add(this.labelR22);
			this.panel15.Location = new System.Drawing.Point(407, 441);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(115, 66);
			this.panel15.TabIndex = 18;
			// 
			// nUpDown22
			// 
			this.nUpDown22.Location = new System.Drawing.Point(15, 30);
			this.nUpDown22.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown22.Name = "nUpDown22";
			this.nUpDown22.Size = new System.Drawing.Size(86, 25);
			this.nUpDown22.TabIndex = 22;
			this.nUpDown22.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR22
			// 
			this.labelR22.AutoSize = true;
			this.labelR22.Location = new System.Drawing.Point(4, 5);
			this.labelR22.Name = "labelR22";
			this.labelR22.Size = new System.Drawing.Size(102, 18);
			this.labelR22.TabIndex = 22;
			this.labelR22.Text = "22:手首ヨーL";
			// 
			// panel16
			// 
			this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel16.Controls.Add(this.nUpDown20);
			this.panel16.Controls.Add(this.labelR20);
			this.panel16.Location = new System.Drawing.Point(10, 441);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(115, 66);
			this.panel16.TabIndex = 17;
			// 
			// nUpDown20
			// 
			this.nUpDown20.Location = new System.Drawing.Point(15, 30);
			this.nUpDown20.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown20.Name = "nUpDown20";
			this.nUpDown20.Size = new System.Drawing.Size(86, 25);
			this.nUpDown20.TabIndex = 20;
			this.nUpDown20.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR20
			// 
			this.labelR20.AutoSize = true;
			this.labelR20.Location = new System.Drawing.Point(4, 4);
			this.labelR20.Name = "labelR20";
			this.labelR20.Size = new System.Drawing.Size(103, 18);
			this.labelR20.TabIndex = 20;
			this.labelR20.Text = "20:手首ヨーR";
			// 
			// panel17
			// 
			this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel17.Controls.Add(this.nUpDown15);
			this.panel17.Controls.Add(this.labelR15);
			this.panel17.Location = new System.Drawing.Point(274, 441);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(115, 66);
			this.panel17.TabIndex = 16;
			// 
			// nUpDown15
			// 
			this.nUpDown15.Location = new System.Drawing.Point(15, 30);
			this.nUpDown15.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown15.Name = "nUpDown15";
			this.nUpDown15.Size = new System.Drawing.Size(86, 25);
			this.nUpDown15.TabIndex = 15;
			this.nUpDown15.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR15
			// 
			this.labelR15.AutoSize = true;
			this.labelR15.Location = new System.Drawing.Point(4, 5);
			this.labelR15.Name = "labelR15";
			this.labelR15.Size = new System.Drawing.Size(95, 18);
			this.labelR15.TabIndex = 15;
			this.labelR15.Text = "15:腿ピッチL";
			// 
			// panel18
			// 
			this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel18.Controls.Add(this.nUpDown13);
			this.panel18.Controls.Add(this.labelR13);
			this.panel18.Location = new System.Drawing.Point(141, 441);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(115, 66);
			this.panel18.TabIndex = 15;
			// 
			// nUpDown13
			// 
			this.nUpDown13.Location = new System.Drawing.Point(15, 30);
			this.nUpDown13.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown13.Name = "nUpDown13";
			this.nUpDown13.Size = new System.Drawing.Size(86, 25);
			this.nUpDown13.TabIndex = 13;
			this.nUpDown13.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR13
			// 
			this.labelR13.AutoSize = true;
			this.labelR13.Location = new System.Drawing.Point(4, 5);
			this.labelR13.Name = "labelR13";
			this.labelR13.Size = new System.Drawing.Size(96, 18);
			this.labelR13.TabIndex = 13;
			this.labelR13.Text = "13:腿ピッチR";
			// 
			// panel11
			// 
			this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel11.Controls.Add(this.nUpDown18);
			this.panel11.Controls.Add(this.labelR18);
			this.panel11.Location = new System.Drawing.Point(407, 369);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(115, 66);
			this.panel11.TabIndex = 14;
			// 
			// nUpDown18
			// 
			this.nUpDown18.Location = new System.Drawing.Point(15, 30);
			this.nUpDown18.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown18.Name = "nUpDown18";
			this.nUpDown18.Size = new System.Drawing.Size(86, 25);
			this.nUpDown18.TabIndex = 18;
			this.nUpDown18.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR18
			// 
			this.labelR18.AutoSize = true;
			this.labelR18.Location = new System.Drawing.Point(4, 5);
			this.labelR18.Name = "labelR18";
			this.labelR18.Size = new System.Drawing.Size(58, 18);
			this.labelR18.TabIndex = 18;
			this.labelR18.Text = "18:肘L";
			// 
			// panel12
			// 
			this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel12.Controls.Add(this.nUpDown16);
			this.panel12.Controls.Add(this.labelR16);
			this.panel12.Location = new System.Drawing.Point(10, 369);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(115, 66);
			this.panel12.TabIndex = 13;
			// 
			// nUpDown16
			// 
			this.nUpDown16.Location = new System.Drawing.Point(15, 30);
			this.nUpDown16.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown16.Name = "nUpDown16";
			this.nUpDown16.Size = new System.Drawing.Size(86, 25);
			this.nUpDown16.TabIndex = 16;
			this.nUpDown16.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR16
			// 
			this.labelR16.AutoSize = true;
			this.labelR16.Location = new System.Drawing.Point(4, 4);
			this.labelR16.Name = "labelR16";
			this.labelR16.Size = new System.Drawing.Size(59, 18);
			this.labelR16.TabIndex = 16;
			this.labelR16.Text = "16:肘R";
			// 
			// panel13
			// 
			this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel13.Controls.Add(this.nUpDown11);
			this.panel13.Controls.Add(this.labelR11);
			this.panel13.Location = new System.Drawing.Point(266, 369);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(115, 66);
			this.panel13.TabIndex = 12;
			// 
			// nUpDown11
			// 
			this.nUpDown11.Location = new System.Drawing.Point(15, 30);
			this.nUpDown11.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown11.Name = "nUpDown11";
			this.nUpDown11.Size = new System.Drawing.Size(86, 25);
			this.nUpDown11.TabIndex = 11;
			this.nUpDown11.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR11
			// 
			this.labelR11.AutoSize = true;
			this.labelR11.Location = new System.Drawing.Point(4, 5);
			this.labelR11.Name = "labelR11";
			this.labelR11.Size = new System.Drawing.Size(119, 18);
			this.labelR11.TabIndex = 11;
			this.labelR11.Text = "11:ヒップロールL";
			// 
			// panel14
			// 
			this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel14.Controls.Add(this.nUpDown9);
			this.panel14.Controls.Add(this.labelR9);
			this.panel14.Location = new System.Drawing.Point(148, 369);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(115, 66);
			this.panel14.TabIndex = 11;
			// 
			// nUpDown9
			// 
			this.nUpDown9.Location = new System.Drawing.Point(15, 30);
			this.nUpDown9.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown9.Name = "nUpDown9";
			this.nUpDown9.Size = new System.Drawing.Size(86, 25);
			this.nUpDown9.TabIndex = 9;
			this.nUpDown9.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR9
			// 
			this.labelR9.AutoSize = true;
			this.labelR9.Location = new System.Drawing.Point(4, 5);
			this.labelR9.Name = "labelR9";
			this.labelR9.Size = new System.Drawing.Size(111, 18);
			this.labelR9.TabIndex = 9;
			this.labelR9.Text = "9:ヒップロールR";
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.nUpDown14);
			this.panel7.Controls.Add(this.labelR14);
			this.panel7.Location = new System.Drawing.Point(407, 297);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(115, 66);
			this.panel7.TabIndex = 10;
			// 
			// nUpDown14
			// 
			this.nUpDown14.Location = new System.Drawing.Point(15, 30);
			this.nUpDown14.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown14.Name = "nUpDown14";
			this.nUpDown14.Size = new System.Drawing.Size(86, 25);
			this.nUpDown14.TabIndex = 14;
			this.nUpDown14.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR14
			// 
			this.labelR14.AutoSize = true;
			this.labelR14.Location = new System.Drawing.Point(4, 5);
			this.labelR14.Name = "labelR14";
			this.labelR14.Size = new System.Drawing.Size(102, 18);
			this.labelR14.TabIndex = 14;
			this.labelR14.Text = "14:上腕ヨーL";
			// 
			// panel8
			// 
			this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel8.Controls.Add(this.nUpDown12);
			this.panel8.Controls.Add(this.labelR12);
			this.panel8.Location = new System.Drawing.Point(10, 297);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(115, 66);
			this.panel8.TabIndex = 9;
			// 
			// nUpDown12
			// 
			this.nUpDown12.Location = new System.Drawing.Point(15, 30);
			this.nUpDown12.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown12.Name = "nUpDown12";
			this.nUpDown12.Size = new System.Drawing.Size(86, 25);
			this.nUpDown12.TabIndex = 12;
			this.nUpDown12.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR12
			// 
			this.labelR12.AutoSize = true;
			this.labelR12.Location = new System.Drawing.Point(4, 4);
			this.labelR12.Name = "labelR12";
			this.labelR12.Size = new System.Drawing.Size(103, 18);
			this.labelR12.TabIndex = 12;
			this.labelR12.Text = "12:上腕ヨーR";
			// 
			// panel9
			// 
			this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel9.Controls.Add(this.nUpDown7);
			this.panel9.Controls.Add(this.labelR7);
			this.panel9.Location = new System.Drawing.Point(266, 297);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(115, 66);
			this.panel9.TabIndex = 8;
			// 
			// nUpDown7
			// 
			this.nUpDown7.Location = new System.Drawing.Point(15, 30);
			this.nUpDown7.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown7.Name = "nUpDown7";
			this.nUpDown7.Size = new System.Drawing.Size(86, 25);
			this.nUpDown7.TabIndex = 7;
			this.nUpDown7.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR7
			// 
			this.labelR7.AutoSize = true;
			this.labelR7.Location = new System.Drawing.Point(4, 5);
			this.labelR7.Name = "labelR7";
			this.labelR7.Size = new System.Drawing.Size(93, 18);
			this.labelR7.TabIndex = 7;
			this.labelR7.Text = "7:ヒップヨーL";
			// 
			// panel10
			// 
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.nUpDown5);
			this.panel10.Controls.Add(this.labelR5);
			this.panel10.Location = new System.Drawing.Point(148, 297);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(115, 66);
			this.panel10.TabIndex = 7;
			// 
			// nUpDown5
			// 
			this.nUpDown5.Location = new System.Drawing.Point(15, 30);
			this.nUpDown5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown5.Name = "nUpDown5";
			this.nUpDown5.Size = new System.Drawing.Size(86, 25);
			this.nUpDown5.TabIndex = 5;
			this.nUpDown5.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR5
			// 
			this.labelR5.AutoSize = true;
			this.labelR5.Location = new System.Drawing.Point(4, 5);
			this.labelR5.Name = "labelR5";
			this.labelR5.Size = new System.Drawing.Size(94, 18);
			this.labelR5.TabIndex = 5;
			this.labelR5.Text = "5:ヒップヨーR";
			// 
			// panel6
			// 
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.nUpDown2);
			this.panel6.Controls.Add(this.labelR2);
			this.panel6.Location = new System.Drawing.Point(202, 156);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(115, 66);
			this.panel6.TabIndex = 6;
			// 
			// nUpDown2
			// 
			this.nUpDown2.Location = new System.Drawing.Point(15, 30);
			this.nUpDown2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown2.Name = "nUpDown2";
			this.nUpDown2.Size = new System.Drawing.Size(86, 25);
			this.nUpDown2.TabIndex = 2;
			this.nUpDown2.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR2
			// 
			this.labelR2.AutoSize = true;
			this.labelR2.Location = new System.Drawing.Point(12, 5);
			this.labelR2.Name = "labelR2";
			this.labelR2.Size = new System.Drawing.Size(76, 18);
			this.labelR2.TabIndex = 2;
			this.labelR2.Text = "2:頭ピッチ";
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.nUpDown4);
			this.panel5.Controls.Add(this.labelR4);
			this.panel5.Location = new System.Drawing.Point(202, 84);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(115, 66);
			this.panel5.TabIndex = 5;
			// 
			// nUpDown4
			// 
			this.nUpDown4.Location = new System.Drawing.Point(15, 30);
			this.nUpDown4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown4.Name = "nUpDown4";
			this.nUpDown4.Size = new System.Drawing.Size(86, 25);
			this.nUpDown4.TabIndex = 4;
			this.nUpDown4.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR4
			// 
			this.labelR4.AutoSize = true;
			this.labelR4.Location = new System.Drawing.Point(12, 5);
			this.labelR4.Name = "labelR4";
			this.labelR4.Size = new System.Drawing.Size(65, 18);
			this.labelR4.TabIndex = 4;
			this.labelR4.Text = "4:頭ヨー";
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.nUpDown6);
			this.panel4.Controls.Add(this.labelR6);
			this.panel4.Location = new System.Drawing.Point(202, 12);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(115, 66);
			this.panel4.TabIndex = 4;
			// 
			// nUpDown6
			// 
			this.nUpDown6.Location = new System.Drawing.Point(15, 30);
			this.nUpDown6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown6.Name = "nUpDown6";
			this.nUpDown6.Size = new System.Drawing.Size(86, 25);
			this.nUpDown6.TabIndex = 6;
			this.nUpDown6.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR6
			// 
			this.labelR6.AutoSize = true;
			this.labelR6.Location = new System.Drawing.Point(12, 5);
			this.labelR6.Name = "labelR6";
			this.labelR6.Size = new System.Drawing.Size(57, 18);
			this.labelR6.TabIndex = 6;
			this.labelR6.Text = "6:頭萌";
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.nUpDown10);
			this.panel3.Controls.Add(this.labelR10);
			this.panel3.Location = new System.Drawing.Point(407, 225);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(115, 66);
			this.panel3.TabIndex = 3;
			// 
			// nUpDown10
			// 
			this.nUpDown10.Location = new System.Drawing.Point(15, 30);
			this.nUpDown10.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown10.Name = "nUpDown10";
			this.nUpDown10.Size = new System.Drawing.Size(86, 25);
			this.nUpDown10.TabIndex = 10;
			this.nUpDown10.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR10
			// 
			this.labelR10.AutoSize = true;
			this.labelR10.Location = new System.Drawing.Point(4, 5);
			this.labelR10.Name = "labelR10";
			this.labelR10.Size = new System.Drawing.Size(101, 18);
			this.labelR10.TabIndex = 10;
			this.labelR10.Text = "10:肩ロールL";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.nUpDown8);
			this.panel2.Controls.Add(this.labelR8);
			this.panel2.Location = new System.Drawing.Point(10, 225);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(115, 66);
			this.panel2.TabIndex = 2;
			// 
			// nUpDown8
			// 
			this.nUpDown8.Location = new System.Drawing.Point(15, 30);
			this.nUpDown8.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown8.Name = "nUpDown8";
			this.nUpDown8.Size = new System.Drawing.Size(86, 25);
			this.nUpDown8.TabIndex = 8;
			this.nUpDown8.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR8
			// 
			this.labelR8.AutoSize = true;
			this.labelR8.Location = new System.Drawing.Point(4, 4);
			this.labelR8.Name = "labelR8";
			this.labelR8.Size = new System.Drawing.Size(93, 18);
			this.labelR8.TabIndex = 8;
			this.labelR8.Text = "8:肩ロールR";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.nUpDown3);
			this.panel1.Controls.Add(this.labelR3);
			this.panel1.Location = new System.Drawing.Point(266, 225);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(135, 66);
			this.panel1.TabIndex = 1;
			// 
			// nUpDown3
			// 
			this.nUpDown3.Location = new System.Drawing.Point(15, 30);
			this.nUpDown3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown3.Name = "nUpDown3";
			this.nUpDown3.Size = new System.Drawing.Size(86, 25);
			this.nUpDown3.TabIndex = 3;
			this.nUpDown3.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR3
			// 
			this.labelR3.AutoSize = true;
			this.labelR3.Location = new System.Drawing.Point(4, 5);
			this.labelR3.Name = "labelR3";
			this.labelR3.Size = new System.Drawing.Size(86, 18);
			this.labelR3.TabIndex = 3;
			this.labelR3.Text = "3:肩ピッチL";
			// 
			// paRobo1
			// 
			this.paRobo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.paRobo1.Controls.Add(this.nUpDown1);
			this.paRobo1.Controls.Add(this.labelR1);
			this.paRobo1.Location = new System.Drawing.Point(128, 225);
			this.paRobo1.Name = "paRobo1";
			this.paRobo1.Size = new System.Drawing.Size(136, 66);
			this.paRobo1.TabIndex = 0;
			// 
			// nUpDown1
			// 
			this.nUpDown1.Location = new System.Drawing.Point(35, 30);
			this.nUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nUpDown1.Name = "nUpDown1";
			this.nUpDown1.Size = new System.Drawing.Size(86, 25);
			this.nUpDown1.TabIndex = 1;
			this.nUpDown1.Value = new decimal(new int[] {
            7500,
            0,
            0,
            0});
			// 
			// labelR1
			// 
			this.labelR1.AutoSize = true;
			this.labelR1.Location = new System.Drawing.Point(4, 5);
			this.labelR1.Name = "labelR1";
			this.labelR1.Size = new System.Drawing.Size(87, 18);
			this.labelR1.TabIndex = 1;
			this.labelR1.Text = "1:肩ピッチR";
			// 
			// panelFill
			// 
			this.panelFill.Controls.Add(this.panelRobotLeft);
			this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFill.Location = new System.Drawing.Point(0, 0);
			this.panelFill.Name = "panelFill";
			this.panelFill.Size = new System.Drawing.Size(576, 737);
			this.panelFill.TabIndex = 1;
			// 
			// FormRobot
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(576, 737);
			this.Controls.Add(this.panelFill);
			this.Name = "FormRobot";
			this.Text = "ロボットサーボ画面";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRobot_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRobot_FormClosed);
			this.Load += new System.EventHandler(this.FormRobot_Load);
			this.Shown += new System.EventHandler(this.FormRobot_Shown);
			this.panelRobotLeft.ResumeLayout(false);
			this.panelRobotLeft.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownNo)).EndInit();
			this.panel19.ResumeLayout(false);
			this.panel19.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown25)).EndInit();
			this.panel20.ResumeLayout(false);
			this.panel20.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown24)).EndInit();
			this.panel21.ResumeLayout(false);
			this.panel21.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown23)).EndInit();
			this.panel22.ResumeLayout(false);
			this.panel22.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown21)).EndInit();
			this.panel23.ResumeLayout(false);
			this.panel23.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown19)).EndInit();
			this.panel24.ResumeLayout(false);
			this.panel24.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown17)).EndInit();
			this.panel15.ResumeLayout(false);
			this.panel15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown22)).EndInit();
			this.panel16.ResumeLayout(false);
			this.panel16.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown20)).EndInit();
			this.panel17.ResumeLayout(false);
			this.panel17.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown15)).EndInit();
			this.panel18.ResumeLayout(false);
			this.panel18.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown13)).EndInit();
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown18)).EndInit();
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown16)).EndInit();
			this.panel13.ResumeLayout(false);
			this.panel13.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown11)).EndInit();
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown9)).EndInit();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown14)).EndInit();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown12)).EndInit();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown7)).EndInit();
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown5)).EndInit();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown2)).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown4)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown6)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown10)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown8)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown3)).EndInit();
			this.paRobo1.ResumeLayout(false);
			this.paRobo1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDown1)).EndInit();
			this.panelFill.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		public FormMain hFormMain;
        private bool fastShow;
        private string sCaption = "";
        private System.Windows.Forms.Panel panelRobotLeft;
		private System.Windows.Forms.NumericUpDown[] numUpdownTbl;
		private System.Windows.Forms.Panel paRobo1;
		private System.Windows.Forms.NumericUpDown nUpDown1;
		private System.Windows.Forms.Label labelR1;
		private System.Windows.Forms.Panel panelFill;
		private byte[] rs_rcvCmd, rs_sndCmd;
		private System.Windows.Forms.Button btnSetServo;
		private System.Windows.Forms.TextBox tBoxSpd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numUpDownNo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chBoxTop;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.NumericUpDown nUpDown25;
		private System.Windows.Forms.Label labelR25;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.NumericUpDown nUpDown24;
		private System.Windows.Forms.Label labelR24;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.NumericUpDown nUpDown23;
		private System.Windows.Forms.Label labelR23;
		private System.Windows.Forms.Panel panel22;
		private System.Windows.Forms.NumericUpDown nUpDown21;
		private System.Windows.Forms.Label labelR21;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.NumericUpDown nUpDown19;
		private System.Windows.Forms.Label labelR19;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.NumericUpDown nUpDown17;
		private System.Windows.Forms.Label labelR17;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.NumericUpDown nUpDown22;
		private System.Windows.Forms.Label labelR22;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.NumericUpDown nUpDown20;
		private System.Windows.Forms.Label labelR20;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.NumericUpDown nUpDown15;
		private System.Windows.Forms.Label labelR15;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.NumericUpDown nUpDown13;
		private System.Windows.Forms.Label labelR13;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.NumericUpDown nUpDown18;
		private System.Windows.Forms.Label labelR18;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.NumericUpDown nUpDown16;
		private System.Windows.Forms.Label labelR16;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.NumericUpDown nUpDown11;
		private System.Windows.Forms.Label labelR11;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.NumericUpDown nUpDown9;
		private System.Windows.Forms.Label labelR9;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.NumericUpDown nUpDown14;
		private System.Windows.Forms.Label labelR14;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.NumericUpDown nUpDown12;
		private System.Windows.Forms.Label labelR12;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.NumericUpDown nUpDown7;
		private System.Windows.Forms.Label labelR7;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.NumericUpDown nUpDown5;
		private System.Windows.Forms.Label labelR5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.NumericUpDown nUpDown2;
		private System.Windows.Forms.Label labelR2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.NumericUpDown nUpDown4;
		private System.Windows.Forms.Label labelR4;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.NumericUpDown nUpDown6;
		private System.Windows.Forms.Label labelR6;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.NumericUpDown nUpDown10;
		private System.Windows.Forms.Label labelR10;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.NumericUpDown nUpDown8;
		private System.Windows.Forms.Label labelR8;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.NumericUpDown nUpDown3;
		private System.Windows.Forms.Label labelR3;
		private System.Windows.Forms.Label labelCmdName;
		private System.Windows.Forms.TextBox tBoxCmd;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnRun;

        public FormRobot(FormMain ph) {
            InitializeComponent();
            hFormMain = ph;
            sCaption = this.Text;
            fastShow = false;

			// Slot i holds servo i+2, except slot 23 holds servo 26 and slot 24 holds servo 28.
			// SetupCmdInfo and ServoValToCmdStr both rely on this order. Example: nUpDown1 is slot
			// 0, servo 2.
			numUpdownTbl = new System.Windows.Forms.NumericUpDown[25];
            numUpdownTbl[0] = this.nUpDown1;
            numUpdownTbl[1] = this.nUpDown2;
            numUpdownTbl[2] = this.nUpDown3;
            numUpdownTbl[3] = this.nUpDown4;
            numUpdownTbl[4] = this.nUpDown5;
            numUpdownTbl[5] = this.nUpDown6;
            numUpdownTbl[6] = this.nUpDown7;
            numUpdownTbl[7] = this.nUpDown8;
            numUpdownTbl[8] = this.nUpDown9;
            numUpdownTbl[9] = this.nUpDown10;
            numUpdownTbl[10] = this.nUpDown11;
            numUpdownTbl[11] = this.nUpDown12;
            numUpdownTbl[12] = this.nUpDown13;
            numUpdownTbl[13] = this.nUpDown14;
            numUpdownTbl[14] = this.nUpDown15;
            numUpdownTbl[15] = this.nUpDown16;
            numUpdownTbl[16] = this.nUpDown17;
            numUpdownTbl[17] = this.nUpDown18;
            numUpdownTbl[18] = this.nUpDown19;
            numUpdownTbl[19] = this.nUpDown20;
            numUpdownTbl[20] = this.nUpDown21;
            numUpdownTbl[21] = this.nUpDown22;
            numUpdownTbl[22] = this.nUpDown23;
            numUpdownTbl[23] = this.nUpDown24;
            numUpdownTbl[24] = this.nUpDown25;
            int i;
            // This replaces the designer range 0..10000 and start value 7500. Any value loaded in
            // SetupCmdInfo must fit 0..19999, or the Value setter throws.
            for (i=0;i<25;i++) {
                numUpdownTbl[i].Value = decimal.Zero;
                numUpdownTbl[i].Minimum = decimal.Zero;
                numUpdownTbl[i].Maximum = 19999;
            }

			rs_rcvCmd = new byte[512];
			rs_sndCmd = new byte[512];
		}//of FormRobot()
        /// <summary>
        /// ロード時に呼ばれます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormRobot_Load(object sender, EventArgs e) {
        }
        private void FormRobot_Shown(object sender,System.EventArgs e) {
            // Only the first Shown applies the ini size and position. Later shows keep wherever
            // the user left the form, which FormMain saves on exit.
            if (!fastShow) {
                fastShow = true;
                this.Size = new System.Drawing.Size(hFormMain.robot_DspXsize, hFormMain.robot_DspYsize);
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.Location = new System.Drawing.Point(
                    hFormMain.robot_DspXpos,
                    hFormMain.robot_DspYpos);
            }
        }

        private void FormRobot_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
        }
        private void FormRobot_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Closing is only allowed during FormMain's exit sequence. Any other close is turned
            // into Hide, so this instance stays usable for later SetupShow and SetCaption calls.
            if (hFormMain.sysExitFlg) {
                e.Cancel = false;
                return;
            }
            e.Cancel = true;
            this.Hide();
        }

		private void btnClose_Click(object sender, EventArgs e) {
			this.Hide();
		}
		//--------------------------------------
		//キャプション表示
		//--------------------------------------
		public void SetCaption(string msg) {
			this.Text = sCaption + " " + msg;
			// DoEvents lets the new caption paint even while a long operation holds the UI thread.
			System.Windows.Forms.Application.DoEvents();
		}

		private void chBoxTop_CheckedChanged(object sender, EventArgs e) {
			TopMost = chBoxTop.Checked;
		}

		public void SetupCmdInfo(int y) {
			if (y < 0) return;
			// 機能名設定
			labelCmdName.Text = hFormMain.hFormPma.GetMotionCmdName(y);
			// コマンド設定
			tBoxCmd.Text = hFormMain.hFormPma.GetCmdString(y);
			tBoxSpd.Text = "";
			if (tBoxCmd.Text != "") {
				// Hex chars 6-7 are byte 3, the speed. Servo entries start at byte 4 as triples of
				// servo number and a little-endian 16-bit value; the final byte is the checksum
				// that ServoValToCmdStr appends.
				tBoxSpd.Text = tBoxCmd.Text.Substring(6, 2);
				rs_rcvCmd = ToolCom.StrHexToByteArray(tBoxCmd.Text);
				int i, ptr,val;
				int wkServo;
				for (i=4;i<rs_rcvCmd.Length-1;i+=3) {
					wkServo = rs_rcvCmd[i];
					val = ToolCom.readShortLittle(rs_rcvCmd, i + 1);
					// This is the inverse of the slot map in the constructor; servo numbers whose
					// slot falls outside 0..24 are skipped.
					ptr = wkServo-2;
					if (wkServo == 26) {
						ptr = 23;
					}
					if (wkServo == 28) {
						ptr = 24;
					}
					if ((ptr >= 0)&&(ptr<25)) {
						numUpdownTbl[ptr].Value = val;
					}
				}
			}
		}

        public void SetupShow(int no)
        {
            int nMaxNo;
            nMaxNo = hFormMain.hFormPma.GetMotionDataSuu();
            if (nMaxNo > 0) {
                // Maximum is raised before Value so the new number is accepted. Setting Value
                // raises ValueChanged only when the value changes, so SetupCmdInfo is called here
                // as well. With no motion data the controls are left as they were.
                numUpDownNo.Maximum = nMaxNo;
                numUpDownNo.Value = no;
                SetupCmdInfo(no - 1);
            }
            Show();
        }


        private void numUpDownNo_ValueChanged(object sender, EventArgs e) {
            int i;
            i = (int)numUpDownNo.Value;
            SetupCmdInfo(i - 1);
        }
		// サーボ数値をコマンドに放り込む
		private string ServoValToCmdStr() {
			string wkSpd;
			string sCmd;
			sCmd = tBoxSpd.Text;
			// A one-digit speed is padded to two hex digits so the byte boundaries stay aligned.
			if (sCmd.Length == 1) {
				sCmd = "0" + sCmd;
			}
			// Bytes 0..2 are copied from the loaded command, so its size byte is kept unchanged;
			// byte 3 becomes the speed.
			wkSpd = tBoxCmd.Text.Substring(0,6) + sCmd;
			int i;
			int wkServo = 0;	//servoNo
			int wkValue;
			string sCmd2;
			for (i = 0; i < 25; i++) {
                wkServo = i + 2;
                if (i == 23) {
                    wkServo = 26;
                }
                if (i == 24) {
                    wkServo = 28;
                }
				wkValue = int.Parse(numUpdownTbl[i].Value.ToString());
				// Each value takes four hex digits, passed through StrLowHchg to match the
				// little-endian read in SetupCmdInfo. Example: 7500 gives 1d4c before the swap.
				sCmd2 = ToolCom.StrLowHchg(wkValue.ToString("x4"));
				wkSpd = wkSpd + wkServo.ToString("x2") + sCmd2;
			}
			rs_sndCmd = ToolCom.StrHexToByteArray(wkSpd);
			// 4 header bytes plus 25 triples make 79 bytes (158 hex chars); the checksum over them
			// is appended as byte 80.
			int len = wkSpd.Length / 2;
			int chk = ToolCom.ByteChekbyte(rs_sndCmd, 0, len);

			wkSpd += chk.ToString("x2");
			
			return wkSpd;
		}
		private void btnRun_Click(object sender, EventArgs e) {
			// コマンドの無い行(sleep)やデータ未ロードのときは何もしない
			if (tBoxCmd.Text == "") {
				return;
			}
			string wkSpd = ServoValToCmdStr();
			rs_sndCmd = ToolCom.StrHexToByteArray(wkSpd);
			// The send length comes from byte 0, the size byte copied from the loaded command.
			int count = rs_sndCmd[0];
			hFormMain.rsWrite(rs_sndCmd, 0, count);
		}

		private void btnSetServo_Click(object sender, EventArgs e) {
			if (tBoxCmd.Text == "") {
				return;
			}
			string wkStr = ServoValToCmdStr();
			int no = (int)numUpDownNo.Value;
			// Writes back to the same row SetupCmdInfo read, numUpDownNo minus one.
			hFormMain.hFormPma.SetCmdString(no - 1, wkStr);
		}
    } //of class FormRobot
} //of namespace

using System;

namespace PPOperator_ver2_00
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.Sound_201 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Connect = new System.Windows.Forms.Button();
            this.Disconnect = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Chatnumber = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Sound_209 = new System.Windows.Forms.RadioButton();
            this.Sound_231u = new System.Windows.Forms.RadioButton();
            this.Sound_231c = new System.Windows.Forms.RadioButton();
            this.Sound_600 = new System.Windows.Forms.RadioButton();
            this.Sound_1000 = new System.Windows.Forms.RadioButton();
            this.Sound_2100 = new System.Windows.Forms.RadioButton();
            this.Sound_233 = new System.Windows.Forms.RadioButton();
            this.Sound_06 = new System.Windows.Forms.RadioButton();
            this.Sound_5300 = new System.Windows.Forms.RadioButton();
            this.Sound_3000 = new System.Windows.Forms.RadioButton();
            this.Sound_3700 = new System.Windows.Forms.RadioButton();
            this.Datasend = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Sound_SKYLINER = new System.Windows.Forms.RadioButton();
            this.Sound_1000SIGBT = new System.Windows.Forms.RadioButton();
            this.Sound_1000SUS = new System.Windows.Forms.RadioButton();
            this.Sound_03 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.tab1 = new System.Windows.Forms.TabControl();
            this.configtub = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Zusing = new System.Windows.Forms.Label();
            this.useZUIKI = new System.Windows.Forms.CheckBox();
            this.ZUIKINotch = new System.Windows.Forms.Label();
            this.monitortab = new System.Windows.Forms.TabPage();
            this.speedtext = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.notchtext = new System.Windows.Forms.Label();
            this.imputtimer = new System.Windows.Forms.Timer(this.components);
            this.ZUIKIusing = new System.Windows.Forms.Label();
            this.Timeouttimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Chatnumber)).BeginInit();
            this.panel1.SuspendLayout();
            this.tab1.SuspendLayout();
            this.configtub.SuspendLayout();
            this.panel3.SuspendLayout();
            this.monitortab.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.ReadTimeout = 500;
            this.serialPort1.WriteTimeout = 500;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(46, 20);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(70, 20);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.DropDown += new System.EventHandler(this.ComboBox1_DropDown);
            // 
            // Sound_201
            // 
            this.Sound_201.AutoSize = true;
            this.Sound_201.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_201.Location = new System.Drawing.Point(3, 1);
            this.Sound_201.Name = "Sound_201";
            this.Sound_201.Size = new System.Drawing.Size(168, 18);
            this.Sound_201.TabIndex = 2;
            this.Sound_201.TabStop = true;
            this.Sound_201.Text = "電機子チョッパ（201系他）";
            this.Sound_201.UseVisualStyleBackColor = true;
            this.Sound_201.CheckedChanged += new System.EventHandler(this.Sound_201_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "COM";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label2.Location = new System.Drawing.Point(6, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "1. arduinoと接続";
            // 
            // Connect
            // 
            this.Connect.Location = new System.Drawing.Point(131, 18);
            this.Connect.Name = "Connect";
            this.Connect.Size = new System.Drawing.Size(75, 25);
            this.Connect.TabIndex = 6;
            this.Connect.Text = "接続";
            this.Connect.UseVisualStyleBackColor = true;
            this.Connect.Click += new System.EventHandler(this.Connect_Click);
            // 
            // Disconnect
            // 
            this.Disconnect.Enabled = false;
            this.Disconnect.Location = new System.Drawing.Point(211, 18);
            this.Disconnect.Name = "Disconnect";
            this.Disconnect.Size = new System.Drawing.Size(75, 25);
            this.Disconnect.TabIndex = 7;
            this.Disconnect.Text = "切断";
            this.Disconnect.UseVisualStyleBackColor = true;
            this.Disconnect.Click += new System.EventHandler(this.Disconnect_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label3.Location = new System.Drawing.Point(6, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "2. チャタリング防止ループ値の設定";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label4.Location = new System.Drawing.Point(6, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "ループ値（1～254）";
            // 
            // Chatnumber
            // 
            this.Chatnumber.Location = new System.Drawing.Point(116, 72);
            this.Chatnumber.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.Chatnumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Chatnumber.Name = "Chatnumber";
            this.Chatnumber.Size = new System.Drawing.Size(55, 19);
            this.Chatnumber.TabIndex = 10;
            this.Chatnumber.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Chatnumber.ValueChanged += new System.EventHandler(this.Chatnumber_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label5.Location = new System.Drawing.Point(3, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "3. 走行音の設定";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label6.Location = new System.Drawing.Point(17, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(153, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "以下から選択してください。";
            // 
            // Sound_209
            // 
            this.Sound_209.AutoSize = true;
            this.Sound_209.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_209.Location = new System.Drawing.Point(3, 21);
            this.Sound_209.Name = "Sound_209";
            this.Sound_209.Size = new System.Drawing.Size(331, 18);
            this.Sound_209.TabIndex = 13;
            this.Sound_209.TabStop = true;
            this.Sound_209.Text = "三菱GTO（209系、E217系、70-000形（未更新車）他）";
            this.Sound_209.UseVisualStyleBackColor = true;
            this.Sound_209.CheckedChanged += new System.EventHandler(this.Sound_209_CheckedChanged);
            // 
            // Sound_231u
            // 
            this.Sound_231u.AutoSize = true;
            this.Sound_231u.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_231u.Location = new System.Drawing.Point(3, 61);
            this.Sound_231u.Name = "Sound_231u";
            this.Sound_231u.Size = new System.Drawing.Size(305, 18);
            this.Sound_231u.TabIndex = 15;
            this.Sound_231u.TabStop = true;
            this.Sound_231u.Text = "日立IGBT（E231系1000番台（墜落インバータ）他）";
            this.Sound_231u.UseVisualStyleBackColor = true;
            this.Sound_231u.CheckedChanged += new System.EventHandler(this.Sound_231u_CheckedChanged);
            // 
            // Sound_231c
            // 
            this.Sound_231c.AutoSize = true;
            this.Sound_231c.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_231c.Location = new System.Drawing.Point(3, 41);
            this.Sound_231c.Name = "Sound_231c";
            this.Sound_231c.Size = new System.Drawing.Size(362, 18);
            this.Sound_231c.TabIndex = 14;
            this.Sound_231c.TabStop = true;
            this.Sound_231c.Text = "三菱3レベルIGBT（E231系通勤タイプ（0、500、800番台）他）";
            this.Sound_231c.UseVisualStyleBackColor = true;
            this.Sound_231c.CheckedChanged += new System.EventHandler(this.Sound_231c_CheckedChanged);
            // 
            // Sound_600
            // 
            this.Sound_600.AutoSize = true;
            this.Sound_600.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_600.Location = new System.Drawing.Point(3, 141);
            this.Sound_600.Name = "Sound_600";
            this.Sound_600.Size = new System.Drawing.Size(172, 18);
            this.Sound_600.TabIndex = 19;
            this.Sound_600.TabStop = true;
            this.Sound_600.Text = "三菱GTO（京急600形他）";
            this.Sound_600.UseVisualStyleBackColor = true;
            this.Sound_600.CheckedChanged += new System.EventHandler(this.Sound_600_CheckedChanged);
            // 
            // Sound_1000
            // 
            this.Sound_1000.AutoSize = true;
            this.Sound_1000.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_1000.Location = new System.Drawing.Point(3, 121);
            this.Sound_1000.Name = "Sound_1000";
            this.Sound_1000.Size = new System.Drawing.Size(204, 18);
            this.Sound_1000.TabIndex = 18;
            this.Sound_1000.TabStop = true;
            this.Sound_1000.Text = "シーメンスGTO（京急新1000形）";
            this.Sound_1000.UseVisualStyleBackColor = true;
            this.Sound_1000.CheckedChanged += new System.EventHandler(this.Sound_1000_CheckedChanged);
            // 
            // Sound_2100
            // 
            this.Sound_2100.AutoSize = true;
            this.Sound_2100.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_2100.Location = new System.Drawing.Point(3, 101);
            this.Sound_2100.Name = "Sound_2100";
            this.Sound_2100.Size = new System.Drawing.Size(190, 18);
            this.Sound_2100.TabIndex = 17;
            this.Sound_2100.TabStop = true;
            this.Sound_2100.Text = "シーメンスGTO（京急2100形）";
            this.Sound_2100.UseVisualStyleBackColor = true;
            this.Sound_2100.CheckedChanged += new System.EventHandler(this.Sound_2100_CheckedChanged);
            // 
            // Sound_233
            // 
            this.Sound_233.AutoSize = true;
            this.Sound_233.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_233.Location = new System.Drawing.Point(3, 81);
            this.Sound_233.Name = "Sound_233";
            this.Sound_233.Size = new System.Drawing.Size(315, 18);
            this.Sound_233.TabIndex = 16;
            this.Sound_233.TabStop = true;
            this.Sound_233.Text = "三菱2レベルIGBT（E233系、JR東の機器更新車他）";
            this.Sound_233.UseVisualStyleBackColor = true;
            this.Sound_233.CheckedChanged += new System.EventHandler(this.Sound_233_CheckedChanged);
            // 
            // Sound_06
            // 
            this.Sound_06.AutoSize = true;
            this.Sound_06.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_06.Location = new System.Drawing.Point(3, 221);
            this.Sound_06.Name = "Sound_06";
            this.Sound_06.Size = new System.Drawing.Size(344, 18);
            this.Sound_06.TabIndex = 23;
            this.Sound_06.TabStop = true;
            this.Sound_06.Text = "東芝3レベルIGBT（東京メトロ05系19～24編成、06系他）";
            this.Sound_06.UseVisualStyleBackColor = true;
            this.Sound_06.CheckedChanged += new System.EventHandler(this.Sound_06_CheckedChanged);
            // 
            // Sound_5300
            // 
            this.Sound_5300.AutoSize = true;
            this.Sound_5300.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_5300.Location = new System.Drawing.Point(3, 201);
            this.Sound_5300.Name = "Sound_5300";
            this.Sound_5300.Size = new System.Drawing.Size(179, 18);
            this.Sound_5300.TabIndex = 22;
            this.Sound_5300.TabStop = true;
            this.Sound_5300.Text = "三菱GTO（都営5300形他）";
            this.Sound_5300.UseVisualStyleBackColor = true;
            this.Sound_5300.CheckedChanged += new System.EventHandler(this.Sound_5300_CheckedChanged);
            // 
            // Sound_3000
            // 
            this.Sound_3000.AutoSize = true;
            this.Sound_3000.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_3000.Location = new System.Drawing.Point(3, 181);
            this.Sound_3000.Name = "Sound_3000";
            this.Sound_3000.Size = new System.Drawing.Size(281, 18);
            this.Sound_3000.TabIndex = 21;
            this.Sound_3000.TabStop = true;
            this.Sound_3000.Text = "東洋IGBT（205系5000番台、京成3000形他）";
            this.Sound_3000.UseVisualStyleBackColor = true;
            this.Sound_3000.CheckedChanged += new System.EventHandler(this.Sound_3000_CheckedChanged);
            // 
            // Sound_3700
            // 
            this.Sound_3700.AutoSize = true;
            this.Sound_3700.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_3700.Location = new System.Drawing.Point(3, 161);
            this.Sound_3700.Name = "Sound_3700";
            this.Sound_3700.Size = new System.Drawing.Size(251, 18);
            this.Sound_3700.TabIndex = 20;
            this.Sound_3700.TabStop = true;
            this.Sound_3700.Text = "東洋GTO（京急600形、京成3700形他）";
            this.Sound_3700.UseVisualStyleBackColor = true;
            this.Sound_3700.CheckedChanged += new System.EventHandler(this.Sound_3700_CheckedChanged);
            // 
            // Datasend
            // 
            this.Datasend.Location = new System.Drawing.Point(12, 418);
            this.Datasend.Name = "Datasend";
            this.Datasend.Size = new System.Drawing.Size(75, 25);
            this.Datasend.TabIndex = 24;
            this.Datasend.Text = "送信";
            this.Datasend.UseVisualStyleBackColor = true;
            this.Datasend.Click += new System.EventHandler(this.Datasend_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Sound_SKYLINER);
            this.panel1.Controls.Add(this.Sound_1000SIGBT);
            this.panel1.Controls.Add(this.Sound_1000SUS);
            this.panel1.Controls.Add(this.Sound_03);
            this.panel1.Controls.Add(this.Sound_600);
            this.panel1.Controls.Add(this.Sound_201);
            this.panel1.Controls.Add(this.Sound_06);
            this.panel1.Controls.Add(this.Sound_209);
            this.panel1.Controls.Add(this.Sound_5300);
            this.panel1.Controls.Add(this.Sound_231c);
            this.panel1.Controls.Add(this.Sound_3000);
            this.panel1.Controls.Add(this.Sound_231u);
            this.panel1.Controls.Add(this.Sound_3700);
            this.panel1.Controls.Add(this.Sound_233);
            this.panel1.Controls.Add(this.Sound_2100);
            this.panel1.Controls.Add(this.Sound_1000);
            this.panel1.Location = new System.Drawing.Point(6, 144);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 244);
            this.panel1.TabIndex = 25;
            // 
            // Sound_SKYLINER
            // 
            this.Sound_SKYLINER.AutoSize = true;
            this.Sound_SKYLINER.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_SKYLINER.Location = new System.Drawing.Point(3, 300);
            this.Sound_SKYLINER.Name = "Sound_SKYLINER";
            this.Sound_SKYLINER.Size = new System.Drawing.Size(201, 18);
            this.Sound_SKYLINER.TabIndex = 27;
            this.Sound_SKYLINER.TabStop = true;
            this.Sound_SKYLINER.Text = "東洋IGBT（AE形スカイライナー）";
            this.Sound_SKYLINER.UseVisualStyleBackColor = true;
            this.Sound_SKYLINER.CheckedChanged += new System.EventHandler(this.Sound_SKYLINER_CheckedChanged);
            // 
            // Sound_1000SIGBT
            // 
            this.Sound_1000SIGBT.AutoSize = true;
            this.Sound_1000SIGBT.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_1000SIGBT.Location = new System.Drawing.Point(3, 280);
            this.Sound_1000SIGBT.Name = "Sound_1000SIGBT";
            this.Sound_1000SIGBT.Size = new System.Drawing.Size(206, 18);
            this.Sound_1000SIGBT.TabIndex = 26;
            this.Sound_1000SIGBT.TabStop = true;
            this.Sound_1000SIGBT.Text = "シーメンスIGBT（京急新1000形）";
            this.Sound_1000SIGBT.UseVisualStyleBackColor = true;
            this.Sound_1000SIGBT.CheckedChanged += new System.EventHandler(this.Sound_1000SIGBT_CheckedChanged);
            // 
            // Sound_1000SUS
            // 
            this.Sound_1000SUS.AutoSize = true;
            this.Sound_1000SUS.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_1000SUS.Location = new System.Drawing.Point(3, 260);
            this.Sound_1000SUS.Name = "Sound_1000SUS";
            this.Sound_1000SUS.Size = new System.Drawing.Size(221, 18);
            this.Sound_1000SUS.TabIndex = 25;
            this.Sound_1000SUS.TabStop = true;
            this.Sound_1000SUS.Text = "三菱2レベルIGBT（京急新1000形）";
            this.Sound_1000SUS.UseVisualStyleBackColor = true;
            this.Sound_1000SUS.CheckedChanged += new System.EventHandler(this.Sound_1000SUS_CheckedChanged);
            // 
            // Sound_03
            // 
            this.Sound_03.AutoSize = true;
            this.Sound_03.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Sound_03.Location = new System.Drawing.Point(3, 240);
            this.Sound_03.Name = "Sound_03";
            this.Sound_03.Size = new System.Drawing.Size(277, 18);
            this.Sound_03.TabIndex = 24;
            this.Sound_03.TabStop = true;
            this.Sound_03.Text = "三菱4象限チョッパ（東京メトロ03系、05系他）";
            this.Sound_03.UseVisualStyleBackColor = true;
            this.Sound_03.CheckedChanged += new System.EventHandler(this.Sound_03_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label7.Location = new System.Drawing.Point(6, 402);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 14);
            this.label7.TabIndex = 26;
            this.label7.Text = "4. 設定の送信";
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.configtub);
            this.tab1.Controls.Add(this.monitortab);
            this.tab1.Location = new System.Drawing.Point(7, 4);
            this.tab1.Name = "tab1";
            this.tab1.SelectedIndex = 0;
            this.tab1.Size = new System.Drawing.Size(450, 482);
            this.tab1.TabIndex = 31;
            // 
            // configtub
            // 
            this.configtub.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.configtub.Controls.Add(this.panel3);
            this.configtub.Controls.Add(this.label2);
            this.configtub.Controls.Add(this.label7);
            this.configtub.Controls.Add(this.Datasend);
            this.configtub.Controls.Add(this.panel1);
            this.configtub.Controls.Add(this.comboBox1);
            this.configtub.Controls.Add(this.label1);
            this.configtub.Controls.Add(this.label6);
            this.configtub.Controls.Add(this.Connect);
            this.configtub.Controls.Add(this.label5);
            this.configtub.Controls.Add(this.Disconnect);
            this.configtub.Controls.Add(this.label3);
            this.configtub.Controls.Add(this.label4);
            this.configtub.Controls.Add(this.Chatnumber);
            this.configtub.Location = new System.Drawing.Point(4, 22);
            this.configtub.Name = "configtub";
            this.configtub.Padding = new System.Windows.Forms.Padding(3);
            this.configtub.Size = new System.Drawing.Size(442, 456);
            this.configtub.TabIndex = 0;
            this.configtub.Text = "設定";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.Zusing);
            this.panel3.Controls.Add(this.useZUIKI);
            this.panel3.Controls.Add(this.ZUIKINotch);
            this.panel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel3.Location = new System.Drawing.Point(211, 49);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(223, 89);
            this.panel3.TabIndex = 33;
            // 
            // Zusing
            // 
            this.Zusing.AutoSize = true;
            this.Zusing.Font = new System.Drawing.Font("MS UI Gothic", 20F);
            this.Zusing.ForeColor = System.Drawing.Color.Red;
            this.Zusing.Location = new System.Drawing.Point(22, 57);
            this.Zusing.Name = "Zusing";
            this.Zusing.Size = new System.Drawing.Size(180, 27);
            this.Zusing.TabIndex = 33;
            this.Zusing.Text = "Arduino制御中";
            this.Zusing.Visible = false;
            // 
            // useZUIKI
            // 
            this.useZUIKI.AutoSize = true;
            this.useZUIKI.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.useZUIKI.Location = new System.Drawing.Point(13, 5);
            this.useZUIKI.Name = "useZUIKI";
            this.useZUIKI.Size = new System.Drawing.Size(197, 20);
            this.useZUIKI.TabIndex = 31;
            this.useZUIKI.Text = "ZUIKI製マスコンで運転する";
            this.useZUIKI.UseVisualStyleBackColor = true;
            this.useZUIKI.CheckedChanged += new System.EventHandler(this.useZUIKI_CheckedChanged);
            // 
            // ZUIKINotch
            // 
            this.ZUIKINotch.AutoSize = true;
            this.ZUIKINotch.Font = new System.Drawing.Font("MS UI Gothic", 20F);
            this.ZUIKINotch.Location = new System.Drawing.Point(47, 26);
            this.ZUIKINotch.Name = "ZUIKINotch";
            this.ZUIKINotch.Size = new System.Drawing.Size(120, 27);
            this.ZUIKINotch.TabIndex = 32;
            this.ZUIKINotch.Text = "NOT USE";
            this.ZUIKINotch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // monitortab
            // 
            this.monitortab.BackColor = System.Drawing.Color.Black;
            this.monitortab.Controls.Add(this.ZUIKIusing);
            this.monitortab.Controls.Add(this.speedtext);
            this.monitortab.Controls.Add(this.label10);
            this.monitortab.Controls.Add(this.notchtext);
            this.monitortab.Location = new System.Drawing.Point(4, 22);
            this.monitortab.Name = "monitortab";
            this.monitortab.Padding = new System.Windows.Forms.Padding(3);
            this.monitortab.Size = new System.Drawing.Size(442, 456);
            this.monitortab.TabIndex = 1;
            this.monitortab.Text = "運転情報";
            // 
            // speedtext
            // 
            this.speedtext.BackColor = System.Drawing.Color.Black;
            this.speedtext.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.speedtext.Cursor = System.Windows.Forms.Cursors.Default;
            this.speedtext.Font = new System.Drawing.Font("MS UI Gothic", 99.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.speedtext.ForeColor = System.Drawing.SystemColors.Window;
            this.speedtext.Location = new System.Drawing.Point(39, 240);
            this.speedtext.Name = "speedtext";
            this.speedtext.ReadOnly = true;
            this.speedtext.Size = new System.Drawing.Size(245, 133);
            this.speedtext.TabIndex = 4;
            this.speedtext.Text = "0 ";
            this.speedtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(277, 294);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(168, 64);
            this.label10.TabIndex = 2;
            this.label10.Text = "km/h";
            // 
            // notchtext
            // 
            this.notchtext.AutoSize = true;
            this.notchtext.Font = new System.Drawing.Font("MS UI Gothic", 128.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.notchtext.ForeColor = System.Drawing.Color.Red;
            this.notchtext.Location = new System.Drawing.Point(84, 31);
            this.notchtext.Name = "notchtext";
            this.notchtext.Size = new System.Drawing.Size(280, 171);
            this.notchtext.TabIndex = 3;
            this.notchtext.Text = "EB";
            // 
            // imputtimer
            // 
            this.imputtimer.Enabled = true;
            this.imputtimer.Interval = 1;
            this.imputtimer.Tick += new System.EventHandler(this.imputtimer_Tick);
            // 
            // ZUIKIusing
            // 
            this.ZUIKIusing.AutoSize = true;
            this.ZUIKIusing.Font = new System.Drawing.Font("MS UI Gothic", 20F);
            this.ZUIKIusing.ForeColor = System.Drawing.Color.Chartreuse;
            this.ZUIKIusing.Location = new System.Drawing.Point(92, 412);
            this.ZUIKIusing.Name = "ZUIKIusing";
            this.ZUIKIusing.Size = new System.Drawing.Size(235, 27);
            this.ZUIKIusing.TabIndex = 5;
            this.ZUIKIusing.Text = "ZUIKIマスコン制御中";
            this.ZUIKIusing.Visible = false;
            // 
            // Timeouttimer
            // 
            this.Timeouttimer.Interval = 1000;
            this.Timeouttimer.Tick += new System.EventHandler(this.Timeouttimer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(464, 498);
            this.Controls.Add(this.tab1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "PowerPackOperator 2.00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Chatnumber)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tab1.ResumeLayout(false);
            this.configtub.ResumeLayout(false);
            this.configtub.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.monitortab.ResumeLayout(false);
            this.monitortab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.RadioButton Sound_201;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Connect;
        private System.Windows.Forms.Button Disconnect;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown Chatnumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton Sound_209;
        private System.Windows.Forms.RadioButton Sound_231u;
        private System.Windows.Forms.RadioButton Sound_231c;
        private System.Windows.Forms.RadioButton Sound_600;
        private System.Windows.Forms.RadioButton Sound_1000;
        private System.Windows.Forms.RadioButton Sound_2100;
        private System.Windows.Forms.RadioButton Sound_233;
        private System.Windows.Forms.RadioButton Sound_06;
        private System.Windows.Forms.RadioButton Sound_5300;
        private System.Windows.Forms.RadioButton Sound_3000;
        private System.Windows.Forms.RadioButton Sound_3700;
        private System.Windows.Forms.Button Datasend;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton Sound_03;
        private System.Windows.Forms.RadioButton Sound_1000SIGBT;
        private System.Windows.Forms.RadioButton Sound_1000SUS;
        private System.Windows.Forms.RadioButton Sound_SKYLINER;
        private System.Windows.Forms.TabControl tab1;
        private System.Windows.Forms.TabPage configtub;
        private System.Windows.Forms.TabPage monitortab;
        private System.Windows.Forms.Label notchtext;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox speedtext;
        private System.Windows.Forms.CheckBox useZUIKI;
        private System.Windows.Forms.Timer imputtimer;
        private System.Windows.Forms.Label ZUIKINotch;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label Zusing;
        private System.Windows.Forms.Label ZUIKIusing;
        private System.Windows.Forms.Timer Timeouttimer;
    }
}

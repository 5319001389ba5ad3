namespace BrinoNex
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnOff8 = new System.Windows.Forms.Button();
            this.btnOn8 = new System.Windows.Forms.Button();
            this.btnOff7 = new System.Windows.Forms.Button();
            this.btnOn7 = new System.Windows.Forms.Button();
            this.btnOff6 = new System.Windows.Forms.Button();
            this.btnOn6 = new System.Windows.Forms.Button();
            this.btnOff5 = new System.Windows.Forms.Button();
            this.btnOn5 = new System.Windows.Forms.Button();
            this.btnOff4 = new System.Windows.Forms.Button();
            this.btnOn4 = new System.Windows.Forms.Button();
            this.btnOff3 = new System.Windows.Forms.Button();
            this.btnOn3 = new System.Windows.Forms.Button();
            this.btnOff2 = new System.Windows.Forms.Button();
            this.btnOn2 = new System.Windows.Forms.Button();
            this.btnOff1 = new System.Windows.Forms.Button();
            this.btnOn1 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pbLogo1 = new System.Windows.Forms.PictureBox();
            this.lblLink = new System.Windows.Forms.LinkLabel();
            this.btnInfo = new System.Windows.Forms.Button();
            this.gBOutputsSettings = new System.Windows.Forms.GroupBox();
            this.cBOutputs = new System.Windows.Forms.ComboBox();
            this.lblOutputStart = new System.Windows.Forms.Label();
            this.gBethernet_settings = new System.Windows.Forms.GroupBox();
            this.btnShowPass = new System.Windows.Forms.Button();
            this.mtxtPassword = new System.Windows.Forms.MaskedTextBox();
            this.mtxtPort = new System.Windows.Forms.MaskedTextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblAddressIP = new System.Windows.Forms.Label();
            this.txtAddressIP = new System.Windows.Forms.TextBox();
            this.btnSaveParametrs = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblConnectedStatus = new System.Windows.Forms.Label();
            this.pBledIndicator = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo1)).BeginInit();
            this.gBOutputsSettings.SuspendLayout();
            this.gBethernet_settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBledIndicator)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(534, 384);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Red;
            this.tabPage1.BackgroundImage = global::BrinoNex.Properties.Resources.int_ors;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage1.Controls.Add(this.btnOff8);
            this.tabPage1.Controls.Add(this.btnOn8);
            this.tabPage1.Controls.Add(this.btnOff7);
            this.tabPage1.Controls.Add(this.btnOn7);
            this.tabPage1.Controls.Add(this.btnOff6);
            this.tabPage1.Controls.Add(this.btnOn6);
            this.tabPage1.Controls.Add(this.btnOff5);
            this.tabPage1.Controls.Add(this.btnOn5);
            this.tabPage1.Controls.Add(this.btnOff4);
            this.tabPage1.Controls.Add(this.btnOn4);
            this.tabPage1.Controls.Add(this.btnOff3);
            this.tabPage1.Controls.Add(this.btnOn3);
            this.tabPage1.Controls.Add(this.btnOff2);
            this.tabPage1.Controls.Add(this.btnOn2);
            this.tabPage1.Controls.Add(this.btnOff1);
            this.tabPage1.Controls.Add(this.btnOn1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 358);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Sterowanie";
            // 
            // btnOff8
            // 
            this.btnOff8.BackColor = System.Drawing.SystemColors.Control;
            this.btnOff8.Location = new System.Drawing.Point(386, 210);
            this.btnOff8.Name = "btnOff8";
            this.btnOff8.Size = new System.Drawing.Size(64, 21);
            this.btnOff8.TabIndex = 17;
            this.btnOff8.Text = "Off";
            this.btnOff8.UseVisualStyleBackColor = false;
            this.btnOff8.Click += new System.EventHandler(this.btnOff8_Click);
            // 
            // btnOn8
            // 
            this.btnOn8.BackColor = System.Drawing.SystemColors.Control;
            this.btnOn8.Location = new System.Drawing.Point(386, 189);
            this.btnOn8.Name = "btnOn8";
            this.btnOn8.Size = new System.Drawing.Size(64, 21);
            this.btnOn8.TabIndex = 16;
            this.btnOn8.Text = "On";
            this.btnOn8.UseVisualStyleBackColor = false;
            this.btnOn8.Click += new System.EventHandler(this.btnOn8_Click);
            // 
            // btnOff7
            // 
            this.btnOff7.BackColor = System.Drawing.SystemColors.Control;
            this.btnOff7.Location = new System.Drawing.Point(280, 210);
            this.btnOff7.Name = "btnOff7";
            this.btnOff7.Size = new System.Drawing.Size(64, 21);
            this.btnOff7.TabIndex = 15;
            this.btnOff7.Text = "Off";
            this.btnOff7.UseVisualStyleBackColor = false;
            this.btnOff7.Click += new System.EventHandler(this.btnOff7_Click);
            // 
            // btnOn7
            // 
            this.btnOn7.BackColor = System.Drawing.SystemColors.Control;
            this.btnOn7.Location = new System.Drawing.Point(280, 189);
            this.btnOn7.Name = "btnOn7";
            this.btnOn7.Size = new System.Drawing.Size(64, 21);
            this.btnOn7.TabIndex = 14;
            this.btnOn7.Text = "On";
            this.btnOn7.UseVisualStyleBackColor = false;
            this.btnOn7.Click += new System.EventHandler(this.btnOn7_Click);
            // 
            // btnOff6
            // 
            this.btnOff6.BackColor = System.Drawing.SystemColors.Control;
            this.btnOff6.Location = new System.Drawing.Point(179, 210);
            this.btnOff6.Name = "btnOff6";
            this.btnOff6.Size = new System.Drawing.Size(64, 21);
            this.btnOff6.TabIndex = 13;
            this.btnOff6.Text = "Off";
            this.btnOff6.UseVisualStyleBackColor = false;
            this.btnOff6.Click += new System.EventHandler(this.btnOff6_Click);
            // 
            // btnOn6
            // 
            this.btnOn6.BackColor = System.Drawing.SystemColors.Control;
            this.btnOn6.Location = new System.Drawing.Point(179, 189);
            this.btnOn6.Name = "btnOn6";
            this.btnOn6.Size = new System.Drawing.Size(64, 21);
            this.btnOn6.TabIndex = 12;
            this.btnOn6.Text = "On";
            this.btnOn6.UseVisualStyleBackColor = false;
            this.btnOn6.Click += new System.EventHandler(this.btnOn6_Click);
            // 
            // btnOff5
            // 
            this.btnOff5.BackColor = System.Drawing.SystemColors.Control;
            this.btnOff5.Location = new System.Drawing.Point(76, 210);
            this.btnOff5.Name = "btnOff5";
            this.btnOff5.Size = new System.Drawing.Size(64, 21);
            this.btnOff5.TabIndex = 11;
            this.btnOff5.Text = "Off";
            this.btnOff5.UseVisualStyleBackColor = false;
            this.btnOff5.Click += new System.EventHandler(this.btnOff5_Click);
            // 
            // btnOn5
            // 
            this.btnOn5.BackColor = System.Drawing.SystemColors.Control;
            this.btnOn5.Location = new System.Drawing.Point(76, 189);
            this.btnOn5.Name = "btnOn5";
            this.btnOn5.Size = new System.Drawing.Size(64, 21);
            this.btnOn5.TabIndex = 10;
            this.btnOn5.Text = "On";
            this.btnOn5.UseVisualStyleBackColor = false;
            this.btnOn5.Click += new System.EventHandler(this.btnOn5_Click);
            // 
            // btnOff4
            // 
            this.btnOff4.BackColor = System.Drawing.SystemColors.Control;
            this.btnOff4.Location = new System.Drawing.Point(386, 145);
            this.btnOff4.Name = "btnOff4";
            this.btnOff4.Size = new System.Drawing.Size(64, 21);
            this.btnOff4.TabIndex = 9;
            this.btnOff4.Text = "Off";
            this.btnOff4.UseVisualStyleBackColor = false;
            this.btnOff4.Click += new System.EventHandler(this.btnOff4_Click);
            // 
            // btnOn4
            // 
            this.btnOn4.BackColor = System.Drawing.SystemColors.Control;
            this.btnOn4.Location = new System.Drawing.Point(386, 124);
            this.btnOn4.Name = "btnOn4";
            this.btnOn4.Size = new System.Drawing.Size(64, 21);
            this.btnOn4.TabIndex = 8;
            this.btnOn4.Text = "On";
            this.btnOn4.UseVisualStyleBackColor = false;
            this.btnOn4.Click += new System.EventHandler(this.btnOn4_Click);
            // 
            // btnOff3
            // 
            this.btnOff3.BackColor = System.Drawing.SystemColors.Control;
            this.btnOff3.Location = new System.Drawing.Point(280, 145);
            this.btnOff3.Name = "btnOff3";
            this.btnOff3.Size = new System.Drawing.Size(64, 21);
            this.btnOff3.TabIndex = 7;
            this.btnOff3.Text = "Off";
            this.btnOff3.UseVisualStyleBackColor = false;
            this.btnOff3.Click += new System.EventHandler(this.btnOff3_Click);
            // 
            // btnOn3
            // 
            this.btnOn3.BackColor = System.Drawing.SystemColors.Control;
            this.btnOn3.Location = new System.Drawing.Point(280, 124);
            this.btnOn3.Name = "btnOn3";
            this.btnOn3.Size = new System.Drawing.Size(64, 21);
            this.btnOn3.TabIndex = 6;
            this.btnOn3.Text = "On";
            this.btnOn3.UseVisualStyleBackColor = false;
            this.btnOn3.Click += new System.EventHandler(this.btnOn3_Click);
            // 
            // btnOff2
            // 
            this.btnOff2.BackColor = System.Drawing.SystemColors.Control;
            this.btnOff2.Location = new System.Drawing.Point(179, 145);
            this.btnOff2.Name = "btnOff2";
            this.btnOff2.Size = new System.Drawing.Size(64, 21);
            this.btnOff2.TabIndex = 5;
            this.btnOff2.Text = "Off";
            this.btnOff2.UseVisualStyleBackColor = false;
            this.btnOff2.Click += new System.EventHandler(this.btnOff2_Click);
            // 
            // btnOn2
            // 
            this.btnOn2.BackColor = System.Drawing.SystemColors.Control;
            this.btnOn2.Location = new System.Drawing.Point(179, 124);
            this.btnOn2.Name = "btnOn2";
            this.btnOn2.Size = new System.Drawing.Size(64, 21);
            this.btnOn2.TabIndex = 4;
            this.btnOn2.Text = "On";
            this.btnOn2.UseVisualStyleBackColor = false;
            this.btnOn2.Click += new System.EventHandler(this.btnOn2_Click);
            // 
            // btnOff1
            // 
            this.btnOff1.BackColor = System.Drawing.SystemColors.Control;
            this.btnOff1.Location = new System.Drawing.Point(76, 145);
            this.btnOff1.Name = "btnOff1";
            this.btnOff1.Size = new System.Drawing.Size(64, 21);
            this.btnOff1.TabIndex = 3;
            this.btnOff1.Text = "Off";
            this.btnOff1.UseVisualStyleBackColor = false;
            this.btnOff1.Click += new System.EventHandler(this.btnOff1_Click);
            // 
            // btnOn1
            // 
            this.btnOn1.BackColor = System.Drawing.SystemColors.Control;
            this.btnOn1.Location = new System.Drawing.Point(76, 124);
            this.btnOn1.Name = "btnOn1";
            this.btnOn1.Size = new System.Drawing.Size(64, 21);
            this.btnOn1.TabIndex = 2;
            this.btnOn1.Text = "On";
            this.btnOn1.UseVisualStyleBackColor = false;
            this.btnOn1.Click += new System.EventHandler(this.btnOn1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pbLogo1);
            this.tabPage2.Controls.Add(this.lblLink);
            this.tabPage2.Controls.Add(this.btnInfo);
            this.tabPage2.Controls.Add(this.gBOutputsSettings);
            this.tabPage2.Controls.Add(this.gBethernet_settings);
            this.tabPage2.Controls.Add(this.btnSaveParametrs);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 358);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ustawienia";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pbLogo1
            // 
            this.pbLogo1.BackgroundImage = global::BrinoNex.Properties.Resources.logo;
            this.pbLogo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogo1.Location = new System.Drawing.Point(6, 325);
            this.pbLogo1.Name = "pbLogo1";
            this.pbLogo1.Size = new System.Drawing.Size(26, 27);
            this.pbLogo1.TabIndex = 20;
            this.pbLogo1.TabStop = false;
            // 
            // lblLink
            // 
            this.lblLink.AutoSize = true;
            this.lblLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblLink.LinkColor = System.Drawing.Color.DimGray;
            this.lblLink.Location = new System.Drawing.Point(38, 334);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(84, 13);
            this.lblLink.TabIndex = 19;
            this.lblLink.TabStop = true;
            this.lblLink.Text = "www.support.example";
            this.lblLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLink_LinkClicked_1);
            // 
            // btnInfo
            // 
            this.btnInfo.Location = new System.Drawing.Point(125, 329);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(67, 23);
            this.btnInfo.TabIndex = 8;
            this.btnInfo.Text = "Info";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // gBOutputsSettings
            // 
            this.gBOutputsSettings.Controls.Add(this.cBOutputs);
            this.gBOutputsSettings.Controls.Add(this.lblOutputStart);
            this.gBOutputsSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gBOutputsSettings.Location = new System.Drawing.Point(6, 181);
            this.gBOutputsSettings.Name = "gBOutputsSettings";
            this.gBOutputsSettings.Size = new System.Drawing.Size(514, 142);
            this.gBOutputsSettings.TabIndex = 7;
            this.gBOutputsSettings.TabStop = false;
            this.gBOutputsSettings.Text = "Wyjścia do sterowania";
            // 
            // cBOutputs
            // 
            this.cBOutputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBOutputs.FormattingEnabled = true;
            this.cBOutputs.Items.AddRange(new object[] {
            "1 - 8",
            "9 - 16",
            "17 - 24",
            "25 - 32",
            "33 - 40",
            "41 - 48",
            "49 - 56",
            "57 - 64",
            "65 - 72",
            "73 - 80",
            "81 - 88",
            "89 - 96",
            "97 - 104",
            "105 - 112",
            "113 - 120",
            "121 - 128"});
            this.cBOutputs.Location = new System.Drawing.Point(241, 60);
            this.cBOutputs.Name = "cBOutputs";
            this.cBOutputs.Size = new System.Drawing.Size(121, 21);
            this.cBOutputs.TabIndex = 8;
            this.cBOutputs.SelectedIndexChanged += new System.EventHandler(this.cBOutputs_SelectedIndexChanged);
            // 
            // lblOutputStart
            // 
            this.lblOutputStart.AutoSize = true;
            this.lblOutputStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOutputStart.Location = new System.Drawing.Point(158, 62);
            this.lblOutputStart.Name = "lblOutputStart";
            this.lblOutputStart.Size = new System.Drawing.Size(79, 15);
            this.lblOutputStart.TabIndex = 7;
            this.lblOutputStart.Text = "Zakres wyjść:";
            // 
            // gBethernet_settings
            // 
            this.gBethernet_settings.Controls.Add(this.btnShowPass);
            this.gBethernet_settings.Controls.Add(this.mtxtPassword);
            this.gBethernet_settings.Controls.Add(this.mtxtPort);
            this.gBethernet_settings.Controls.Add(this.lblPassword);
            this.gBethernet_settings.Controls.Add(this.lblPort);
            this.gBethernet_settings.Controls.Add(this.lblAddressIP);
            this.gBethernet_settings.Controls.Add(this.txtAddressIP);
            this.gBethernet_settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gBethernet_settings.Location = new System.Drawing.Point(6, 23);
            this.gBethernet_settings.Name = "gBethernet_settings";
            this.gBethernet_settings.Size = new System.Drawing.Size(514, 150);
            this.gBethernet_settings.TabIndex = 4;
            this.gBethernet_settings.TabStop = false;
            this.gBethernet_settings.Text = "Parametry sieciowe";
            // 
            // btnShowPass
            // 
            this.btnShowPass.BackgroundImage = global::BrinoNex.Properties.Resources.lupa;
            this.btnShowPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowPass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowPass.Location = new System.Drawing.Point(367, 105);
            this.btnShowPass.Name = "btnShowPass";
            this.btnShowPass.Size = new System.Drawing.Size(20, 20);
            this.btnShowPass.TabIndex = 21;
            this.btnShowPass.UseVisualStyleBackColor = true;
            this.btnShowPass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShowPass_MouseDown);
            // 
            // mtxtPassword
            // 
            this.mtxtPassword.Location = new System.Drawing.Point(206, 105);
            this.mtxtPassword.Mask = "00000000";
            this.mtxtPassword.Name = "mtxtPassword";
            this.mtxtPassword.PasswordChar = '*';
            this.mtxtPassword.PromptChar = ' ';
            this.mtxtPassword.Size = new System.Drawing.Size(156, 20);
            this.mtxtPassword.TabIndex = 8;
            // 
            // mtxtPort
            // 
            this.mtxtPort.Location = new System.Drawing.Point(206, 67);
            this.mtxtPort.Mask = "00000";
            this.mtxtPort.Name = "mtxtPort";
            this.mtxtPort.PromptChar = ' ';
            this.mtxtPort.Size = new System.Drawing.Size(156, 20);
            this.mtxtPort.TabIndex = 7;
            this.mtxtPort.ValidatingType = typeof(int);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPassword.ForeColor = System.Drawing.Color.Brown;
            this.lblPassword.Location = new System.Drawing.Point(90, 106);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(111, 15);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Hasło użytkownika:";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPort.Location = new System.Drawing.Point(116, 68);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(85, 15);
            this.lblPort.TabIndex = 5;
            this.lblPort.Text = "Port integracji:";
            // 
            // lblAddressIP
            // 
            this.lblAddressIP.AutoSize = true;
            this.lblAddressIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAddressIP.Location = new System.Drawing.Point(97, 32);
            this.lblAddressIP.Name = "lblAddressIP";
            this.lblAddressIP.Size = new System.Drawing.Size(104, 15);
            this.lblAddressIP.TabIndex = 4;
            this.lblAddressIP.Text = "Adres IP ETHM-1:";
            // 
            // txtAddressIP
            // 
            this.txtAddressIP.Location = new System.Drawing.Point(206, 31);
            this.txtAddressIP.Name = "txtAddressIP";
            this.txtAddressIP.Size = new System.Drawing.Size(156, 20);
            this.txtAddressIP.TabIndex = 1;
            // 
            // btnSaveParametrs
            // 
            this.btnSaveParametrs.Location = new System.Drawing.Point(416, 329);
            this.btnSaveParametrs.Name = "btnSaveParametrs";
            this.btnSaveParametrs.Size = new System.Drawing.Size(104, 23);
            this.btnSaveParametrs.TabIndex = 0;
            this.btnSaveParametrs.Text = "Zapisz dane";
            this.btnSaveParametrs.UseVisualStyleBackColor = true;
            this.btnSaveParametrs.Click += new System.EventHandler(this.btnSaveParametrs_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.BackColor = System.Drawing.Color.OrangeRed;
            this.btnConnect.Location = new System.Drawing.Point(432, 392);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(106, 21);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "Połącz";
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 350;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblConnectedStatus
            // 
            this.lblConnectedStatus.AutoSize = true;
            this.lblConnectedStatus.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblConnectedStatus.Location = new System.Drawing.Point(13, 396);
            this.lblConnectedStatus.Name = "lblConnectedStatus";
            this.lblConnectedStatus.Size = new System.Drawing.Size(85, 13);
            this.lblConnectedStatus.TabIndex = 19;
            this.lblConnectedStatus.Text = "Brak połączenia";
            // 
            // pBledIndicator
            // 
            this.pBledIndicator.BackColor = System.Drawing.Color.MidnightBlue;
            this.pBledIndicator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pBledIndicator.Location = new System.Drawing.Point(418, 399);
            this.pBledIndicator.Name = "pBledIndicator";
            this.pBledIndicator.Size = new System.Drawing.Size(10, 10);
            this.pBledIndicator.TabIndex = 18;
            this.pBledIndicator.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(559, 419);
            this.Controls.Add(this.lblConnectedStatus);
            this.Controls.Add(this.pBledIndicator);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "BrinoNex    1.02";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo1)).EndInit();
            this.gBOutputsSettings.ResumeLayout(false);
            this.gBOutputsSettings.PerformLayout();
            this.gBethernet_settings.ResumeLayout(false);
            this.gBethernet_settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBledIndicator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnOff8;
        private System.Windows.Forms.Button btnOn8;
        private System.Windows.Forms.Button btnOff7;
        private System.Windows.Forms.Button btnOn7;
        private System.Windows.Forms.Button btnOff6;
        private System.Windows.Forms.Button btnOn6;
        private System.Windows.Forms.Button btnOff5;
        private System.Windows.Forms.Button btnOn5;
        private System.Windows.Forms.Button btnOff4;
        private System.Windows.Forms.Button btnOn4;
        private System.Windows.Forms.Button btnOff3;
        private System.Windows.Forms.Button btnOn3;
        private System.Windows.Forms.Button btnOff2;
        private System.Windows.Forms.Button btnOn2;
        private System.Windows.Forms.Button btnOff1;
        private System.Windows.Forms.Button btnOn1;
        private System.Windows.Forms.GroupBox gBethernet_settings;
        private System.Windows.Forms.TextBox txtAddressIP;
        private System.Windows.Forms.Button btnSaveParametrs;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblAddressIP;
        private System.Windows.Forms.GroupBox gBOutputsSettings;
        private System.Windows.Forms.ComboBox cBOutputs;
        private System.Windows.Forms.Label lblOutputStart;
        private System.Windows.Forms.MaskedTextBox mtxtPassword;
        private System.Windows.Forms.MaskedTextBox mtxtPort;
        private System.Windows.Forms.PictureBox pBledIndicator;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblConnectedStatus;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnShowPass;
        private System.Windows.Forms.PictureBox pbLogo1;
        private System.Windows.Forms.LinkLabel lblLink;
    }
}

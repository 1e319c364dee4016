namespace ICCardMgr
{
    partial class FrmCardMgr
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblHardVer = new System.Windows.Forms.Label();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.label16 = new System.Windows.Forms.Label();
            this.btnComDisConnect = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCom = new System.Windows.Forms.Label();
            this.cboBaundRate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboComNo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnComConnect = new DevComponents.DotNetBar.ButtonX();
            this.txtWriteTCPPort = new System.Windows.Forms.TextBox();
            this.btnRead = new DevComponents.DotNetBar.ButtonX();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtWriteSpeedLimit = new System.Windows.Forms.TextBox();
            this.txtWriteUDPPort = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtWriteMobile = new System.Windows.Forms.TextBox();
            this.txtWriteUDPIP = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtWriteTCPIP = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtWriteAPN = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtWriteCharacteristic = new System.Windows.Forms.TextBox();
            this.dtWrite = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtWriteDriverLicense = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDirverLicID = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtDriverID = new System.Windows.Forms.TextBox();
            this.txtDriverName = new System.Windows.Forms.TextBox();
            this.txtWriteID = new System.Windows.Forms.TextBox();
            this.txtWritePwd = new System.Windows.Forms.TextBox();
            this.lblWrite = new System.Windows.Forms.Label();
            this.btnWrite = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtReadUDPPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadTCPPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadUDPIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadSpeedLimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadMobile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadTCPIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadAPN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label29 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtReadCharacteristic = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label21 = new System.Windows.Forms.Label();
            this.txtReadDriverLicense = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dtRead = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtReadAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadDirverLicID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadDriverID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtReadPwd = new System.Windows.Forms.TextBox();
            this.txtReadID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lvDriver = new System.Windows.Forms.ListView();
            this.ColDriverNo = new System.Windows.Forms.ColumnHeader();
            this.ColDriverName = new System.Windows.Forms.ColumnHeader();
            this.ColPwd = new System.Windows.Forms.ColumnHeader();
            this.ColDriverID = new System.Windows.Forms.ColumnHeader();
            this.ColDriverLicID = new System.Windows.Forms.ColumnHeader();
            this.ColAddress = new System.Windows.Forms.ColumnHeader();
            this.ColGroup = new System.Windows.Forms.ColumnHeader();
            this.ColCardNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.combICType = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblCheckCard = new System.Windows.Forms.Label();
            this.radioMingHua = new System.Windows.Forms.RadioButton();
            this.Btn_Import = new DevComponents.DotNetBar.ButtonX();
            this.radioOther = new System.Windows.Forms.RadioButton();
            this.Btn_export = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.lvDriver);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(824, 657);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 239, 239);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.txtWriteTCPPort);
            this.panel1.Controls.Add(this.btnRead);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.lblWrite);
            this.panel1.Controls.Add(this.btnWrite);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 176);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 481);
            this.panel1.TabIndex = 64;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblHardVer);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.btnComDisConnect);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblCom);
            this.groupBox1.Controls.Add(this.cboBaundRate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboComNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnComConnect);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 77);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "端口设置";
            // 
            // lblHardVer
            // 
            this.lblHardVer.Location = new System.Drawing.Point(62, 49);
            this.lblHardVer.Name = "lblHardVer";
            this.lblHardVer.Size = new System.Drawing.Size(175, 23);
            this.lblHardVer.TabIndex = 32;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.Location = new System.Drawing.Point(471, 49);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSearch.TabIndex = 33;
            this.btnSearch.Text = "自动测卡";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 31;
            this.label16.Text = "硬件版本";
            // 
            // btnComDisConnect
            // 
            this.btnComDisConnect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnComDisConnect.Location = new System.Drawing.Point(254, 49);
            this.btnComDisConnect.Name = "btnComDisConnect";
            this.btnComDisConnect.Size = new System.Drawing.Size(69, 23);
            this.btnComDisConnect.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnComDisConnect.TabIndex = 30;
            this.btnComDisConnect.Text = "断开连接";
            this.btnComDisConnect.Click += new System.EventHandler(this.btnComDisConnect_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(428, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 21);
            this.label4.TabIndex = 29;
            this.label4.Text = "提示：";
            // 
            // lblCom
            // 
            this.lblCom.ForeColor = System.Drawing.Color.Red;
            this.lblCom.Location = new System.Drawing.Point(469, 23);
            this.lblCom.Name = "lblCom";
            this.lblCom.Size = new System.Drawing.Size(317, 21);
            this.lblCom.TabIndex = 28;
            // 
            // cboBaundRate
            // 
            this.cboBaundRate.FormattingEnabled = true;
            this.cboBaundRate.Location = new System.Drawing.Point(168, 24);
            this.cboBaundRate.Name = "cboBaundRate";
            this.cboBaundRate.Size = new System.Drawing.Size(71, 20);
            this.cboBaundRate.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "波特率:";
            // 
            // cboComNo
            // 
            this.cboComNo.FormattingEnabled = true;
            this.cboComNo.Location = new System.Drawing.Point(61, 24);
            this.cboComNo.Name = "cboComNo";
            this.cboComNo.Size = new System.Drawing.Size(53, 20);
            this.cboComNo.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "端口号:";
            // 
            // btnComConnect
            // 
            this.btnComConnect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnComConnect.Location = new System.Drawing.Point(254, 21);
            this.btnComConnect.Name = "btnComConnect";
            this.btnComConnect.Size = new System.Drawing.Size(69, 23);
            this.btnComConnect.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnComConnect.TabIndex = 25;
            this.btnComConnect.Text = "连    接";
            this.btnComConnect.Click += new System.EventHandler(this.btnComConnect_Click);
            // 
            // txtWriteTCPPort
            // 
            this.txtWriteTCPPort.Location = new System.Drawing.Point(694, 294);
            this.txtWriteTCPPort.MaxLength = 100;
            this.txtWriteTCPPort.Name = "txtWriteTCPPort";
            this.txtWriteTCPPort.Size = new System.Drawing.Size(70, 21);
            this.txtWriteTCPPort.TabIndex = 63;
            // 
            // btnRead
            // 
            this.btnRead.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRead.Location = new System.Drawing.Point(298, 442);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnRead.TabIndex = 25;
            this.btnRead.Text = "读卡";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtWriteSpeedLimit);
            this.groupBox4.Controls.Add(this.txtWriteUDPPort);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.txtWriteMobile);
            this.groupBox4.Controls.Add(this.txtWriteUDPIP);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.txtWriteTCPIP);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.txtWriteAPN);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.dtWrite);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.txtWriteDriverLicense);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.txtDirverLicID);
            this.groupBox4.Controls.Add(this.txtAddress);
            this.groupBox4.Controls.Add(this.txtDriverID);
            this.groupBox4.Controls.Add(this.txtDriverName);
            this.groupBox4.Controls.Add(this.txtWriteID);
            this.groupBox4.Controls.Add(this.txtWritePwd);
            this.groupBox4.Controls.Add(this.txtWriteCharacteristic);
            this.groupBox4.Location = new System.Drawing.Point(406, 80);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(389, 348);
            this.groupBox4.TabIndex = 54;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "写卡数据";
            // 
            // txtWriteSpeedLimit
            // 
            this.txtWriteSpeedLimit.Location = new System.Drawing.Point(288, 296);
            this.txtWriteSpeedLimit.MaxLength = 3;
            this.txtWriteSpeedLimit.Name = "txtWriteSpeedLimit";
            this.txtWriteSpeedLimit.Size = new System.Drawing.Size(70, 21);
            this.txtWriteSpeedLimit.TabIndex = 64;
            // 
            // txtWriteUDPPort
            // 
            this.txtWriteUDPPort.Location = new System.Drawing.Point(287, 240);
            this.txtWriteUDPPort.MaxLength = 100;
            this.txtWriteUDPPort.Name = "txtWriteUDPPort";
            this.txtWriteUDPPort.Size = new System.Drawing.Size(70, 21);
            this.txtWriteUDPPort.TabIndex = 64;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(253, 245);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 63;
            this.label28.Text = "端口";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(253, 218);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 62;
            this.label27.Text = "端口";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 245);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 61;
            this.label26.Text = "UDP IP";
            // 
            // txtWriteMobile
            // 
            this.txtWriteMobile.Location = new System.Drawing.Point(77, 295);
            this.txtWriteMobile.MaxLength = 15;
            this.txtWriteMobile.Name = "txtWriteMobile";
            this.txtWriteMobile.Size = new System.Drawing.Size(117, 21);
            this.txtWriteMobile.TabIndex = 60;
            // 
            // txtWriteUDPIP
            // 
            this.txtWriteUDPIP.Location = new System.Drawing.Point(78, 240);
            this.txtWriteUDPIP.MaxLength = 100;
            this.txtWriteUDPIP.Name = "txtWriteUDPIP";
            this.txtWriteUDPIP.Size = new System.Drawing.Size(169, 21);
            this.txtWriteUDPIP.TabIndex = 60;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 218);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 59;
            this.label25.Text = "TCP IP";
            // 
            // txtWriteTCPIP
            // 
            this.txtWriteTCPIP.Location = new System.Drawing.Point(79, 213);
            this.txtWriteTCPIP.MaxLength = 100;
            this.txtWriteTCPIP.Name = "txtWriteTCPIP";
            this.txtWriteTCPIP.Size = new System.Drawing.Size(168, 21);
            this.txtWriteTCPIP.TabIndex = 58;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(227, 301);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 68;
            this.label37.Text = "超速阈值";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 191);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 12);
            this.label24.TabIndex = 57;
            this.label24.Text = "APN";
            // 
            // txtWriteAPN
            // 
            this.txtWriteAPN.Location = new System.Drawing.Point(79, 186);
            this.txtWriteAPN.MaxLength = 100;
            this.txtWriteAPN.Name = "txtWriteAPN";
            this.txtWriteAPN.Size = new System.Drawing.Size(279, 21);
            this.txtWriteAPN.TabIndex = 56;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 301);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 68;
            this.label36.Text = "本机号码";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(268, 157);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 55;
            this.label23.Text = "(不确定可不填)";
            this.label23.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 159);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 54;
            this.label22.Text = "特征系数";
            // 
            // txtWriteCharacteristic
            // 
            this.txtWriteCharacteristic.Location = new System.Drawing.Point(78, 154);
            this.txtWriteCharacteristic.MaxLength = 100;
            this.txtWriteCharacteristic.Name = "txtWriteCharacteristic";
            this.txtWriteCharacteristic.Size = new System.Drawing.Size(279, 21);
            this.txtWriteCharacteristic.TabIndex = 53;
            // 
            // dtWrite
            // 
            this.dtWrite.Location = new System.Drawing.Point(87, 269);
            this.dtWrite.Name = "dtWrite";
            this.dtWrite.Size = new System.Drawing.Size(280, 21);
            this.dtWrite.TabIndex = 52;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 275);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "驾驶证有效期";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(9, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 49;
            this.label5.Text = "驾驶证号码";
            // 
            // txtWriteDriverLicense
            // 
            this.txtWriteDriverLicense.Location = new System.Drawing.Point(79, 126);
            this.txtWriteDriverLicense.Name = "txtWriteDriverLicense";
            this.txtWriteDriverLicense.Size = new System.Drawing.Size(279, 21);
            this.txtWriteDriverLicense.TabIndex = 48;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(171, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 47;
            this.label7.Text = "身份证号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(10, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 46;
            this.label6.Text = "从业资格证";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(9, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 45;
            this.label9.Text = "发证机关";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(171, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 44;
            this.label10.Text = "司机密码";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(9, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 44;
            this.label19.Text = "司机代码";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(9, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 44;
            this.label20.Text = "姓名";
            // 
            // txtDirverLicID
            // 
            this.txtDirverLicID.Location = new System.Drawing.Point(77, 73);
            this.txtDirverLicID.Name = "txtDirverLicID";
            this.txtDirverLicID.Size = new System.Drawing.Size(281, 21);
            this.txtDirverLicID.TabIndex = 42;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(78, 100);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(280, 21);
            this.txtAddress.TabIndex = 43;
            // 
            // txtDriverID
            // 
            this.txtDriverID.Location = new System.Drawing.Point(230, 45);
            this.txtDriverID.Name = "txtDriverID";
            this.txtDriverID.Size = new System.Drawing.Size(128, 21);
            this.txtDriverID.TabIndex = 32;
            // 
            // txtDriverName
            // 
            this.txtDriverName.Location = new System.Drawing.Point(77, 45);
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(78, 21);
            this.txtDriverName.TabIndex = 32;
            // 
            // txtWriteID
            // 
            this.txtWriteID.Location = new System.Drawing.Point(77, 18);
            this.txtWriteID.Name = "txtWriteID";
            this.txtWriteID.Size = new System.Drawing.Size(78, 21);
            this.txtWriteID.TabIndex = 32;
            // 
            // txtWritePwd
            // 
            this.txtWritePwd.Location = new System.Drawing.Point(230, 18);
            this.txtWritePwd.Name = "txtWritePwd";
            this.txtWritePwd.Size = new System.Drawing.Size(128, 21);
            this.txtWritePwd.TabIndex = 33;
            // 
            // lblWrite
            // 
            this.lblWrite.ForeColor = System.Drawing.Color.Red;
            this.lblWrite.Location = new System.Drawing.Point(404, 442);
            this.lblWrite.Name = "lblWrite";
            this.lblWrite.Size = new System.Drawing.Size(282, 23);
            this.lblWrite.TabIndex = 28;
            this.lblWrite.Text = "lblWrite";
            // 
            // btnWrite
            // 
            this.btnWrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWrite.Location = new System.Drawing.Point(721, 442);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(74, 23);
            this.btnWrite.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnWrite.TabIndex = 46;
            this.btnWrite.Text = "写卡";
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtReadUDPPort);
            this.groupBox2.Controls.Add(this.txtReadTCPPort);
            this.groupBox2.Controls.Add(this.txtReadUDPIP);
            this.groupBox2.Controls.Add(this.txtReadSpeedLimit);
            this.groupBox2.Controls.Add(this.txtReadMobile);
            this.groupBox2.Controls.Add(this.txtReadTCPIP);
            this.groupBox2.Controls.Add(this.txtReadAPN);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.txtReadCharacteristic);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.txtReadDriverLicense);
            this.groupBox2.Controls.Add(this.dtRead);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtReadAddress);
            this.groupBox2.Controls.Add(this.txtReadDirverLicID);
            this.groupBox2.Controls.Add(this.txtReadDriverID);
            this.groupBox2.Controls.Add(this.txtReadName);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtReadPwd);
            this.groupBox2.Controls.Add(this.txtReadID);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox2.Location = new System.Drawing.Point(3, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(397, 348);
            this.groupBox2.TabIndex = 53;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "读卡写卡";
            // 
            // txtReadUDPPort
            // 
            this.txtReadUDPPort.Border.Class = "TextBoxBorder";
            this.txtReadUDPPort.Enabled = false;
            this.txtReadUDPPort.Location = new System.Drawing.Point(295, 236);
            this.txtReadUDPPort.MaxLength = 100;
            this.txtReadUDPPort.Name = "txtReadUDPPort";
            this.txtReadUDPPort.Size = new System.Drawing.Size(85, 21);
            this.txtReadUDPPort.TabIndex = 78;
            // 
            // txtReadTCPPort
            // 
            this.txtReadTCPPort.Border.Class = "TextBoxBorder";
            this.txtReadTCPPort.Enabled = false;
            this.txtReadTCPPort.Location = new System.Drawing.Point(295, 209);
            this.txtReadTCPPort.MaxLength = 100;
            this.txtReadTCPPort.Name = "txtReadTCPPort";
            this.txtReadTCPPort.Size = new System.Drawing.Size(85, 21);
            this.txtReadTCPPort.TabIndex = 77;
            // 
            // txtReadUDPIP
            // 
            this.txtReadUDPIP.Border.Class = "TextBoxBorder";
            this.txtReadUDPIP.Enabled = false;
            this.txtReadUDPIP.Location = new System.Drawing.Point(89, 236);
            this.txtReadUDPIP.MaxLength = 100;
            this.txtReadUDPIP.Name = "txtReadUDPIP";
            this.txtReadUDPIP.Size = new System.Drawing.Size(169, 21);
            this.txtReadUDPIP.TabIndex = 76;
            // 
            // txtReadSpeedLimit
            // 
            this.txtReadSpeedLimit.Border.Class = "TextBoxBorder";
            this.txtReadSpeedLimit.Enabled = false;
            this.txtReadSpeedLimit.Location = new System.Drawing.Point(295, 296);
            this.txtReadSpeedLimit.MaxLength = 100;
            this.txtReadSpeedLimit.Name = "txtReadSpeedLimit";
            this.txtReadSpeedLimit.Size = new System.Drawing.Size(85, 21);
            this.txtReadSpeedLimit.TabIndex = 75;
            // 
            // txtReadMobile
            // 
            this.txtReadMobile.Border.Class = "TextBoxBorder";
            this.txtReadMobile.Enabled = false;
            this.txtReadMobile.Location = new System.Drawing.Point(89, 296);
            this.txtReadMobile.MaxLength = 100;
            this.txtReadMobile.Name = "txtReadMobile";
            this.txtReadMobile.Size = new System.Drawing.Size(103, 21);
            this.txtReadMobile.TabIndex = 75;
            // 
            // txtReadTCPIP
            // 
            this.txtReadTCPIP.Border.Class = "TextBoxBorder";
            this.txtReadTCPIP.Enabled = false;
            this.txtReadTCPIP.Location = new System.Drawing.Point(89, 209);
            this.txtReadTCPIP.MaxLength = 100;
            this.txtReadTCPIP.Name = "txtReadTCPIP";
            this.txtReadTCPIP.Size = new System.Drawing.Size(169, 21);
            this.txtReadTCPIP.TabIndex = 75;
            // 
            // txtReadAPN
            // 
            this.txtReadAPN.Border.Class = "TextBoxBorder";
            this.txtReadAPN.Enabled = false;
            this.txtReadAPN.Location = new System.Drawing.Point(89, 182);
            this.txtReadAPN.MaxLength = 100;
            this.txtReadAPN.Name = "txtReadAPN";
            this.txtReadAPN.Size = new System.Drawing.Size(290, 21);
            this.txtReadAPN.TabIndex = 74;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(262, 240);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 72;
            this.label29.Text = "端口";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(236, 301);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 68;
            this.label35.Text = "超速阈值";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(262, 213);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 71;
            this.label30.Text = "端口";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(21, 301);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 68;
            this.label34.Text = "本机号码";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(19, 241);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 70;
            this.label31.Text = "UDP IP";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(21, 214);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 68;
            this.label32.Text = "TCP IP";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(21, 187);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(23, 12);
            this.label33.TabIndex = 66;
            this.label33.Text = "APN";
            // 
            // txtReadCharacteristic
            // 
            this.txtReadCharacteristic.Border.Class = "TextBoxBorder";
            this.txtReadCharacteristic.Enabled = false;
            this.txtReadCharacteristic.Location = new System.Drawing.Point(90, 155);
            this.txtReadCharacteristic.MaxLength = 100;
            this.txtReadCharacteristic.Name = "txtReadCharacteristic";
            this.txtReadCharacteristic.Size = new System.Drawing.Size(290, 21);
            this.txtReadCharacteristic.TabIndex = 63;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 160);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 62;
            this.label21.Text = "特征系数";
            // 
            // txtReadDriverLicense
            // 
            this.txtReadDriverLicense.Border.Class = "TextBoxBorder";
            this.txtReadDriverLicense.Enabled = false;
            this.txtReadDriverLicense.Location = new System.Drawing.Point(90, 128);
            this.txtReadDriverLicense.Name = "txtReadDriverLicense";
            this.txtReadDriverLicense.Size = new System.Drawing.Size(290, 21);
            this.txtReadDriverLicense.TabIndex = 61;
            // 
            // dtRead
            // 
            this.dtRead.Location = new System.Drawing.Point(90, 269);
            this.dtRead.Name = "dtRead";
            this.dtRead.Size = new System.Drawing.Size(290, 21);
            this.dtRead.TabIndex = 60;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 275);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 59;
            this.label17.Text = "驾驶证有效期";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 133);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 58;
            this.label18.Text = "驾驶证号码";
            // 
            // txtReadAddress
            // 
            this.txtReadAddress.Border.Class = "TextBoxBorder";
            this.txtReadAddress.Enabled = false;
            this.txtReadAddress.Location = new System.Drawing.Point(91, 101);
            this.txtReadAddress.Name = "txtReadAddress";
            this.txtReadAddress.Size = new System.Drawing.Size(289, 21);
            this.txtReadAddress.TabIndex = 56;
            // 
            // txtReadDirverLicID
            // 
            this.txtReadDirverLicID.Border.Class = "TextBoxBorder";
            this.txtReadDirverLicID.Enabled = false;
            this.txtReadDirverLicID.Location = new System.Drawing.Point(91, 74);
            this.txtReadDirverLicID.Name = "txtReadDirverLicID";
            this.txtReadDirverLicID.Size = new System.Drawing.Size(289, 21);
            this.txtReadDirverLicID.TabIndex = 55;
            // 
            // txtReadDriverID
            // 
            this.txtReadDriverID.Border.Class = "TextBoxBorder";
            this.txtReadDriverID.Enabled = false;
            this.txtReadDriverID.Location = new System.Drawing.Point(241, 47);
            this.txtReadDriverID.Name = "txtReadDriverID";
            this.txtReadDriverID.Size = new System.Drawing.Size(139, 21);
            this.txtReadDriverID.TabIndex = 54;
            // 
            // txtReadName
            // 
            this.txtReadName.Border.Class = "TextBoxBorder";
            this.txtReadName.Enabled = false;
            this.txtReadName.Location = new System.Drawing.Point(90, 46);
            this.txtReadName.Name = "txtReadName";
            this.txtReadName.Size = new System.Drawing.Size(79, 21);
            this.txtReadName.TabIndex = 53;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(181, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 52;
            this.label15.Text = "司机密码";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(182, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 51;
            this.label11.Text = "身份证号";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 103);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 50;
            this.label12.Text = "发证机关";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 49;
            this.label13.Text = "从业资格证";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 48;
            this.label14.Text = "姓名";
            // 
            // txtReadPwd
            // 
            this.txtReadPwd.Enabled = false;
            this.txtReadPwd.Location = new System.Drawing.Point(240, 19);
            this.txtReadPwd.Name = "txtReadPwd";
            this.txtReadPwd.Size = new System.Drawing.Size(140, 21);
            this.txtReadPwd.TabIndex = 40;
            // 
            // txtReadID
            // 
            this.txtReadID.Enabled = false;
            this.txtReadID.Location = new System.Drawing.Point(90, 18);
            this.txtReadID.Name = "txtReadID";
            this.txtReadID.Size = new System.Drawing.Size(78, 21);
            this.txtReadID.TabIndex = 37;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 29;
            this.label8.Text = "司机代码";
            // 
            // lvDriver
            // 
            this.lvDriver.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColDriverNo,
            this.ColDriverName,
            this.ColPwd,
            this.ColDriverID,
            this.ColDriverLicID,
            this.ColAddress,
            this.ColGroup,
            this.ColCardNo,
            this.columnHeader1,
            this.columnHeader2});
            this.lvDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDriver.FullRowSelect = true;
            this.lvDriver.GridLines = true;
            this.lvDriver.Location = new System.Drawing.Point(0, 61);
            this.lvDriver.MultiSelect = false;
            this.lvDriver.Name = "lvDriver";
            this.lvDriver.Size = new System.Drawing.Size(824, 596);
            this.lvDriver.TabIndex = 52;
            this.lvDriver.Tag = "双击司机填写写卡数据 ";
            this.lvDriver.UseCompatibleStateImageBehavior = false;
            this.lvDriver.View = System.Windows.Forms.View.Details;
            this.lvDriver.DoubleClick += new System.EventHandler(this.lvDriver_DoubleClick);
            // 
            // ColDriverNo
            // 
            this.ColDriverNo.Text = "司机ID";
            this.ColDriverNo.Width = 49;
            // 
            // ColDriverName
            // 
            this.ColDriverName.Text = "姓名";
            this.ColDriverName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ColDriverName.Width = 72;
            // 
            // ColPwd
            // 
            this.ColPwd.Text = "密码";
            this.ColPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ColPwd.Width = 80;
            // 
            // ColDriverID
            // 
            this.ColDriverID.Text = "身份证号";
            this.ColDriverID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ColDriverID.Width = 100;
            // 
            // ColDriverLicID
            // 
            this.ColDriverLicID.Text = "从业资格证";
            this.ColDriverLicID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ColDriverLicID.Width = 150;
            // 
            // ColAddress
            // 
            this.ColAddress.Text = "发证机关";
            this.ColAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ColAddress.Width = 150;
            // 
            // ColGroup
            // 
            this.ColGroup.Text = "分组名称";
            this.ColGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ColGroup.Width = 0;
            // 
            // ColCardNo
            // 
            this.ColCardNo.Text = "卡号";
            this.ColCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ColCardNo.Width = 0;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "驾驶证号";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "驾驶证有效期";
            this.columnHeader2.Width = 120;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.radioMingHua);
            this.panel2.Controls.Add(this.Btn_Import);
            this.panel2.Controls.Add(this.radioOther);
            this.panel2.Controls.Add(this.Btn_export);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(824, 61);
            this.panel2.TabIndex = 65;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.combICType);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(148, 52);
            this.groupBox5.TabIndex = 51;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "读写卡器选择";
            // 
            // combICType
            // 
            this.combICType.FormattingEnabled = true;
            this.combICType.Items.AddRange(new object[] {
            "明华IC4442",
            "明华ICAT24C02",
            "明华ICAT24C04",
            "明华ICAT24C08",
            "明华ICAT24C64",
            "其他厂家"});
            this.combICType.Location = new System.Drawing.Point(12, 20);
            this.combICType.Name = "combICType";
            this.combICType.Size = new System.Drawing.Size(121, 20);
            this.combICType.TabIndex = 2;
            this.combICType.SelectedIndexChanged += new System.EventHandler(this.combICType_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblCheckCard);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox3.Location = new System.Drawing.Point(662, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(41, 23);
            this.groupBox3.TabIndex = 45;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "测卡";
            this.groupBox3.Visible = false;
            // 
            // lblCheckCard
            // 
            this.lblCheckCard.Location = new System.Drawing.Point(6, 19);
            this.lblCheckCard.Name = "lblCheckCard";
            this.lblCheckCard.Size = new System.Drawing.Size(35, 19);
            this.lblCheckCard.TabIndex = 36;
            this.lblCheckCard.Text = "提示：";
            // 
            // radioMingHua
            // 
            this.radioMingHua.AutoSize = true;
            this.radioMingHua.Location = new System.Drawing.Point(684, 29);
            this.radioMingHua.Name = "radioMingHua";
            this.radioMingHua.Size = new System.Drawing.Size(107, 16);
            this.radioMingHua.TabIndex = 1;
            this.radioMingHua.TabStop = true;
            this.radioMingHua.Text = "明华IC读写卡器";
            this.radioMingHua.UseVisualStyleBackColor = true;
            this.radioMingHua.Visible = false;
            this.radioMingHua.CheckedChanged += new System.EventHandler(this.radioMingHua_CheckedChanged);
            // 
            // Btn_Import
            // 
            this.Btn_Import.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Import.Location = new System.Drawing.Point(162, 23);
            this.Btn_Import.Name = "Btn_Import";
            this.Btn_Import.Size = new System.Drawing.Size(75, 23);
            this.Btn_Import.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Import.TabIndex = 49;
            this.Btn_Import.Text = "导入XML文件";
            this.Btn_Import.Click += new System.EventHandler(this.Btn_Import_Click);
            // 
            // radioOther
            // 
            this.radioOther.AutoSize = true;
            this.radioOther.Location = new System.Drawing.Point(720, 21);
            this.radioOther.Name = "radioOther";
            this.radioOther.Size = new System.Drawing.Size(71, 16);
            this.radioOther.TabIndex = 0;
            this.radioOther.TabStop = true;
            this.radioOther.Text = "其他厂家";
            this.radioOther.UseVisualStyleBackColor = true;
            this.radioOther.Visible = false;
            this.radioOther.CheckedChanged += new System.EventHandler(this.radioOther_CheckedChanged);
            // 
            // Btn_export
            // 
            this.Btn_export.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_export.Location = new System.Drawing.Point(258, 23);
            this.Btn_export.Name = "Btn_export";
            this.Btn_export.Size = new System.Drawing.Size(75, 23);
            this.Btn_export.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_export.TabIndex = 50;
            this.Btn_export.Text = "导出XML";
            this.Btn_export.Click += new System.EventHandler(this.Btn_export_Click);
            // 
            // FrmCardMgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 657);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmCardMgr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "接触式IC卡写卡软件V2.2_20140506";
            this.Load += new System.EventHandler(this.FrmCardMgr_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCardMgr_FormClosed);
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX btnComConnect;
        private System.Windows.Forms.ComboBox cboBaundRate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboComNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCom;
        private System.Windows.Forms.Label lblWrite;
        private DevComponents.DotNetBar.ButtonX btnRead;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblCheckCard;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.ButtonX btnWrite;
        private DevComponents.DotNetBar.ButtonX Btn_Import;
        private DevComponents.DotNetBar.ButtonX Btn_export;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btnComDisConnect;
        private System.Windows.Forms.Label lblHardVer;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioMingHua;
        private System.Windows.Forms.RadioButton radioOther;
        private System.Windows.Forms.ListView lvDriver;
        private System.Windows.Forms.ColumnHeader ColDriverNo;
        private System.Windows.Forms.ColumnHeader ColDriverName;
        private System.Windows.Forms.ColumnHeader ColPwd;
        private System.Windows.Forms.ColumnHeader ColDriverID;
        private System.Windows.Forms.ColumnHeader ColDriverLicID;
        private System.Windows.Forms.ColumnHeader ColAddress;
        private System.Windows.Forms.ColumnHeader ColGroup;
        private System.Windows.Forms.ColumnHeader ColCardNo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DateTimePicker dtWrite;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtWriteDriverLicense;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtDirverLicID;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtDriverID;
        private System.Windows.Forms.TextBox txtDriverName;
        private System.Windows.Forms.TextBox txtWriteID;
        private System.Windows.Forms.TextBox txtWritePwd;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadDriverLicense;
        private System.Windows.Forms.DateTimePicker dtRead;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadDirverLicID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadDriverID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtReadPwd;
        private System.Windows.Forms.TextBox txtReadID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox combICType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadCharacteristic;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtWriteCharacteristic;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtWriteAPN;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtWriteUDPIP;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtWriteTCPIP;
        private System.Windows.Forms.TextBox txtWriteTCPPort;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtWriteUDPPort;
        private System.Windows.Forms.Label label28;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadUDPPort;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadTCPPort;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadUDPIP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadTCPIP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadAPN;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtWriteSpeedLimit;
        private System.Windows.Forms.TextBox txtWriteMobile;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadSpeedLimit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadMobile;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
    }
}

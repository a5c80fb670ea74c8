namespace LogXUser
{
	partial class LogXUser
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		

		#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogXUser));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.iPort = new System.IO.Ports.SerialPort(this.components);
            this.LblConnection = new System.Windows.Forms.Label();
            this.IMEI_Lbl = new System.Windows.Forms.Label();
            this.NameIMEI = new System.Windows.Forms.Label();
            this.iConfiguration = new System.Windows.Forms.TabPage();
            this.HMIDetails = new System.Windows.Forms.TabControl();
            this.iBasicConfiguration = new System.Windows.Forms.TabPage();
            this.cBISIP = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.FrameLabel = new System.Windows.Forms.Label();
            this.Noofframes = new System.Windows.Forms.TextBox();
            this.dbttxtbx = new System.Windows.Forms.TextBox();
            this.dbt = new System.Windows.Forms.Label();
            this.sut = new System.Windows.Forms.Label();
            this.suttxtbox = new System.Windows.Forms.TextBox();
            this.IPAddress4 = new System.Windows.Forms.TextBox();
            this.IPAddress3 = new System.Windows.Forms.TextBox();
            this.IPAddress2 = new System.Windows.Forms.TextBox();
            this.SaveBS = new System.Windows.Forms.Button();
            this.LblSIPA = new System.Windows.Forms.Label();
            this.IPAddress1 = new System.Windows.Forms.TextBox();
            this.LblSP = new System.Windows.Forms.Label();
            this.ServerPort = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.APNNumber = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.NoOfDev = new System.Windows.Forms.TextBox();
            this.iDevices = new System.Windows.Forms.TabPage();
            this.HomePanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.EXPORT = new System.Windows.Forms.Button();
            this.DGVDeviceDetails = new System.Windows.Forms.DataGridView();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceAddressGV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.DeviceAddressInput = new System.Windows.Forms.TextBox();
            this.DeviceNameDropDn = new System.Windows.Forms.ComboBox();
            this.DeviceTypeDropDn = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AddDevices = new System.Windows.Forms.Button();
            this.ManuCodeInput = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SaveDevices = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RelDate = new System.Windows.Forms.Label();
            this.SoftVer = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.iConnectionPage = new System.Windows.Forms.TabPage();
            this.ConnectionPanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.UpdateDbFrmIntrnt = new System.Windows.Forms.Button();
            this.DGVScanDevices = new System.Windows.Forms.DataGridView();
            this.ScanSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScanDeviceAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScanDeviceMake = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ScanStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckStatusBtn = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.SaveConnect = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cBPortNames = new System.Windows.Forms.ComboBox();
            this.GetPorts = new System.Windows.Forms.Button();
            this.iTabControl = new System.Windows.Forms.TabControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iConfiguration.SuspendLayout();
            this.HMIDetails.SuspendLayout();
            this.iBasicConfiguration.SuspendLayout();
            this.iDevices.SuspendLayout();
            this.HomePanel.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVDeviceDetails)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.iConnectionPage.SuspendLayout();
            this.ConnectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVScanDevices)).BeginInit();
            this.iTabControl.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // iPort
            // 
            this.iPort.PortName = "\"\"";
            // 
            // LblConnection
            // 
            resources.ApplyResources(this.LblConnection, "LblConnection");
            this.LblConnection.ForeColor = System.Drawing.Color.Crimson;
            this.LblConnection.Name = "LblConnection";
            // 
            // IMEI_Lbl
            // 
            resources.ApplyResources(this.IMEI_Lbl, "IMEI_Lbl");
            this.IMEI_Lbl.ForeColor = System.Drawing.Color.MidnightBlue;
            this.IMEI_Lbl.Name = "IMEI_Lbl";
            // 
            // NameIMEI
            // 
            resources.ApplyResources(this.NameIMEI, "NameIMEI");
            this.NameIMEI.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NameIMEI.ForeColor = System.Drawing.Color.Navy;
            this.NameIMEI.Name = "NameIMEI";
            // 
            // iConfiguration
            // 
            this.iConfiguration.Controls.Add(this.HMIDetails);
            resources.ApplyResources(this.iConfiguration, "iConfiguration");
            this.iConfiguration.Name = "iConfiguration";
            this.iConfiguration.UseVisualStyleBackColor = true;
            // 
            // HMIDetails
            // 
            this.HMIDetails.Controls.Add(this.iBasicConfiguration);
            this.HMIDetails.Controls.Add(this.iDevices);
            this.HMIDetails.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.HMIDetails, "HMIDetails");
            this.HMIDetails.Name = "HMIDetails";
            this.HMIDetails.SelectedIndex = 0;
            // 
            // iBasicConfiguration
            // 
            this.iBasicConfiguration.Controls.Add(this.cBISIP);
            this.iBasicConfiguration.Controls.Add(this.label22);
            this.iBasicConfiguration.Controls.Add(this.label24);
            this.iBasicConfiguration.Controls.Add(this.FrameLabel);
            this.iBasicConfiguration.Controls.Add(this.Noofframes);
            this.iBasicConfiguration.Controls.Add(this.dbttxtbx);
            this.iBasicConfiguration.Controls.Add(this.dbt);
            this.iBasicConfiguration.Controls.Add(this.sut);
            this.iBasicConfiguration.Controls.Add(this.suttxtbox);
            this.iBasicConfiguration.Controls.Add(this.IPAddress4);
            this.iBasicConfiguration.Controls.Add(this.IPAddress3);
            this.iBasicConfiguration.Controls.Add(this.IPAddress2);
            this.iBasicConfiguration.Controls.Add(this.SaveBS);
            this.iBasicConfiguration.Controls.Add(this.LblSIPA);
            this.iBasicConfiguration.Controls.Add(this.IPAddress1);
            this.iBasicConfiguration.Controls.Add(this.LblSP);
            this.iBasicConfiguration.Controls.Add(this.ServerPort);
            this.iBasicConfiguration.Controls.Add(this.label14);
            this.iBasicConfiguration.Controls.Add(this.APNNumber);
            this.iBasicConfiguration.Controls.Add(this.label13);
            this.iBasicConfiguration.Controls.Add(this.NoOfDev);
            resources.ApplyResources(this.iBasicConfiguration, "iBasicConfiguration");
            this.iBasicConfiguration.Name = "iBasicConfiguration";
            this.iBasicConfiguration.UseVisualStyleBackColor = true;
            // 
            // cBISIP
            // 
            resources.ApplyResources(this.cBISIP, "cBISIP");
            this.cBISIP.Name = "cBISIP";
            this.cBISIP.UseVisualStyleBackColor = true;
            this.cBISIP.CheckedChanged += new System.EventHandler(this.cBISIP_CheckedChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Name = "label22";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label24.Name = "label24";
            // 
            // FrameLabel
            // 
            resources.ApplyResources(this.FrameLabel, "FrameLabel");
            this.FrameLabel.ForeColor = System.Drawing.Color.Black;
            this.FrameLabel.Name = "FrameLabel";
            // 
            // Noofframes
            // 
            resources.ApplyResources(this.Noofframes, "Noofframes");
            this.Noofframes.Name = "Noofframes";
            // 
            // dbttxtbx
            // 
            resources.ApplyResources(this.dbttxtbx, "dbttxtbx");
            this.dbttxtbx.Name = "dbttxtbx";
            // 
            // dbt
            // 
            resources.ApplyResources(this.dbt, "dbt");
            this.dbt.ForeColor = System.Drawing.Color.Black;
            this.dbt.Name = "dbt";
            // 
            // sut
            // 
            resources.ApplyResources(this.sut, "sut");
            this.sut.ForeColor = System.Drawing.Color.Black;
            this.sut.Name = "sut";
            // 
            // suttxtbox
            // 
            resources.ApplyResources(this.suttxtbox, "suttxtbox");
            this.suttxtbox.Name = "suttxtbox";
            // 
            // IPAddress4
            // 
            resources.ApplyResources(this.IPAddress4, "IPAddress4");
            this.IPAddress4.Name = "IPAddress4";
            // 
            // IPAddress3
            // 
            resources.ApplyResources(this.IPAddress3, "IPAddress3");
            this.IPAddress3.Name = "IPAddress3";
            // 
            // IPAddress2
            // 
            resources.ApplyResources(this.IPAddress2, "IPAddress2");
            this.IPAddress2.Name = "IPAddress2";
            // 
            // SaveBS
            // 
            resources.ApplyResources(this.SaveBS, "SaveBS");
            this.SaveBS.Name = "SaveBS";
            this.SaveBS.UseVisualStyleBackColor = true;
            this.SaveBS.Click += new System.EventHandler(this.SaveBS_Click);
            // 
            // LblSIPA
            // 
            resources.ApplyResources(this.LblSIPA, "LblSIPA");
            this.LblSIPA.ForeColor = System.Drawing.Color.Black;
            this.LblSIPA.Name = "LblSIPA";
            // 
            // IPAddress1
            // 
            resources.ApplyResources(this.IPAddress1, "IPAddress1");
            this.IPAddress1.Name = "IPAddress1";
            // 
            // LblSP
            // 
            resources.ApplyResources(this.LblSP, "LblSP");
            this.LblSP.ForeColor = System.Drawing.Color.Black;
            this.LblSP.Name = "LblSP";
            // 
            // ServerPort
            // 
            resources.ApplyResources(this.ServerPort, "ServerPort");
            this.ServerPort.Name = "ServerPort";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // APNNumber
            // 
            resources.ApplyResources(this.APNNumber, "APNNumber");
            this.APNNumber.Name = "APNNumber";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // NoOfDev
            // 
            resources.ApplyResources(this.NoOfDev, "NoOfDev");
            this.NoOfDev.Name = "NoOfDev";
            // 
            // iDevices
            // 
            this.iDevices.Controls.Add(this.HomePanel);
            resources.ApplyResources(this.iDevices, "iDevices");
            this.iDevices.Name = "iDevices";
            this.iDevices.UseVisualStyleBackColor = true;
            // 
            // HomePanel
            // 
            this.HomePanel.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.HomePanel, "HomePanel");
            this.HomePanel.Name = "HomePanel";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.button1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.EXPORT, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.DGVDeviceDetails, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.SaveDevices, 0, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Lavender;
            this.tableLayoutPanel3.SetColumnSpan(this.button1, 2);
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // EXPORT
            // 
            this.EXPORT.BackColor = System.Drawing.Color.DarkCyan;
            resources.ApplyResources(this.EXPORT, "EXPORT");
            this.EXPORT.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.EXPORT.Name = "EXPORT";
            this.EXPORT.UseCompatibleTextRendering = true;
            this.EXPORT.UseVisualStyleBackColor = false;
            this.EXPORT.Click += new System.EventHandler(this.EXPORT_Click);
            // 
            // DGVDeviceDetails
            // 
            this.DGVDeviceDetails.AllowUserToOrderColumns = true;
            this.DGVDeviceDetails.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DGVDeviceDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGVDeviceDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVDeviceDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.DGVDeviceDetails, "DGVDeviceDetails");
            this.DGVDeviceDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerialNumber,
            this.DeviceType,
            this.DeviceName,
            this.DeviceAddressGV,
            this.ManuCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVDeviceDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVDeviceDetails.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.DGVDeviceDetails.Name = "DGVDeviceDetails";
            this.DGVDeviceDetails.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DGVDeviceDetails.RowTemplate.Height = 25;
            this.DGVDeviceDetails.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // SerialNumber
            // 
            this.SerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.SerialNumber, "SerialNumber");
            this.SerialNumber.Name = "SerialNumber";
            // 
            // DeviceType
            // 
            this.DeviceType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DeviceType, "DeviceType");
            this.DeviceType.Name = "DeviceType";
            // 
            // DeviceName
            // 
            this.DeviceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DeviceName, "DeviceName");
            this.DeviceName.Name = "DeviceName";
            // 
            // DeviceAddressGV
            // 
            this.DeviceAddressGV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DeviceAddressGV, "DeviceAddressGV");
            this.DeviceAddressGV.Name = "DeviceAddressGV";
            // 
            // ManuCode
            // 
            this.ManuCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.ManuCode, "ManuCode");
            this.ManuCode.Name = "ManuCode";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.DeviceAddressInput, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.DeviceNameDropDn, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.DeviceTypeDropDn, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label12, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.AddDevices, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.ManuCodeInput, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // DeviceAddressInput
            // 
            this.DeviceAddressInput.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.DeviceAddressInput, "DeviceAddressInput");
            this.DeviceAddressInput.Name = "DeviceAddressInput";
            // 
            // DeviceNameDropDn
            // 
            resources.ApplyResources(this.DeviceNameDropDn, "DeviceNameDropDn");
            this.DeviceNameDropDn.FormattingEnabled = true;
            this.DeviceNameDropDn.Name = "DeviceNameDropDn";
            this.DeviceNameDropDn.SelectedIndexChanged += new System.EventHandler(this.DeviceNameDropDn_SelectedIndexChanged);
            // 
            // DeviceTypeDropDn
            // 
            resources.ApplyResources(this.DeviceTypeDropDn, "DeviceTypeDropDn");
            this.DeviceTypeDropDn.FormattingEnabled = true;
            this.DeviceTypeDropDn.Items.AddRange(new object[] {
            resources.GetString("DeviceTypeDropDn.Items"),
            resources.GetString("DeviceTypeDropDn.Items1")});
            this.DeviceTypeDropDn.Name = "DeviceTypeDropDn";
            this.DeviceTypeDropDn.SelectedIndexChanged += new System.EventHandler(this.DeviceTypeDropDn_SelectedIndexChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // AddDevices
            // 
            resources.ApplyResources(this.AddDevices, "AddDevices");
            this.AddDevices.BackColor = System.Drawing.Color.Gainsboro;
            this.AddDevices.ForeColor = System.Drawing.Color.Black;
            this.AddDevices.Name = "AddDevices";
            this.AddDevices.UseCompatibleTextRendering = true;
            this.AddDevices.UseMnemonic = false;
            this.AddDevices.UseVisualStyleBackColor = true;
            this.AddDevices.Click += new System.EventHandler(this.AddDevices_Click);
            // 
            // ManuCodeInput
            // 
            this.ManuCodeInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ManuCodeInput, "ManuCodeInput");
            this.ManuCodeInput.Name = "ManuCodeInput";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // SaveDevices
            // 
            this.SaveDevices.BackColor = System.Drawing.Color.DimGray;
            this.tableLayoutPanel3.SetColumnSpan(this.SaveDevices, 2);
            resources.ApplyResources(this.SaveDevices, "SaveDevices");
            this.SaveDevices.ForeColor = System.Drawing.Color.Aqua;
            this.SaveDevices.Name = "SaveDevices";
            this.SaveDevices.UseVisualStyleBackColor = false;
            this.SaveDevices.Click += new System.EventHandler(this.SaveDevices_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.RelDate);
            this.tabPage1.Controls.Add(this.SoftVer);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // RelDate
            // 
            resources.ApplyResources(this.RelDate, "RelDate");
            this.RelDate.Name = "RelDate";
            // 
            // SoftVer
            // 
            resources.ApplyResources(this.SoftVer, "SoftVer");
            this.SoftVer.Name = "SoftVer";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // iConnectionPage
            // 
            this.iConnectionPage.BackColor = System.Drawing.Color.Transparent;
            this.iConnectionPage.Controls.Add(this.ConnectionPanel);
            resources.ApplyResources(this.iConnectionPage, "iConnectionPage");
            this.iConnectionPage.Name = "iConnectionPage";
            // 
            // ConnectionPanel
            // 
            this.ConnectionPanel.BackColor = System.Drawing.SystemColors.Window;
            this.ConnectionPanel.Controls.Add(this.label3);
            this.ConnectionPanel.Controls.Add(this.UpdateDbFrmIntrnt);
            this.ConnectionPanel.Controls.Add(this.DGVScanDevices);
            this.ConnectionPanel.Controls.Add(this.CheckStatusBtn);
            this.ConnectionPanel.Controls.Add(this.label26);
            this.ConnectionPanel.Controls.Add(this.label25);
            this.ConnectionPanel.Controls.Add(this.SaveConnect);
            this.ConnectionPanel.Controls.Add(this.label7);
            this.ConnectionPanel.Controls.Add(this.cBPortNames);
            this.ConnectionPanel.Controls.Add(this.GetPorts);
            resources.ApplyResources(this.ConnectionPanel, "ConnectionPanel");
            this.ConnectionPanel.Name = "ConnectionPanel";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Name = "label3";
            // 
            // UpdateDbFrmIntrnt
            // 
            resources.ApplyResources(this.UpdateDbFrmIntrnt, "UpdateDbFrmIntrnt");
            this.UpdateDbFrmIntrnt.Name = "UpdateDbFrmIntrnt";
            this.UpdateDbFrmIntrnt.UseVisualStyleBackColor = true;
            this.UpdateDbFrmIntrnt.Click += new System.EventHandler(this.UpdateDbFrmIntrnt_Click);
            // 
            // DGVScanDevices
            // 
            this.DGVScanDevices.AllowUserToDeleteRows = false;
            this.DGVScanDevices.AllowUserToOrderColumns = true;
            this.DGVScanDevices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVScanDevices.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DGVScanDevices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGVScanDevices.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVScanDevices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVScanDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVScanDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ScanSrNo,
            this.ScanDeviceAddress,
            this.ScanDeviceMake,
            this.ScanStatus});
            this.DGVScanDevices.GridColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.DGVScanDevices, "DGVScanDevices");
            this.DGVScanDevices.Name = "DGVScanDevices";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVScanDevices.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            // 
            // ScanSrNo
            // 
            this.ScanSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.ScanSrNo, "ScanSrNo");
            this.ScanSrNo.Name = "ScanSrNo";
            this.ScanSrNo.ReadOnly = true;
            // 
            // ScanDeviceAddress
            // 
            this.ScanDeviceAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.ScanDeviceAddress, "ScanDeviceAddress");
            this.ScanDeviceAddress.Name = "ScanDeviceAddress";
            // 
            // ScanDeviceMake
            // 
            this.ScanDeviceMake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.ScanDeviceMake, "ScanDeviceMake");
            this.ScanDeviceMake.Name = "ScanDeviceMake";
            this.ScanDeviceMake.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ScanStatus
            // 
            this.ScanStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ScanStatus.FillWeight = 150F;
            resources.ApplyResources(this.ScanStatus, "ScanStatus");
            this.ScanStatus.Name = "ScanStatus";
            this.ScanStatus.ReadOnly = true;
            // 
            // CheckStatusBtn
            // 
            resources.ApplyResources(this.CheckStatusBtn, "CheckStatusBtn");
            this.CheckStatusBtn.BackColor = System.Drawing.Color.Transparent;
            this.CheckStatusBtn.Name = "CheckStatusBtn";
            this.CheckStatusBtn.UseVisualStyleBackColor = false;
            this.CheckStatusBtn.Click += new System.EventHandler(this.CheckStatusBtn_Click);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label25.Name = "label25";
            // 
            // SaveConnect
            // 
            resources.ApplyResources(this.SaveConnect, "SaveConnect");
            this.SaveConnect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SaveConnect.Name = "SaveConnect";
            this.SaveConnect.UseVisualStyleBackColor = true;
            this.SaveConnect.Click += new System.EventHandler(this.SaveConnect_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cBPortNames
            // 
            resources.ApplyResources(this.cBPortNames, "cBPortNames");
            this.cBPortNames.FormattingEnabled = true;
            this.cBPortNames.Name = "cBPortNames";
            // 
            // GetPorts
            // 
            resources.ApplyResources(this.GetPorts, "GetPorts");
            this.GetPorts.Name = "GetPorts";
            this.GetPorts.UseVisualStyleBackColor = true;
            this.GetPorts.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // iTabControl
            // 
            this.iTabControl.Controls.Add(this.iConnectionPage);
            this.iTabControl.Controls.Add(this.iConfiguration);
            resources.ApplyResources(this.iTabControl, "iTabControl");
            this.iTabControl.Name = "iTabControl";
            this.iTabControl.SelectedIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // LogXUser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.NameIMEI);
            this.Controls.Add(this.IMEI_Lbl);
            this.Controls.Add(this.LblConnection);
            this.Controls.Add(this.iTabControl);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "LogXUser";
            this.iConfiguration.ResumeLayout(false);
            this.HMIDetails.ResumeLayout(false);
            this.iBasicConfiguration.ResumeLayout(false);
            this.iBasicConfiguration.PerformLayout();
            this.iDevices.ResumeLayout(false);
            this.HomePanel.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVDeviceDetails)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.iConnectionPage.ResumeLayout(false);
            this.ConnectionPanel.ResumeLayout(false);
            this.ConnectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVScanDevices)).EndInit();
            this.iTabControl.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private System.IO.Ports.SerialPort iPort;
		private System.Windows.Forms.Label LblConnection;
		private System.Windows.Forms.Label IMEI_Lbl;
		private System.Windows.Forms.Label NameIMEI;

		private System.Windows.Forms.TabControl HMIDetails;
		private System.Windows.Forms.TabPage iDevices;
		private System.Windows.Forms.Panel HomePanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.DataGridView DGVDeviceDetails;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.TextBox DeviceAddressInput;
		private System.Windows.Forms.ComboBox DeviceNameDropDn;
		private System.Windows.Forms.ComboBox DeviceTypeDropDn;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button AddDevices;
		private System.Windows.Forms.TextBox ManuCodeInput;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button SaveDevices;
		private System.Windows.Forms.TabPage iConnectionPage;
		private System.Windows.Forms.Panel ConnectionPanel;

		private System.Windows.Forms.TabControl iTabControl;
        private System.Windows.Forms.TabPage iBasicConfiguration;
        private System.Windows.Forms.Label FrameLabel;
        private System.Windows.Forms.TextBox Noofframes;
        private System.Windows.Forms.TextBox dbttxtbx;
        private System.Windows.Forms.Label dbt;
        private System.Windows.Forms.Label sut;
        private System.Windows.Forms.TextBox suttxtbox;
        private System.Windows.Forms.TextBox IPAddress4;
        private System.Windows.Forms.TextBox IPAddress3;
        private System.Windows.Forms.TextBox IPAddress2;
        private System.Windows.Forms.Button SaveBS;
        private System.Windows.Forms.Label LblSIPA;
        private System.Windows.Forms.TextBox IPAddress1;
        private System.Windows.Forms.Label LblSP;
        private System.Windows.Forms.TextBox ServerPort;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox APNNumber;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox NoOfDev;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button CheckStatusBtn;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Button SaveConnect;
		private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cBPortNames;
		private System.Windows.Forms.Button GetPorts;
		private System.Windows.Forms.DataGridView DGVScanDevices;
		private System.Windows.Forms.DataGridViewTextBoxColumn ScanSrNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn ScanDeviceAddress;
		private System.Windows.Forms.DataGridViewComboBoxColumn ScanDeviceMake;
		private System.Windows.Forms.DataGridViewTextBoxColumn ScanStatus;
        private System.Windows.Forms.TabPage iConfiguration;
		private System.Windows.Forms.CheckBox cBISIP;
		private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button EXPORT;
        private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button UpdateDbFrmIntrnt;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label RelDate;
		private System.Windows.Forms.Label SoftVer;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn DeviceType;
		private System.Windows.Forms.DataGridViewTextBoxColumn DeviceName;
		private System.Windows.Forms.DataGridViewTextBoxColumn DeviceAddressGV;
		private System.Windows.Forms.DataGridViewTextBoxColumn ManuCode;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
	}
}

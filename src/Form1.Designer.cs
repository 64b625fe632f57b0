namespace Garranix.Tools
{
	partial class Form1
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbIis8 = new System.Windows.Forms.RadioButton();
			this.rbIisNone = new System.Windows.Forms.RadioButton();
			this.rbIis75 = new System.Windows.Forms.RadioButton();
			this.rbIis7 = new System.Windows.Forms.RadioButton();
			this.rbIis6 = new System.Windows.Forms.RadioButton();
			this.rbIis5 = new System.Windows.Forms.RadioButton();
			this.rbIis4 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cbAspNet40 = new System.Windows.Forms.CheckBox();
			this.cbAspNet35 = new System.Windows.Forms.CheckBox();
			this.cbAspNet30 = new System.Windows.Forms.CheckBox();
			this.cbAspNet20 = new System.Windows.Forms.CheckBox();
			this.cbAspNet11 = new System.Windows.Forms.CheckBox();
			this.cbAspNet10 = new System.Windows.Forms.CheckBox();
			this.cbAsp = new System.Windows.Forms.CheckBox();
			this.gbDotNet = new System.Windows.Forms.GroupBox();
			this.cbDotNet45 = new System.Windows.Forms.CheckBox();
			this.cbWPF = new System.Windows.Forms.CheckBox();
			this.cbWF = new System.Windows.Forms.CheckBox();
			this.cbWCF = new System.Windows.Forms.CheckBox();
			this.cbCardSpace = new System.Windows.Forms.CheckBox();
			this.cbDotNet40Full = new System.Windows.Forms.CheckBox();
			this.cbDotNet40Client = new System.Windows.Forms.CheckBox();
			this.cbDotNet35 = new System.Windows.Forms.CheckBox();
			this.cbDotNet30 = new System.Windows.Forms.CheckBox();
			this.cbDotNet20 = new System.Windows.Forms.CheckBox();
			this.cbDotNet11 = new System.Windows.Forms.CheckBox();
			this.cbDotNet10 = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tbWindows = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.tbOSDetails = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tbApplications = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.tbSystem = new System.Windows.Forms.TextBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.lblDriveType4 = new System.Windows.Forms.Label();
			this.lblDriveLetter4 = new System.Windows.Forms.Label();
			this.lblDriveType3 = new System.Windows.Forms.Label();
			this.lblDriveLetter3 = new System.Windows.Forms.Label();
			this.lblDriveType2 = new System.Windows.Forms.Label();
			this.lblDriveLetter2 = new System.Windows.Forms.Label();
			this.lblDriveType1 = new System.Windows.Forms.Label();
			this.lblDriveLetter1 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.cbVc2012x86 = new System.Windows.Forms.CheckBox();
			this.cbVc2012 = new System.Windows.Forms.CheckBox();
			this.lblvc2008x86SP = new System.Windows.Forms.Label();
			this.lblvc2005x86SP = new System.Windows.Forms.Label();
			this.cbVc2010x86 = new System.Windows.Forms.CheckBox();
			this.cbVc2008x86 = new System.Windows.Forms.CheckBox();
			this.cbVc2005x86 = new System.Windows.Forms.CheckBox();
			this.lblvc2008SP = new System.Windows.Forms.Label();
			this.lblvc2005SP = new System.Windows.Forms.Label();
			this.cbVc2010 = new System.Windows.Forms.CheckBox();
			this.cbVc2008 = new System.Windows.Forms.CheckBox();
			this.cbVc2005 = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.tbTerminalService = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.gbDotNet.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbIis8);
			this.groupBox1.Controls.Add(this.rbIisNone);
			this.groupBox1.Controls.Add(this.rbIis75);
			this.groupBox1.Controls.Add(this.rbIis7);
			this.groupBox1.Controls.Add(this.rbIis6);
			this.groupBox1.Controls.Add(this.rbIis5);
			this.groupBox1.Controls.Add(this.rbIis4);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(102, 184);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "IIS";
			// 
			// rbIis8
			// 
			this.rbIis8.AutoSize = true;
			this.rbIis8.Location = new System.Drawing.Point(15, 157);
			this.rbIis8.Name = "rbIis8";
			this.rbIis8.Size = new System.Drawing.Size(56, 17);
			this.rbIis8.TabIndex = 6;
			this.rbIis8.TabStop = true;
			this.rbIis8.Text = "IIS 8.0";
			this.rbIis8.UseVisualStyleBackColor = true;
			// 
			// rbIisNone
			// 
			this.rbIisNone.AutoSize = true;
			this.rbIisNone.Location = new System.Drawing.Point(15, 20);
			this.rbIisNone.Name = "rbIisNone";
			this.rbIisNone.Size = new System.Drawing.Size(83, 17);
			this.rbIisNone.TabIndex = 0;
			this.rbIisNone.TabStop = true;
			this.rbIisNone.Text = "Not installed";
			this.rbIisNone.UseVisualStyleBackColor = true;
			// 
			// rbIis75
			// 
			this.rbIis75.AutoSize = true;
			this.rbIis75.Location = new System.Drawing.Point(15, 134);
			this.rbIis75.Name = "rbIis75";
			this.rbIis75.Size = new System.Drawing.Size(56, 17);
			this.rbIis75.TabIndex = 5;
			this.rbIis75.TabStop = true;
			this.rbIis75.Text = "IIS 7.5";
			this.rbIis75.UseVisualStyleBackColor = true;
			// 
			// rbIis7
			// 
			this.rbIis7.AutoSize = true;
			this.rbIis7.Location = new System.Drawing.Point(15, 111);
			this.rbIis7.Name = "rbIis7";
			this.rbIis7.Size = new System.Drawing.Size(47, 17);
			this.rbIis7.TabIndex = 4;
			this.rbIis7.TabStop = true;
			this.rbIis7.Text = "IIS 7";
			this.rbIis7.UseVisualStyleBackColor = true;
			// 
			// rbIis6
			// 
			this.rbIis6.AutoSize = true;
			this.rbIis6.Location = new System.Drawing.Point(15, 88);
			this.rbIis6.Name = "rbIis6";
			this.rbIis6.Size = new System.Drawing.Size(47, 17);
			this.rbIis6.TabIndex = 3;
			this.rbIis6.TabStop = true;
			this.rbIis6.Text = "IIS 6";
			this.rbIis6.UseVisualStyleBackColor = true;
			// 
			// rbIis5
			// 
			this.rbIis5.AutoSize = true;
			this.rbIis5.Location = new System.Drawing.Point(15, 65);
			this.rbIis5.Name = "rbIis5";
			this.rbIis5.Size = new System.Drawing.Size(47, 17);
			this.rbIis5.TabIndex = 2;
			this.rbIis5.TabStop = true;
			this.rbIis5.Text = "IIS 5";
			this.rbIis5.UseVisualStyleBackColor = true;
			// 
			// rbIis4
			// 
			this.rbIis4.AutoSize = true;
			this.rbIis4.Location = new System.Drawing.Point(15, 42);
			this.rbIis4.Name = "rbIis4";
			this.rbIis4.Size = new System.Drawing.Size(47, 17);
			this.rbIis4.TabIndex = 1;
			this.rbIis4.TabStop = true;
			this.rbIis4.Text = "IIS 4";
			this.rbIis4.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cbAspNet40);
			this.groupBox2.Controls.Add(this.cbAspNet35);
			this.groupBox2.Controls.Add(this.cbAspNet30);
			this.groupBox2.Controls.Add(this.cbAspNet20);
			this.groupBox2.Controls.Add(this.cbAspNet11);
			this.groupBox2.Controls.Add(this.cbAspNet10);
			this.groupBox2.Controls.Add(this.cbAsp);
			this.groupBox2.Location = new System.Drawing.Point(117, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(111, 184);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ASP";
			// 
			// cbAspNet40
			// 
			this.cbAspNet40.AutoSize = true;
			this.cbAspNet40.Location = new System.Drawing.Point(17, 158);
			this.cbAspNet40.Name = "cbAspNet40";
			this.cbAspNet40.Size = new System.Drawing.Size(90, 17);
			this.cbAspNet40.TabIndex = 6;
			this.cbAspNet40.Text = "ASP.NET 4.0";
			this.cbAspNet40.UseVisualStyleBackColor = true;
			// 
			// cbAspNet35
			// 
			this.cbAspNet35.AutoSize = true;
			this.cbAspNet35.Location = new System.Drawing.Point(17, 135);
			this.cbAspNet35.Name = "cbAspNet35";
			this.cbAspNet35.Size = new System.Drawing.Size(90, 17);
			this.cbAspNet35.TabIndex = 5;
			this.cbAspNet35.Text = "ASP.NET 3.5";
			this.cbAspNet35.UseVisualStyleBackColor = true;
			// 
			// cbAspNet30
			// 
			this.cbAspNet30.AutoSize = true;
			this.cbAspNet30.Location = new System.Drawing.Point(17, 112);
			this.cbAspNet30.Name = "cbAspNet30";
			this.cbAspNet30.Size = new System.Drawing.Size(90, 17);
			this.cbAspNet30.TabIndex = 4;
			this.cbAspNet30.Text = "ASP.NET 3.0";
			this.cbAspNet30.UseVisualStyleBackColor = true;
			// 
			// cbAspNet20
			// 
			this.cbAspNet20.AutoSize = true;
			this.cbAspNet20.Location = new System.Drawing.Point(17, 89);
			this.cbAspNet20.Name = "cbAspNet20";
			this.cbAspNet20.Size = new System.Drawing.Size(90, 17);
			this.cbAspNet20.TabIndex = 3;
			this.cbAspNet20.Text = "ASP.NET 2.0";
			this.cbAspNet20.UseVisualStyleBackColor = true;
			// 
			// cbAspNet11
			// 
			this.cbAspNet11.AutoSize = true;
			this.cbAspNet11.Location = new System.Drawing.Point(17, 66);
			this.cbAspNet11.Name = "cbAspNet11";
			this.cbAspNet11.Size = new System.Drawing.Size(90, 17);
			this.cbAspNet11.TabIndex = 2;
			this.cbAspNet11.Text = "ASP.NET 1.1";
			this.cbAspNet11.UseVisualStyleBackColor = true;
			// 
			// cbAspNet10
			// 
			this.cbAspNet10.AutoSize = true;
			this.cbAspNet10.Location = new System.Drawing.Point(17, 43);
			this.cbAspNet10.Name = "cbAspNet10";
			this.cbAspNet10.Size = new System.Drawing.Size(90, 17);
			this.cbAspNet10.TabIndex = 1;
			this.cbAspNet10.Text = "ASP.NET 1.0";
			this.cbAspNet10.UseVisualStyleBackColor = true;
			// 
			// cbAsp
			// 
			this.cbAsp.AutoSize = true;
			this.cbAsp.Location = new System.Drawing.Point(17, 20);
			this.cbAsp.Name = "cbAsp";
			this.cbAsp.Size = new System.Drawing.Size(47, 17);
			this.cbAsp.TabIndex = 0;
			this.cbAsp.Text = "ASP";
			this.cbAsp.UseVisualStyleBackColor = true;
			// 
			// gbDotNet
			// 
			this.gbDotNet.Controls.Add(this.cbDotNet45);
			this.gbDotNet.Controls.Add(this.cbWPF);
			this.gbDotNet.Controls.Add(this.cbWF);
			this.gbDotNet.Controls.Add(this.cbWCF);
			this.gbDotNet.Controls.Add(this.cbCardSpace);
			this.gbDotNet.Controls.Add(this.cbDotNet40Full);
			this.gbDotNet.Controls.Add(this.cbDotNet40Client);
			this.gbDotNet.Controls.Add(this.cbDotNet35);
			this.gbDotNet.Controls.Add(this.cbDotNet30);
			this.gbDotNet.Controls.Add(this.cbDotNet20);
			this.gbDotNet.Controls.Add(this.cbDotNet11);
			this.gbDotNet.Controls.Add(this.cbDotNet10);
			this.gbDotNet.Location = new System.Drawing.Point(231, 12);
			this.gbDotNet.Name = "gbDotNet";
			this.gbDotNet.Size = new System.Drawing.Size(134, 275);
			this.gbDotNet.TabIndex = 6;
			this.gbDotNet.TabStop = false;
			this.gbDotNet.Text = ".Net Framework";
			this.gbDotNet.Enter += new System.EventHandler(this.gbDotNet_Enter);
			// 
			// cbDotNet45
			// 
			this.cbDotNet45.AutoSize = true;
			this.cbDotNet45.Location = new System.Drawing.Point(17, 258);
			this.cbDotNet45.Name = "cbDotNet45";
			this.cbDotNet45.Size = new System.Drawing.Size(41, 17);
			this.cbDotNet45.TabIndex = 17;
			this.cbDotNet45.Text = "4.5";
			this.cbDotNet45.UseVisualStyleBackColor = true;
			// 
			// cbWPF
			// 
			this.cbWPF.AutoSize = true;
			this.cbWPF.Location = new System.Drawing.Point(47, 161);
			this.cbWPF.Name = "cbWPF";
			this.cbWPF.Size = new System.Drawing.Size(50, 17);
			this.cbWPF.TabIndex = 10;
			this.cbWPF.Text = "WPF";
			this.cbWPF.UseVisualStyleBackColor = true;
			// 
			// cbWF
			// 
			this.cbWF.AutoSize = true;
			this.cbWF.Location = new System.Drawing.Point(47, 145);
			this.cbWF.Name = "cbWF";
			this.cbWF.Size = new System.Drawing.Size(43, 17);
			this.cbWF.TabIndex = 9;
			this.cbWF.Text = "WF";
			this.cbWF.UseVisualStyleBackColor = true;
			// 
			// cbWCF
			// 
			this.cbWCF.AutoSize = true;
			this.cbWCF.Location = new System.Drawing.Point(47, 128);
			this.cbWCF.Name = "cbWCF";
			this.cbWCF.Size = new System.Drawing.Size(50, 17);
			this.cbWCF.TabIndex = 8;
			this.cbWCF.Text = "WCF";
			this.cbWCF.UseVisualStyleBackColor = true;
			// 
			// cbCardSpace
			// 
			this.cbCardSpace.AutoSize = true;
			this.cbCardSpace.Location = new System.Drawing.Point(47, 111);
			this.cbCardSpace.Name = "cbCardSpace";
			this.cbCardSpace.Size = new System.Drawing.Size(79, 17);
			this.cbCardSpace.TabIndex = 7;
			this.cbCardSpace.Text = "CardSpace";
			this.cbCardSpace.UseVisualStyleBackColor = true;
			// 
			// cbDotNet40Full
			// 
			this.cbDotNet40Full.AutoSize = true;
			this.cbDotNet40Full.Location = new System.Drawing.Point(17, 235);
			this.cbDotNet40Full.Name = "cbDotNet40Full";
			this.cbDotNet40Full.Size = new System.Drawing.Size(41, 17);
			this.cbDotNet40Full.TabIndex = 6;
			this.cbDotNet40Full.Text = "4.0";
			this.cbDotNet40Full.UseVisualStyleBackColor = true;
			// 
			// cbDotNet40Client
			// 
			this.cbDotNet40Client.AutoSize = true;
			this.cbDotNet40Client.Location = new System.Drawing.Point(17, 212);
			this.cbDotNet40Client.Name = "cbDotNet40Client";
			this.cbDotNet40Client.Size = new System.Drawing.Size(102, 17);
			this.cbDotNet40Client.TabIndex = 5;
			this.cbDotNet40Client.Text = "4.0 Client Profile";
			this.cbDotNet40Client.UseVisualStyleBackColor = true;
			// 
			// cbDotNet35
			// 
			this.cbDotNet35.AutoSize = true;
			this.cbDotNet35.Location = new System.Drawing.Point(17, 189);
			this.cbDotNet35.Name = "cbDotNet35";
			this.cbDotNet35.Size = new System.Drawing.Size(41, 17);
			this.cbDotNet35.TabIndex = 4;
			this.cbDotNet35.Text = "3.5";
			this.cbDotNet35.UseVisualStyleBackColor = true;
			// 
			// cbDotNet30
			// 
			this.cbDotNet30.AutoSize = true;
			this.cbDotNet30.Location = new System.Drawing.Point(17, 89);
			this.cbDotNet30.Name = "cbDotNet30";
			this.cbDotNet30.Size = new System.Drawing.Size(41, 17);
			this.cbDotNet30.TabIndex = 3;
			this.cbDotNet30.Text = "3.0";
			this.cbDotNet30.UseVisualStyleBackColor = true;
			// 
			// cbDotNet20
			// 
			this.cbDotNet20.AutoSize = true;
			this.cbDotNet20.Location = new System.Drawing.Point(17, 66);
			this.cbDotNet20.Name = "cbDotNet20";
			this.cbDotNet20.Size = new System.Drawing.Size(41, 17);
			this.cbDotNet20.TabIndex = 2;
			this.cbDotNet20.Text = "2.0";
			this.cbDotNet20.UseVisualStyleBackColor = true;
			// 
			// cbDotNet11
			// 
			this.cbDotNet11.AutoSize = true;
			this.cbDotNet11.Location = new System.Drawing.Point(17, 43);
			this.cbDotNet11.Name = "cbDotNet11";
			this.cbDotNet11.Size = new System.Drawing.Size(41, 17);
			this.cbDotNet11.TabIndex = 1;
			this.cbDotNet11.Text = "1.1";
			this.cbDotNet11.UseVisualStyleBackColor = true;
			// 
			// cbDotNet10
			// 
			this.cbDotNet10.AutoSize = true;
			this.cbDotNet10.Location = new System.Drawing.Point(17, 20);
			this.cbDotNet10.Name = "cbDotNet10";
			this.cbDotNet10.Size = new System.Drawing.Size(41, 17);
			this.cbDotNet10.TabIndex = 0;
			this.cbDotNet10.Text = "1.0";
			this.cbDotNet10.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tbWindows);
			this.groupBox3.Location = new System.Drawing.Point(368, 13);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(232, 105);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Windows";
			// 
			// tbWindows
			// 
			this.tbWindows.BackColor = System.Drawing.SystemColors.Control;
			this.tbWindows.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbWindows.Location = new System.Drawing.Point(6, 19);
			this.tbWindows.Multiline = true;
			this.tbWindows.Name = "tbWindows";
			this.tbWindows.Size = new System.Drawing.Size(220, 80);
			this.tbWindows.TabIndex = 1;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.tbOSDetails);
			this.groupBox4.Location = new System.Drawing.Point(368, 121);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(232, 107);
			this.groupBox4.TabIndex = 8;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "OS Details";
			// 
			// tbOSDetails
			// 
			this.tbOSDetails.BackColor = System.Drawing.SystemColors.Control;
			this.tbOSDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbOSDetails.Location = new System.Drawing.Point(6, 21);
			this.tbOSDetails.Multiline = true;
			this.tbOSDetails.Name = "tbOSDetails";
			this.tbOSDetails.Size = new System.Drawing.Size(220, 80);
			this.tbOSDetails.TabIndex = 2;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.tbApplications);
			this.groupBox5.Location = new System.Drawing.Point(368, 229);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(232, 153);
			this.groupBox5.TabIndex = 9;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Applications";
			// 
			// tbApplications
			// 
			this.tbApplications.BackColor = System.Drawing.SystemColors.Control;
			this.tbApplications.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbApplications.Location = new System.Drawing.Point(6, 19);
			this.tbApplications.Multiline = true;
			this.tbApplications.Name = "tbApplications";
			this.tbApplications.Size = new System.Drawing.Size(220, 126);
			this.tbApplications.TabIndex = 0;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.tbSystem);
			this.groupBox6.Location = new System.Drawing.Point(12, 285);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(353, 97);
			this.groupBox6.TabIndex = 10;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "System";
			// 
			// tbSystem
			// 
			this.tbSystem.BackColor = System.Drawing.SystemColors.Control;
			this.tbSystem.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbSystem.Location = new System.Drawing.Point(6, 19);
			this.tbSystem.Multiline = true;
			this.tbSystem.Name = "tbSystem";
			this.tbSystem.Size = new System.Drawing.Size(332, 70);
			this.tbSystem.TabIndex = 1;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.lblDriveType4);
			this.groupBox7.Controls.Add(this.lblDriveLetter4);
			this.groupBox7.Controls.Add(this.lblDriveType3);
			this.groupBox7.Controls.Add(this.lblDriveLetter3);
			this.groupBox7.Controls.Add(this.lblDriveType2);
			this.groupBox7.Controls.Add(this.lblDriveLetter2);
			this.groupBox7.Controls.Add(this.lblDriveType1);
			this.groupBox7.Controls.Add(this.lblDriveLetter1);
			this.groupBox7.Location = new System.Drawing.Point(12, 202);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(216, 85);
			this.groupBox7.TabIndex = 11;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Drives";
			// 
			// lblDriveType4
			// 
			this.lblDriveType4.AutoSize = true;
			this.lblDriveType4.Location = new System.Drawing.Point(84, 66);
			this.lblDriveType4.Name = "lblDriveType4";
			this.lblDriveType4.Size = new System.Drawing.Size(0, 13);
			this.lblDriveType4.TabIndex = 8;
			// 
			// lblDriveLetter4
			// 
			this.lblDriveLetter4.AccessibleDescription = "";
			this.lblDriveLetter4.AutoSize = true;
			this.lblDriveLetter4.Location = new System.Drawing.Point(21, 66);
			this.lblDriveLetter4.Name = "lblDriveLetter4";
			this.lblDriveLetter4.Size = new System.Drawing.Size(0, 13);
			this.lblDriveLetter4.TabIndex = 7;
			// 
			// lblDriveType3
			// 
			this.lblDriveType3.AutoSize = true;
			this.lblDriveType3.Location = new System.Drawing.Point(84, 51);
			this.lblDriveType3.Name = "lblDriveType3";
			this.lblDriveType3.Size = new System.Drawing.Size(0, 13);
			this.lblDriveType3.TabIndex = 6;
			// 
			// lblDriveLetter3
			// 
			this.lblDriveLetter3.AutoSize = true;
			this.lblDriveLetter3.Location = new System.Drawing.Point(21, 52);
			this.lblDriveLetter3.Name = "lblDriveLetter3";
			this.lblDriveLetter3.Size = new System.Drawing.Size(0, 13);
			this.lblDriveLetter3.TabIndex = 5;
			// 
			// lblDriveType2
			// 
			this.lblDriveType2.AutoSize = true;
			this.lblDriveType2.Location = new System.Drawing.Point(84, 37);
			this.lblDriveType2.Name = "lblDriveType2";
			this.lblDriveType2.Size = new System.Drawing.Size(0, 13);
			this.lblDriveType2.TabIndex = 4;
			// 
			// lblDriveLetter2
			// 
			this.lblDriveLetter2.AccessibleDescription = "<";
			this.lblDriveLetter2.AutoSize = true;
			this.lblDriveLetter2.Location = new System.Drawing.Point(21, 37);
			this.lblDriveLetter2.Name = "lblDriveLetter2";
			this.lblDriveLetter2.Size = new System.Drawing.Size(0, 13);
			this.lblDriveLetter2.TabIndex = 3;
			// 
			// lblDriveType1
			// 
			this.lblDriveType1.AutoSize = true;
			this.lblDriveType1.Location = new System.Drawing.Point(84, 22);
			this.lblDriveType1.Name = "lblDriveType1";
			this.lblDriveType1.Size = new System.Drawing.Size(0, 13);
			this.lblDriveType1.TabIndex = 2;
			// 
			// lblDriveLetter1
			// 
			this.lblDriveLetter1.AutoSize = true;
			this.lblDriveLetter1.Location = new System.Drawing.Point(21, 23);
			this.lblDriveLetter1.Name = "lblDriveLetter1";
			this.lblDriveLetter1.Size = new System.Drawing.Size(84, 13);
			this.lblDriveLetter1.TabIndex = 1;
			this.lblDriveLetter1.Text = "No Drives found";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.cbVc2012x86);
			this.groupBox8.Controls.Add(this.cbVc2012);
			this.groupBox8.Controls.Add(this.lblvc2008x86SP);
			this.groupBox8.Controls.Add(this.lblvc2005x86SP);
			this.groupBox8.Controls.Add(this.cbVc2010x86);
			this.groupBox8.Controls.Add(this.cbVc2008x86);
			this.groupBox8.Controls.Add(this.cbVc2005x86);
			this.groupBox8.Controls.Add(this.lblvc2008SP);
			this.groupBox8.Controls.Add(this.lblvc2005SP);
			this.groupBox8.Controls.Add(this.cbVc2010);
			this.groupBox8.Controls.Add(this.cbVc2008);
			this.groupBox8.Controls.Add(this.cbVc2005);
			this.groupBox8.Location = new System.Drawing.Point(606, 13);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(149, 215);
			this.groupBox8.TabIndex = 12;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "VC Redistributables";
			// 
			// cbVc2012x86
			// 
			this.cbVc2012x86.AutoSize = true;
			this.cbVc2012x86.Location = new System.Drawing.Point(17, 188);
			this.cbVc2012x86.Name = "cbVc2012x86";
			this.cbVc2012x86.Size = new System.Drawing.Size(90, 17);
			this.cbVc2012x86.TabIndex = 21;
			this.cbVc2012x86.Text = "VC2012 (x86)";
			this.cbVc2012x86.UseVisualStyleBackColor = true;
			// 
			// cbVc2012
			// 
			this.cbVc2012.AutoSize = true;
			this.cbVc2012.Location = new System.Drawing.Point(17, 97);
			this.cbVc2012.Name = "cbVc2012";
			this.cbVc2012.Size = new System.Drawing.Size(64, 17);
			this.cbVc2012.TabIndex = 20;
			this.cbVc2012.Text = "VC2012";
			this.cbVc2012.UseVisualStyleBackColor = true;
			// 
			// lblvc2008x86SP
			// 
			this.lblvc2008x86SP.AutoSize = true;
			this.lblvc2008x86SP.Location = new System.Drawing.Point(110, 145);
			this.lblvc2008x86SP.Name = "lblvc2008x86SP";
			this.lblvc2008x86SP.Size = new System.Drawing.Size(0, 13);
			this.lblvc2008x86SP.TabIndex = 19;
			// 
			// lblvc2005x86SP
			// 
			this.lblvc2005x86SP.AutoSize = true;
			this.lblvc2005x86SP.Location = new System.Drawing.Point(110, 123);
			this.lblvc2005x86SP.Name = "lblvc2005x86SP";
			this.lblvc2005x86SP.Size = new System.Drawing.Size(0, 13);
			this.lblvc2005x86SP.TabIndex = 18;
			// 
			// cbVc2010x86
			// 
			this.cbVc2010x86.AutoSize = true;
			this.cbVc2010x86.Location = new System.Drawing.Point(17, 166);
			this.cbVc2010x86.Name = "cbVc2010x86";
			this.cbVc2010x86.Size = new System.Drawing.Size(90, 17);
			this.cbVc2010x86.TabIndex = 17;
			this.cbVc2010x86.Text = "VC2010 (x86)";
			this.cbVc2010x86.UseVisualStyleBackColor = true;
			// 
			// cbVc2008x86
			// 
			this.cbVc2008x86.AutoSize = true;
			this.cbVc2008x86.Location = new System.Drawing.Point(17, 142);
			this.cbVc2008x86.Name = "cbVc2008x86";
			this.cbVc2008x86.Size = new System.Drawing.Size(90, 17);
			this.cbVc2008x86.TabIndex = 16;
			this.cbVc2008x86.Text = "VC2008 (x86)";
			this.cbVc2008x86.UseVisualStyleBackColor = true;
			// 
			// cbVc2005x86
			// 
			this.cbVc2005x86.AutoSize = true;
			this.cbVc2005x86.Location = new System.Drawing.Point(17, 120);
			this.cbVc2005x86.Name = "cbVc2005x86";
			this.cbVc2005x86.Size = new System.Drawing.Size(90, 17);
			this.cbVc2005x86.TabIndex = 15;
			this.cbVc2005x86.Text = "VC2005 (x86)";
			this.cbVc2005x86.UseVisualStyleBackColor = true;
			// 
			// lblvc2008SP
			// 
			this.lblvc2008SP.AutoSize = true;
			this.lblvc2008SP.Location = new System.Drawing.Point(87, 49);
			this.lblvc2008SP.Name = "lblvc2008SP";
			this.lblvc2008SP.Size = new System.Drawing.Size(0, 13);
			this.lblvc2008SP.TabIndex = 13;
			// 
			// lblvc2005SP
			// 
			this.lblvc2005SP.AutoSize = true;
			this.lblvc2005SP.Location = new System.Drawing.Point(87, 27);
			this.lblvc2005SP.Name = "lblvc2005SP";
			this.lblvc2005SP.Size = new System.Drawing.Size(0, 13);
			this.lblvc2005SP.TabIndex = 12;
			// 
			// cbVc2010
			// 
			this.cbVc2010.AutoSize = true;
			this.cbVc2010.Location = new System.Drawing.Point(17, 72);
			this.cbVc2010.Name = "cbVc2010";
			this.cbVc2010.Size = new System.Drawing.Size(64, 17);
			this.cbVc2010.TabIndex = 2;
			this.cbVc2010.Text = "VC2010";
			this.cbVc2010.UseVisualStyleBackColor = true;
			// 
			// cbVc2008
			// 
			this.cbVc2008.AutoSize = true;
			this.cbVc2008.Location = new System.Drawing.Point(17, 48);
			this.cbVc2008.Name = "cbVc2008";
			this.cbVc2008.Size = new System.Drawing.Size(64, 17);
			this.cbVc2008.TabIndex = 1;
			this.cbVc2008.Text = "VC2008";
			this.cbVc2008.UseVisualStyleBackColor = true;
			// 
			// cbVc2005
			// 
			this.cbVc2005.AutoSize = true;
			this.cbVc2005.Location = new System.Drawing.Point(17, 26);
			this.cbVc2005.Name = "cbVc2005";
			this.cbVc2005.Size = new System.Drawing.Size(64, 17);
			this.cbVc2005.TabIndex = 0;
			this.cbVc2005.Text = "VC2005";
			this.cbVc2005.UseVisualStyleBackColor = true;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.tbTerminalService);
			this.groupBox9.Location = new System.Drawing.Point(606, 229);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(259, 122);
			this.groupBox9.TabIndex = 13;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Terminal Service";
			// 
			// tbTerminalService
			// 
			this.tbTerminalService.BackColor = System.Drawing.SystemColors.Control;
			this.tbTerminalService.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbTerminalService.Location = new System.Drawing.Point(6, 19);
			this.tbTerminalService.Multiline = true;
			this.tbTerminalService.Name = "tbTerminalService";
			this.tbTerminalService.Size = new System.Drawing.Size(247, 89);
			this.tbTerminalService.TabIndex = 1;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(877, 386);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.gbDotNet);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "Form1";
			this.Text = "ACA SystemInfo";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.gbDotNet.ResumeLayout(false);
			this.gbDotNet.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbIis4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox cbAspNet20;
		private System.Windows.Forms.CheckBox cbAspNet11;
		private System.Windows.Forms.CheckBox cbAspNet10;
		private System.Windows.Forms.CheckBox cbAsp;
		private System.Windows.Forms.RadioButton rbIis75;
		private System.Windows.Forms.RadioButton rbIis7;
		private System.Windows.Forms.RadioButton rbIis6;
		private System.Windows.Forms.RadioButton rbIis5;
		private System.Windows.Forms.CheckBox cbAspNet40;
		private System.Windows.Forms.GroupBox gbDotNet;
		private System.Windows.Forms.CheckBox cbDotNet40Full;
		private System.Windows.Forms.CheckBox cbDotNet40Client;
		private System.Windows.Forms.CheckBox cbDotNet35;
		private System.Windows.Forms.CheckBox cbDotNet30;
		private System.Windows.Forms.CheckBox cbDotNet20;
		private System.Windows.Forms.CheckBox cbDotNet11;
		private System.Windows.Forms.CheckBox cbDotNet10;
		private System.Windows.Forms.RadioButton rbIisNone;
		private System.Windows.Forms.CheckBox cbAspNet35;
		private System.Windows.Forms.CheckBox cbAspNet30;
		private System.Windows.Forms.CheckBox cbWCF;
		private System.Windows.Forms.CheckBox cbCardSpace;
		private System.Windows.Forms.CheckBox cbWPF;
		private System.Windows.Forms.CheckBox cbWF;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label lblDriveType2;
		private System.Windows.Forms.Label lblDriveLetter2;
		private System.Windows.Forms.Label lblDriveType1;
		private System.Windows.Forms.Label lblDriveLetter1;
		private System.Windows.Forms.Label lblDriveType4;
		private System.Windows.Forms.Label lblDriveLetter4;
		private System.Windows.Forms.Label lblDriveType3;
		private System.Windows.Forms.Label lblDriveLetter3;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.CheckBox cbVc2010;
		private System.Windows.Forms.CheckBox cbVc2008;
		private System.Windows.Forms.CheckBox cbVc2005;
		private System.Windows.Forms.CheckBox cbVc2010x86;
		private System.Windows.Forms.CheckBox cbVc2008x86;
		private System.Windows.Forms.CheckBox cbVc2005x86;
		private System.Windows.Forms.Label lblvc2008x86SP;
		private System.Windows.Forms.Label lblvc2005x86SP;
		private System.Windows.Forms.Label lblvc2008SP;
		private System.Windows.Forms.Label lblvc2005SP;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.TextBox tbApplications;
		private System.Windows.Forms.RadioButton rbIis8;
		private System.Windows.Forms.CheckBox cbDotNet45;
		private System.Windows.Forms.TextBox tbTerminalService;
		private System.Windows.Forms.TextBox tbSystem;
		private System.Windows.Forms.TextBox tbWindows;
		private System.Windows.Forms.TextBox tbOSDetails;
		private System.Windows.Forms.CheckBox cbVc2012x86;
		private System.Windows.Forms.CheckBox cbVc2012;
	}
}

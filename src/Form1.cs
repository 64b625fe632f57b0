/*
 * Fills a system-information window once it loads, by querying helper classes for SQL Server,
 * drives, processors and memory, Windows version, Windows Installer, IIS and ASP registration,
 * .NET frameworks, VC redistributables and terminal services. The results go into the text boxes,
 * labels, radio buttons and check boxes built by the designer part of Form1. Text boxes are
 * appended to with "\r\n"-terminated lines, so each section accumulates one entry per line. At the
 * end of loading, every check box gets a click handler that undoes user clicks, so the boxes only
 * report what was detected.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Garranix.Classes;

namespace Garranix.Tools
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Only builds the controls; all detected values are filled in by Form1_Load, which the
		/// designer part wires to the Load event.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The sections run one after another and do not depend on each other. Only the terminal
		/// services section is wrapped in try/catch, so an exception from any other helper leaves
		/// Load partway through and skips everything after it.
		/// </summary>
		void Form1_Load(object sender, EventArgs e)
		{
			// SQL Server version.
			var version = RSDSQLServerAccess.GetSQLVersion(".", "", null);
			// Server "." with an empty second argument and null third targets the local machine;
			// product lines appear only when that connection succeeded.
			if (version.ConnectionSucceeded)
			{
				tbApplications.Text += string.Format("SQL Server: {0} SP {1}\r\n", version.ProductName, version.SqlSPLevel);
				tbApplications.Text += string.Format("Version: {0}\r\n", version.Version);
			}

			var instances = RSDSQLServerInstance.GetInstances();

			// The null test guards against a helper returning null; an empty result writes no
			// instance lines.
			if (instances != null && instances.Any())
			{
				foreach (var instance in instances)
				{
					tbApplications.Text += string.Format("Instance: {0} Version: {1}\r\n", instance.Instance, instance.SQLVersion);
				}
			}

			var drives = SystemInfoDetection.GetDrives();

			// There are four fixed label pairs, so a fifth or later drive is not shown. With no
			// drives, lblDriveLetter1 keeps its designer text "No Drives found". Each tooltip
			// shows the drive's Name when hovering over its type label.
			if (drives.Count > 0)
			{
				var t = new ToolTip();
				t.SetToolTip(lblDriveType1, drives[0].Name);

				lblDriveLetter1.Text = drives[0].Letter;
				lblDriveType1.Text = drives[0].MediaType;
			}

			if (drives.Count > 1)
			{
				var t = new ToolTip();
				t.SetToolTip(lblDriveType2, drives[1].Name);

				lblDriveLetter2.Text = drives[1].Letter;
				lblDriveType2.Text = drives[1].MediaType;
			}

			if (drives.Count > 2)
			{
				var t = new ToolTip();
				t.SetToolTip(lblDriveType3, drives[2].Name);

				lblDriveLetter3.Text = drives[2].Letter;
				lblDriveType3.Text = drives[2].MediaType;
			}

			if (drives.Count > 3)
			{
				var t = new ToolTip();
				t.SetToolTip(lblDriveType4, drives[3].Name);

				lblDriveLetter4.Text = drives[3].Letter;
				lblDriveType4.Text = drives[3].MediaType;
			}

			SystemInfo si = SystemInfoDetection.GetSystemInfo();

			foreach (CpuInfo cpu in si.Processors)
			{
				tbSystem.Text += string.Format("Name: {0}\r\n", cpu.Name);
				tbSystem.Text += string.Format("Cores: {0}x{1}Mhz\r\n", cpu.Cores, cpu.MaxClock);
			}

			// Dividing bytes by 1024 twice gives megabytes, e.g. 8589934592 bytes / 1024 / 1024 =
			// 8192 Mb; Math.Round rounds any fraction to the nearest whole number.
			tbSystem.Text += string.Format("Total Memory: {0}Mb\r\n", Math.Round(si.TotalPhysicalMemory / 1024.00 / 1024.00));
			tbSystem.Text += string.Format("Memory Capacity: {0}Mb\r\n", Math.Round(si.MemoryCapacity / 1024.00 / 1024.00));

			// Windows versie detecteren.
			var vd = new WindowsVersionDetection();

			tbWindows.Text += string.Format("{0} ({1})\r\n", vd.WindowsVersionAndSP, vd.Is64BitPlatform ? "x64" : "x86");
			tbWindows.Text += string.Format("Version: {0}\r\n", vd.WindowsVersion);
			tbWindows.Text += string.Format("Edition: {0} Edition\r\n", vd.WindowsEdition);
			tbWindows.Text += string.Format("{0}\r\n", vd.ServicePack);
			tbWindows.Text += string.Format("Domain: {0}\r\n", Environment.UserDomainName);

			tbOSDetails.Text += string.Format("OS Major: {0} Minor {1}\r\n", vd.MajorVersion, vd.MinorVersion);
			tbOSDetails.Text += string.Format("Service Pack Major: {0} Minor: {1}\r\n", vd.SPMajorVersion, vd.SPMinorVersion);
			tbOSDetails.Text += string.Format("Build: {0} Revision: {1}\r\n", vd.BuildNumber, vd.Revision);
			tbOSDetails.Text += string.Format("Platform: {0}\r\n", vd.PlatformID);

			tbApplications.Text += string.Format("Windows Installer: {0}\r\n", AcaMsiFunctions.Msi_Version());

			tbApplications.Text += string.Format("IIS: {0}\r\n", InternetInformationServicesDetection.GetIISVersion());

			Console.WriteLine(string.Format("IsNTPlatform: {0}", vd.IsNTPlatform));
			Console.WriteLine(string.Format("IsWin32SPlatform: {0}", vd.IsWin32SPlatform));
			Console.WriteLine(string.Format("IsWindowsPlatform: {0}", vd.IsWindowsPlatform));

			// "Not installed" is checked first so it stays selected when no version matches. All
			// these radio buttons share groupBox1, so checking one unchecks the others. For IIS
			// 7.5, rbIis7 is checked first and then rbIis75, which unchecks rbIis7, leaving only
			// "IIS 7.5" selected.
			rbIisNone.Checked = true;
			var iisVersion = InternetInformationServicesDetection.GetIISVersion();

			rbIis4.Checked = iisVersion.Major == 4;
			rbIis5.Checked = iisVersion.Major == 5;
			rbIis6.Checked = iisVersion.Major == 6;
			rbIis7.Checked = iisVersion.Major == 7;
			rbIis75.Checked = iisVersion.Major == 7 && iisVersion.Minor == 5;
			rbIis8.Checked = iisVersion.Major == 8;

			// ASP and ASP.NET registration is only queried when some IIS version was recognised;
			// otherwise those boxes stay unchecked.
			if (rbIis4.Checked || rbIis5.Checked || rbIis6.Checked || rbIis7.Checked || rbIis75.Checked || rbIis8.Checked)
			{
				cbAsp.Checked = InternetInformationServicesDetection.IsAspRegistered();
				cbAspNet10.Checked = InternetInformationServicesDetection.IsAspNetRegistered(new Version(1, 0));
				cbAspNet11.Checked = InternetInformationServicesDetection.IsAspNetRegistered(new Version(1, 1));
				cbAspNet20.Checked = InternetInformationServicesDetection.IsAspNetRegistered(new Version(2, 0));
				cbAspNet30.Checked = InternetInformationServicesDetection.IsAspNetRegistered(new Version(3, 0));
				cbAspNet35.Checked = InternetInformationServicesDetection.IsAspNetRegistered(new Version(3, 5));
				cbAspNet40.Checked = InternetInformationServicesDetection.IsAspNetRegistered(new Version(4, 0));
			}

			var frameworks = FrameworkVersionDetection.GetInstalledNetFrameworks();

			// Each matching entry checks its box and appends " SPn" when SP is above zero, e.g.
			// version 3.5 with SP 1 shows "3.5 SP1". Two entries with the same version would
			// append the suffix twice.
			foreach (var framework in frameworks)
			{
				if (framework.Version.Major == 1 && framework.Version.Minor == 0)
				{
					cbDotNet10.Checked = true;
					cbDotNet10.Text += framework.SP > 0 ? string.Format(" SP{0}", framework.SP) : "";
				}

				if (framework.Version.Major == 1 && framework.Version.Minor == 1)
				{
					cbDotNet11.Checked = true;
					cbDotNet11.Text += framework.SP > 0 ? string.Format(" SP{0}", framework.SP) : "";
				}

				if (framework.Version.Major == 2 && framework.Version.Minor == 0)
				{
					cbDotNet20.Checked = true;
					cbDotNet20.Text += framework.SP > 0 ? string.Format(" SP{0}", framework.SP) : "";
				}

				if (framework.Version.Major == 3 && framework.Version.Minor == 0)
				{
					cbDotNet30.Checked = true;
					cbDotNet30.Text += framework.SP > 0 ? string.Format(" SP{0}", framework.SP) : "";
				}

				if (framework.Version.Major == 3 && framework.Version.Minor == 5)
				{
					cbDotNet35.Checked = true;
					cbDotNet35.Text += framework.SP > 0 ? string.Format(" SP{0}", framework.SP) : "";
				}

				// 4.0 is split by the Edition string; a 4.0 entry whose edition is neither
				// "Client" nor "Full" checks no box, while 4.5 ignores the edition.
				if (framework.Version.Major == 4 && framework.Version.Minor == 0 && framework.Edition == "Client")
				{
					cbDotNet40Client.Checked = true;
					cbDotNet40Client.Text += framework.SP > 0 ? string.Format(" SP{0}", framework.SP) : "";
				}

				if (framework.Version.Major == 4 && framework.Version.Minor == 0 && framework.Edition == "Full")
				{
					cbDotNet40Full.Checked = true;
					cbDotNet40Full.Text += framework.SP > 0 ? string.Format(" SP{0}", framework.SP) : "";
				}

				if (framework.Version.Major == 4 && framework.Version.Minor == 5)
				{
					cbDotNet45.Checked = true;
					cbDotNet45.Text += framework.SP > 0 ? string.Format(" SP{0}", framework.SP) : "";
				}
			}

			cbCardSpace.Checked = FrameworkVersionDetection.IsInstalled(WindowsFoundationLibrary.CardSpace);
			cbWCF.Checked = FrameworkVersionDetection.IsInstalled(WindowsFoundationLibrary.WCF);
			cbWF.Checked = FrameworkVersionDetection.IsInstalled(WindowsFoundationLibrary.WF);
			cbWPF.Checked = FrameworkVersionDetection.IsInstalled(WindowsFoundationLibrary.WPF);

			var windows = new WindowsVersionDetection();

			// VC Redistributables.
			var redist32 = VcRedistributablesDetection.GetInstalledRedistributables(true);
			// On a 32-bit platform redist64 is 0, so HasFlag is false for every flag and all the
			// non-x86 boxes stay unchecked.
			var redist64 = windows.Is64BitPlatform ? VcRedistributablesDetection.GetInstalledRedistributables(false) : 0;

			cbVc2005.Checked = redist64.HasFlag(VcRedistributables.VC8);
			cbVc2008.Checked = redist64.HasFlag(VcRedistributables.VC9);
			cbVc2010.Checked = redist64.HasFlag(VcRedistributables.VC10);
			cbVc2012.Checked = redist64.HasFlag(VcRedistributables.VC11);

			cbVc2005x86.Checked = redist32.HasFlag(VcRedistributables.VC8);
			cbVc2008x86.Checked = redist32.HasFlag(VcRedistributables.VC9);
			cbVc2010x86.Checked = redist32.HasFlag(VcRedistributables.VC10);
			cbVc2012x86.Checked = redist32.HasFlag(VcRedistributables.VC11);

			// Only the 2005 and 2008 redistributables have service-pack labels.
			var vc2005x86SPLevel = VcRedistributablesDetection.GetVCRedist2005SPLevel(RegistryView.Registry32);
			var vc2008x86SPLevel = VcRedistributablesDetection.GetVCRedist2008SPLevel(RegistryView.Registry32);

			// A 32-bit platform has no 64-bit view: Registry64 would read the 32-bit one.
			var vc2005SPLevel = windows.Is64BitPlatform ? VcRedistributablesDetection.GetVCRedist2005SPLevel(RegistryView.Registry64) : 0;
			var vc2008SPLevel = windows.Is64BitPlatform ? VcRedistributablesDetection.GetVCRedist2008SPLevel(RegistryView.Registry64) : 0;

			// A level of 0 leaves the label with its empty designer text.
			if (vc2005SPLevel > 0)
			{
				lblvc2005SP.Text = string.Format("SP{0}", vc2005SPLevel);
			}

			if (vc2008SPLevel > 0)
			{
				lblvc2008SP.Text = string.Format("SP{0}", vc2008SPLevel);
			}

			if (vc2005x86SPLevel > 0)
			{
				lblvc2005x86SP.Text = string.Format("SP{0}", vc2005x86SPLevel);
			}

			if (vc2008x86SPLevel > 0)
			{
				lblvc2008x86SP.Text = string.Format("SP{0}", vc2008x86SPLevel);
			}

			// Terminal Service.
			try
			{
				// Any exception while reading the settings is swallowed, leaving this box empty or
				// holding only the lines written before the failure.
				var ts = TerminalServices.Settings();
				tbTerminalService.Text += string.Format("ServerName: {0}\r\n", ts.ServerName);
				tbTerminalService.Text += string.Format("Licensing: {0}\r\n", ts.LicensingType);
				tbTerminalService.Text += string.Format("AllowTSConnections: {0}\r\n", ts.AllowTSConnections);
				tbTerminalService.Text += string.Format("Description: {0}\r\n", ts.Description);
			}
			catch (Exception)
			{
			}

			MakeCheckBoxesReadOnly(this);
		}

		/// <summary>
		/// Walks the control tree recursively: each check box gets the Click handler, and every
		/// other control, such as a group box, is descended into so nested check boxes are reached.
		/// Each call attaches one more handler to every check box.
		/// </summary>
		public void MakeCheckBoxesReadOnly(Control control)
		{
			if (control == null)
			{
				return;
			}

			foreach (Control c in control.Controls)
			{
				if (c is CheckBox)
				{
					c.Click += CheckboxClicked;
					continue;
				}
				MakeCheckBoxesReadOnly(c);
			}
		}

		/// <summary>
		/// With AutoCheck, a check box toggles Checked before raising Click, so flipping it back
		/// here restores the detected state and a user click has no lasting effect.
		/// </summary>
		void CheckboxClicked(object sender, EventArgs e)
		{
			(sender as CheckBox).Checked = !(sender as CheckBox).Checked;
		}

		/// <summary>
		/// Runs when focus enters the .NET Framework group box and performs no action.
		/// </summary>
		private void gbDotNet_Enter(object sender, EventArgs e)
		{

		}
	}
}

/*
 * Each test fills a fresh Machine's registry values and WMI class files, opens Form1 and checks
 * the text or checked state of named controls. xUnit builds a new FormTests for each test, so each
 * test gets its own Machine, while the SqlServer fixture is shared by the class and answers with
 * 8.00.2039 SP4. Tests that stop or restart the server restore the default in finally.
 * ClearAllPools after a restart keeps the form from reusing pooled connections to the killed
 * process.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Garranix.Tests
{
	/// <summary>
	/// Each job of Form1: the registry and WMI data that a test gives, read back from the window's controls.
	/// </summary>
	public class FormTests : IClassFixture<SqlServer>, IDisposable
	{
		readonly SqlServer sqlServer;
		readonly Machine machine = new Machine();

		public FormTests(SqlServer sqlServer)
		{
			this.sqlServer = sqlServer;
		}

		public void Dispose()
		{
			// Closes the form and deletes this test's WMI folder; the next Machine clears the
			// registry again.
			machine.Dispose();
		}

		[Fact]
		public void SqlServerLinesComeFromTheServer()
		{
			machine.Open();

			// Major "8" names 2000, and "SP4" gives level 4.
			Assert.StartsWith("SQL Server: 2000 SP 4\r\nVersion: 8.00.2039\r\n", machine.Text("tbApplications"));
		}

		[Fact]
		public void NewerSqlServerIsNamedByItsVersion()
		{
			sqlServer.Stop();
			// Major "10" with the "10.50." prefix names 2008 R2, and "RTM" gives SP 0.
			sqlServer.Start("10.50.1600.1", "RTM");
			SqlConnection.ClearAllPools();

			try
			{
				machine.Open();

				Assert.StartsWith("SQL Server: 2008 R2 SP 0\r\nVersion: 10.50.1600.1\r\n", machine.Text("tbApplications"));
			}
			finally
			{
				sqlServer.Stop();
				sqlServer.Start();
				SqlConnection.ClearAllPools();
			}
		}

		[Fact]
		public void WithoutSqlServerNoSqlLinesAreWritten()
		{
			sqlServer.Stop();
			SqlConnection.ClearAllPools();

			try
			{
				// GetSQLVersion catches the failed connection and leaves ConnectionSucceeded
				// false, so the expected text begins at the Windows Installer line.
				machine.Open();

				Assert.DoesNotContain("SQL Server:", machine.Text("tbApplications"));
				Assert.StartsWith("Windows Installer:", machine.Text("tbApplications"));
			}
			finally
			{
				sqlServer.Start();
			}
		}

		[Fact]
		public void SqlInstancesAreListed()
		{
			// The value name is the instance name, and its data is the id that picks the Setup key
			// holding the version.
			machine.Key(@"Microsoft SQL Server\Instance Names\SQL", "SQLEXPRESS", "MSSQL10.SQLEXPRESS");
			machine.Key(@"Microsoft SQL Server\MSSQL10.SQLEXPRESS\Setup", "Version", "10.0.1600.22");
			machine.Open();

			Assert.Contains("Instance: SQLEXPRESS Version: 10.0.1600.22\r\n", machine.Text("tbApplications"));
		}

		[Fact]
		public void WithoutInstanceKeyNoInstanceLines()
		{
			// The Machine constructor deleted SOFTWARE\Microsoft, so GetInstances finds no
			// Instance Names key and returns null.
			machine.Open();

			Assert.DoesNotContain("Instance:", machine.Text("tbApplications"));
		}

		[Fact]
		public void FirstFourDrivesAreLabelled()
		{
			// Five disks, each written as four lines ending in the blank separator, give more
			// disks than the four label pairs the test checks.
			var lines = new[] { "C:", "D:", "E:", "F:", "G:" }.SelectMany(d => new[] { "DeviceID:string=" + d, "VolumeName:string=Disk " + d, "Description:string=Local Fixed Disk", "" });
			machine.Wmi("Win32_LogicalDisk", lines.ToArray());
			machine.Open();

			Assert.Equal("C:", machine.Text("lblDriveLetter1"));
			Assert.Equal("Local Fixed Disk", machine.Text("lblDriveType1"));
			Assert.Equal("F:", machine.Text("lblDriveLetter4"));
			Assert.Equal("Local Fixed Disk", machine.Text("lblDriveType4"));
		}

		[Fact]
		public void WithoutDrivesTheLabelSaysSo()
		{
			// The constructor writes an empty Win32_LogicalDisk file, so GetDrives returns no
			// drives.
			machine.Open();

			Assert.Equal("No Drives found", machine.Text("lblDriveLetter1"));
			Assert.Equal("", machine.Text("lblDriveLetter2"));
		}

		[Fact]
		public void SystemShowsProcessorAndMemory()
		{
			machine.Wmi("Win32_Processor", "Name:string=Test CPU", "NumberOfCores:uint32=4", "MaxClockSpeed:uint32=3101", "", "Name:string=Test CPU", "NumberOfCores:uint32=4", "MaxClockSpeed:uint32=3101");
			machine.Wmi("Win32_ComputerSystem", "TotalPhysicalMemory:uint64=8506818560");
			// 8506818560 bytes is about 8112.7 MiB and is expected as 8113; the two modules sum to
			// 6442450944 bytes, exactly 6144 MiB.
			machine.Wmi("Win32_PhysicalMemory", "Capacity:uint64=4294967296", "", "Capacity:uint64=2147483648");
			machine.Open();

			// Memory is written once, after the processors.
			Assert.Equal("Name: Test CPU\r\nCores: 4x3101Mhz\r\nName: Test CPU\r\nCores: 4x3101Mhz\r\nTotal Memory: 8113Mb\r\nMemory Capacity: 6144Mb\r\n", machine.Text("tbSystem"));
		}

		[Fact]
		public void WindowsAndOsDetailsShowTheVersion()
		{
			machine.Key(@"Windows NT\CurrentVersion", "EditionID", "Professional");
			machine.Open();
			// The expected texts are built from the same Environment values, so the test holds on
			// any host.
			var os = Environment.OSVersion;

			Assert.StartsWith(string.Format("{0} ({1})\r\n", os.VersionString, Environment.Is64BitOperatingSystem ? "x64" : "x86"), machine.Text("tbWindows"));
			Assert.Contains("Edition: Professional Edition\r\n", machine.Text("tbWindows"));
			Assert.Equal(string.Format("OS Major: {0} Minor {1}\r\nService Pack Major: {2} Minor: {3}\r\nBuild: {4} Revision: {5}\r\nPlatform: {6}\r\n",
				os.Version.Major, os.Version.Minor, os.Version.MajorRevision, os.Version.MinorRevision, os.Version.Build, os.Version.Revision, os.Platform), machine.Text("tbOSDetails"));
		}

		[Fact]
		public void WindowsInstallerVersionComesFromMsi()
		{
			Environment.SetEnvironmentVariable("MSI_VERSION", "4.5.6001");
			machine.Open();

			Assert.Contains("Windows Installer: 4.5.6001\r\n", machine.Text("tbApplications"));
		}

		[Fact]
		public void Iis75ChecksOnlyIis75()
		{
			// Ints are stored as DWORDs, which the (int) casts in GetIISVersion read.
			machine.Key("InetStp", "MajorVersion", 7);
			machine.Key("InetStp", "MinorVersion", 5);
			machine.Open();

			Assert.Contains("IIS: 7.5\r\n", machine.Text("tbApplications"));
			Assert.True(machine.Checked("rbIis75"));
			Assert.False(machine.Checked("rbIis7"));
			Assert.False(machine.Checked("rbIisNone"));
		}

		[Fact]
		public void WithoutIisNoAspBoxIsChecked()
		{
			// InetStp exists but has no MajorVersion, so GetIISVersion gives 0.0; the test expects
			// the ASP boxes unchecked even though ASP and ASP.NET 2.0 are registered.
			machine.Key(@"InetStp\Components", "ASP", 1);
			machine.Key(@"ASP.NET\2.0.50727.0", "Path", "");
			machine.Open();

			Assert.True(machine.Checked("rbIisNone"));
			Assert.False(machine.Checked("cbAsp"));
			Assert.False(machine.Checked("cbAspNet20"));
		}

		[Fact]
		public void AspBoxesShowRegisteredVersions()
		{
			machine.Key("InetStp", "MajorVersion", 6);
			machine.Key(@"InetStp\Components", "ASP", 1);
			// IsAspNetRegistered compares major and minor only, so these keys check 2.0 and 4.0,
			// while 1.1 and 3.5 find no key.
			machine.Key(@"ASP.NET\2.0.50727.0", "Path", "");
			machine.Key(@"ASP.NET\4.0.30319.0", "Path", "");
			machine.Open();

			Assert.True(machine.Checked("cbAsp"));
			Assert.True(machine.Checked("cbAspNet20"));
			Assert.True(machine.Checked("cbAspNet40"));
			Assert.False(machine.Checked("cbAspNet11"));
			Assert.False(machine.Checked("cbAspNet35"));
		}

		[Fact]
		public void DotNetBoxesShowFrameworksAndServicePacks()
		{
			// For 1.0 only the existence of the Policy\v1.0 key counts; its value is not read.
			machine.Key(@".NETFramework\Policy\v1.0", "3705", "3321-3705");
			machine.Key(@"NET Framework Setup\NDP\v2.0.50727", "Install", 1);
			machine.Key(@"NET Framework Setup\NDP\v2.0.50727", "SP", 2);
			// Install 0 fails AddInstalled, so 3.5 stays unchecked.
			machine.Key(@"NET Framework Setup\NDP\v3.5", "Install", 0);
			machine.Key(@"NET Framework Setup\NDP\v4\Client", "Install", 1);
			machine.Key(@"NET Framework Setup\NDP\v4\Full", "Install", 1);
			// Full has no Release value, which reads as 0 and falls below the 4.5 threshold, so
			// 4.5 stays unchecked.
			machine.Key(@"NET Framework Setup\NDP\v4\Full", "SP", 1);
			machine.Open();

			Assert.True(machine.Checked("cbDotNet10"));
			Assert.Equal("1.0", machine.Text("cbDotNet10"));
			Assert.Equal("2.0 SP2", machine.Text("cbDotNet20"));
			Assert.False(machine.Checked("cbDotNet35"));
			Assert.True(machine.Checked("cbDotNet40Client"));
			Assert.Equal("4.0 SP1", machine.Text("cbDotNet40Full"));
			Assert.False(machine.Checked("cbDotNet45"));
		}

		[Fact]
		public void FoundationLibraryBoxesShowInstallSuccess()
		{
			machine.Key(@"NET Framework Setup\NDP\v3.0\Setup\Windows Communication Foundation", "InstallSuccess", 1);
			machine.Key(@"NET Framework Setup\NDP\v3.0\Setup\Windows Presentation Foundation", "InstallSuccess", 1);
			// CardSpace's 0 fails 1.Equals, and WF has no key, so Registry.GetValue returns null.
			machine.Key(@"NET Framework Setup\NDP\v3.0\Setup\Windows CardSpace", "InstallSuccess", 0);
			machine.Open();

			Assert.True(machine.Checked("cbWCF"));
			Assert.True(machine.Checked("cbWPF"));
			Assert.False(machine.Checked("cbWF"));
			Assert.False(machine.Checked("cbCardSpace"));
		}

		[Fact]
		public void VcBoxesAndServicePackLabelsShowRedistributables()
		{
			const string uninstall = @"Windows\CurrentVersion\Uninstall\";
			// 8.0.56336 has build 56336, above the RTM build 50727, which gives SP1; 2008's 21022
			// equals its RTM build, which gives 0 and an empty label.
			machine.Key(uninstall + "vc2005", "DisplayName", "Microsoft Visual C++ 2005 Redistributable");
			machine.Key(uninstall + "vc2005", "DisplayVersion", "8.0.56336");
			machine.Key(uninstall + "vc2008", "DisplayName", "Microsoft Visual C++ 2008 Redistributable - x86 9.0.21022");
			machine.Key(uninstall + "vc2008", "DisplayVersion", "9.0.21022");
			machine.Key(uninstall + "vc2010", "DisplayName", "Microsoft Visual C++ 2010  x86 Redistributable - 10.0.40219");
			machine.Key(uninstall + "vc2010", "DisplayVersion", "10.0.40219");
			machine.Open();

			// Mono keeps one registry for both views, so the x86 boxes match the others.
			Assert.True(machine.Checked("cbVc2005x86"));
			Assert.True(machine.Checked("cbVc2008x86"));
			Assert.True(machine.Checked("cbVc2010x86"));
			Assert.False(machine.Checked("cbVc2012x86"));
			// The 64-bit box is expected to be checked only on a 64-bit OS.
			Assert.Equal(Environment.Is64BitOperatingSystem, machine.Checked("cbVc2010"));
			Assert.Equal("SP1", machine.Text("lblvc2005x86SP"));
			Assert.Equal("", machine.Text("lblvc2008x86SP"));
		}

		[Fact]
		public void TerminalServiceShowsItsSettings()
		{
			// The numeric properties are typed uint32 to match the casts in Settings.
			machine.Wmi("Win32_TerminalServiceSetting", "ServerName:string=WS-1", "LicensingType:uint32=5", "AllowTSConnections:uint32=1", "Description:string=Remote Desktop");
			machine.Open();

			Assert.Equal("ServerName: WS-1\r\nLicensing: 5\r\nAllowTSConnections: 1\r\nDescription: Remote Desktop\r\n", machine.Text("tbTerminalService"));
		}

		[Fact]
		public void WithoutTerminalServiceClassTheBoxStaysEmpty()
		{
			// No Win32_TerminalServiceSetting file is written, so the query fails; the form is
			// still expected to show, with an empty box.
			var form = machine.Open();

			Assert.True(form.Visible);
			Assert.Equal("", machine.Text("tbTerminalService"));
		}

		[Fact]
		public void ClickOnACheckBoxLeavesItAsItWas()
		{
			machine.Key(@"NET Framework Setup\NDP\v3.5", "Install", 1);
			machine.Open();
			// OnClick is protected, so reflection raises a click without a mouse; the boxes must
			// keep the states the registry gave, with 3.5 checked and 2.0 unchecked.
			var onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

			onClick.Invoke(machine.Find<CheckBox>("cbDotNet35"), new object[] { EventArgs.Empty });
			onClick.Invoke(machine.Find<CheckBox>("cbDotNet20"), new object[] { EventArgs.Empty });

			Assert.True(machine.Checked("cbDotNet35"));
			Assert.False(machine.Checked("cbDotNet20"));
		}
	}
}

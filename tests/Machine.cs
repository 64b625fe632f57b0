using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Garranix.Tools;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garranix.Tests
{
	/// <summary>
	/// A machine for one test: an empty registry below SOFTWARE\Microsoft and WMI classes without
	/// instances, which the test fills before it opens Form1.
	/// </summary>
	public class Machine : IDisposable
	{
		public static readonly string Root = FindRoot();

		readonly string wmi = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		Form1 form;

		public Machine()
		{
			Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft", false);
			Directory.CreateDirectory(wmi);
			Environment.SetEnvironmentVariable("WMI_DATA_PATH", wmi);

			foreach (var name in new[] { "Win32_LogicalDisk", "Win32_Processor", "Win32_ComputerSystem", "Win32_PhysicalMemory" })
			{
				Wmi(name);
			}
		}

		static string FindRoot()
		{
			var dir = AppDomain.CurrentDomain.BaseDirectory;

			while (!Directory.Exists(Path.Combine(dir, "stubs")))
			{
				dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
			}

			return dir;
		}

		// Sets a value below HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft.
		public void Key(string path, string name, object value)
		{
			using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\" + path))
			{
				key.SetValue(name, value);
			}
		}

		// Writes the instances of a WMI class, one string a property ("Name:cimtype=value") or "" between instances.
		public void Wmi(string wmiClass, params string[] lines)
		{
			File.WriteAllLines(Path.Combine(wmi, wmiClass + ".txt"), lines);
		}

		public Form1 Open()
		{
			form = new Form1();
			form.Show();
			return form;
		}

		public T Find<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		public string Text(string name)
		{
			return Find<Control>(name).Text;
		}

		public bool Checked(string name)
		{
			var control = Find<Control>(name);
			return control is CheckBox ? ((CheckBox)control).Checked : ((RadioButton)control).Checked;
		}

		public void Dispose()
		{
			if (form != null)
			{
				form.Dispose();
			}

			Directory.Delete(wmi, true);
		}
	}

	/// <summary>
	/// The SQL Server stand-in of stubs/, started for the form tests with ProductVersion 8.00.2039 and ProductLevel SP4 unless a test gives others.
	/// </summary>
	public class SqlServer : IDisposable
	{
		Process process;

		public SqlServer()
		{
			Start();
		}

		public void Start(string productVersion = "8.00.2039", string productLevel = "SP4")
		{
			var start = new ProcessStartInfo("python3", Path.Combine(Machine.Root, "stubs", "sqlserver.py")) { UseShellExecute = false };
			start.EnvironmentVariables["SQL_PRODUCT_VERSION"] = productVersion;
			start.EnvironmentVariables["SQL_PRODUCT_LEVEL"] = productLevel;
			process = Process.Start(start);

			for (var i = 0; i < 50; i++)
			{
				try
				{
					using (new TcpClient("127.0.0.1", 1433))
					{
						return;
					}
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
		}

		public void Stop()
		{
			process.Kill();
			process.WaitForExit();
		}

		public void Dispose()
		{
			Stop();
		}
	}
}

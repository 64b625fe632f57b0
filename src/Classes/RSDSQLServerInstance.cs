using System.Collections.Generic;
using Microsoft.Win32;

namespace Garranix.Classes
{
	public class RSDSQLServerInstance
	{
		public string Instance { get; set; }
		public string SQLVersion { get; set; }

		/// <summary>
		/// The SQL Server instances of this machine, from the registry. Null when none is registered.
		/// </summary>
		public static List<RSDSQLServerInstance> GetInstances()
		{
			using (var names = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
			{
				if (names == null)
				{
					return null;
				}

				var instances = new List<RSDSQLServerInstance>();

				foreach (var name in names.GetValueNames())
				{
					// The value holds the instance id, e.g. MSSQL10.SQLEXPRESS.
					var id = names.GetValue(name) as string;
					var version = Registry.GetValue(string.Format(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft SQL Server\{0}\Setup", id), "Version", null);

					instances.Add(new RSDSQLServerInstance { Instance = name, SQLVersion = version as string });
				}

				return instances;
			}
		}
	}
}

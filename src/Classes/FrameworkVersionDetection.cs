/*
 * Builds a list of the .NET Framework versions recorded under HKEY_LOCAL_MACHINE. A Policy\v1.0
 * key stands for 1.0, NDP subkeys named v<version> stand for the older releases, the v4\Client and
 * v4\Full subkeys stand for 4.0, and the Full key's Release value stands for 4.5. AddInstalled is
 * the shared gate: it adds an entry only when a key's Install value is the DWORD 1. IsInstalled
 * reads a foundation library's v3.0 Setup subkey instead.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Garranix.Classes
{
	public enum WindowsFoundationLibrary
	{
		CardSpace,
		WCF,
		WF,
		WPF
	}

	public class NetFramework
	{
		public Version Version { get; set; }
		public int SP { get; set; }
		// "Client" or "Full" for 4.0, else null.
		public string Edition { get; set; }
	}

	public static class FrameworkVersionDetection
	{
		const string NdpKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP";

		// The first Release value of 4.5.
		const int Release45 = 378389;

		/// <summary>
		/// The .NET Frameworks that the registry lists as installed.
		/// </summary>
		public static List<NetFramework> GetInstalledNetFrameworks()
		{
			var frameworks = new List<NetFramework>();

			// 1.0 has no NDP key.
			using (var policy = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\.NETFramework\Policy\v1.0"))
			{
				if (policy != null)
				{
					frameworks.Add(new NetFramework { Version = new Version(1, 0) });
				}
			}

			using (var ndp = Registry.LocalMachine.OpenSubKey(NdpKey))
			{
				if (ndp == null)
				{
					return frameworks;
				}

				// Keys such as v2.0.50727 or v3.5; v4 has no version of its own and is read below.
				foreach (var name in ndp.GetSubKeyNames())
				{
					Version version;

					// Version.TryParse needs at least two parts, so "v4" fails here, while
					// "v2.0.50727" gives 2.0.50727, which is kept below as 2.0.
					if (name.StartsWith("v", StringComparison.OrdinalIgnoreCase) && Version.TryParse(name.Substring(1), out version))
					{
						using (var key = ndp.OpenSubKey(name))
						{
							AddInstalled(frameworks, key, new Version(version.Major, version.Minor), null);
						}
					}
				}

				foreach (var edition in new[] { "Client", "Full" })
				{
					using (var key = ndp.OpenSubKey(@"v4\" + edition))
					{
						// The Release read only runs after AddInstalled returned true, which needs
						// a non-null key; a Release of 378389 or more adds 4.5 after the 4.0 Full
						// entry.
						if (AddInstalled(frameworks, key, new Version(4, 0), edition) && edition == "Full" && (int)key.GetValue("Release", 0) >= Release45)
						{
							frameworks.Add(new NetFramework { Version = new Version(4, 5) });
						}
					}
				}
			}

			return frameworks;
		}

		static bool AddInstalled(List<NetFramework> frameworks, RegistryKey key, Version version, string edition)
		{
			// 1.Equals holds only for a boxed int 1, so a missing value, a 0 or a string "1" all
			// count as not installed.
			if (key == null || !1.Equals(key.GetValue("Install")))
			{
				return false;
			}

			frameworks.Add(new NetFramework { Version = version, SP = (int)key.GetValue("SP", 0), Edition = edition });
			return true;
		}

		public static bool IsInstalled(WindowsFoundationLibrary library)
		{
			var names = new Dictionary<WindowsFoundationLibrary, string>
			{
				{ WindowsFoundationLibrary.CardSpace, "Windows CardSpace" },
				{ WindowsFoundationLibrary.WCF, "Windows Communication Foundation" },
				{ WindowsFoundationLibrary.WF, "Windows Workflow Foundation" },
				{ WindowsFoundationLibrary.WPF, "Windows Presentation Foundation" }
			};

			var value = Registry.GetValue(string.Format(@"HKEY_LOCAL_MACHINE\{0}\v3.0\Setup\{1}", NdpKey, names[library]), "InstallSuccess", null);
			return 1.Equals(value);
		}
	}
}

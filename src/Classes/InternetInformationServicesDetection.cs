using System;
using Microsoft.Win32;

namespace Garranix.Classes
{
	public static class InternetInformationServicesDetection
	{
		/// <summary>
		/// The IIS version from the registry, 0.0 when IIS is not installed.
		/// </summary>
		public static Version GetIISVersion()
		{
			using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\InetStp"))
			{
				if (key == null)
				{
					return new Version(0, 0);
				}

				return new Version((int)key.GetValue("MajorVersion", 0), (int)key.GetValue("MinorVersion", 0));
			}
		}

		public static bool IsAspRegistered()
		{
			return 1.Equals(Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\InetStp\Components", "ASP", null));
		}

		/// <summary>
		/// True when ASP.NET of that major and minor version is registered, e.g. 2.0 for 2.0.50727.0.
		/// </summary>
		public static bool IsAspNetRegistered(Version version)
		{
			using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\ASP.NET"))
			{
				if (key == null)
				{
					return false;
				}

				foreach (var name in key.GetSubKeyNames())
				{
					Version registered;

					if (Version.TryParse(name, out registered) && registered.Major == version.Major && registered.Minor == version.Minor)
					{
						return true;
					}
				}

				return false;
			}
		}
	}
}

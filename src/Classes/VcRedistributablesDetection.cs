using System;
using Microsoft.Win32;

namespace Garranix.Classes
{
	[Flags]
	public enum VcRedistributables
	{
		VC8 = 1,
		VC9 = 2,
		VC10 = 4,
		VC11 = 8
	}

	public static class VcRedistributablesDetection
	{
		/// <summary>
		/// The Visual C++ redistributables in the Uninstall list of the 32-bit (x86) or the 64-bit registry view.
		/// </summary>
		public static VcRedistributables GetInstalledRedistributables(bool x86)
		{
			var view = x86 ? RegistryView.Registry32 : RegistryView.Registry64;
			VcRedistributables found = 0;

			if (FindDisplayVersion(view, "2005") != null)
			{
				found |= VcRedistributables.VC8;
			}

			if (FindDisplayVersion(view, "2008") != null)
			{
				found |= VcRedistributables.VC9;
			}

			if (FindDisplayVersion(view, "2010") != null)
			{
				found |= VcRedistributables.VC10;
			}

			if (FindDisplayVersion(view, "2012") != null)
			{
				found |= VcRedistributables.VC11;
			}

			return found;
		}

		// 2005 RTM is build 8.0.50727.
		public static int GetVCRedist2005SPLevel(RegistryView view)
		{
			return GetSPLevel(FindDisplayVersion(view, "2005"), 50727);
		}

		// 2008 RTM is build 9.0.21022, SP1 9.0.30729.
		public static int GetVCRedist2008SPLevel(RegistryView view)
		{
			return GetSPLevel(FindDisplayVersion(view, "2008"), 21022);
		}

		/// <summary>
		/// 1 (SP1) when the build of the display version is later than the RTM build, else 0.
		/// </summary>
		public static int GetSPLevel(string displayVersion, int rtmBuild)
		{
			Version version;

			if (Version.TryParse(displayVersion, out version) && version.Build > rtmBuild)
			{
				return 1;
			}

			return 0;
		}

		// The DisplayVersion of the redistributable of that year, e.g. "Microsoft Visual C++ 2010  x64
		// Redistributable - 10.0.40219", or null when it is not installed.
		static string FindDisplayVersion(RegistryView view, string year)
		{
			using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
			using (var uninstall = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
			{
				if (uninstall == null)
				{
					return null;
				}

				foreach (var name in uninstall.GetSubKeyNames())
				{
					using (var entry = uninstall.OpenSubKey(name))
					{
						var displayName = entry.GetValue("DisplayName") as string;

						if (displayName != null && displayName.Contains("Visual C++ " + year) && displayName.Contains("Redistributable"))
						{
							return entry.GetValue("DisplayVersion") as string ?? "";
						}
					}
				}

				return null;
			}
		}
	}
}

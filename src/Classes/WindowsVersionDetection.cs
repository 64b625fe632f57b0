using System;
using Microsoft.Win32;

namespace Garranix.Classes
{
	/// <summary>
	/// The Windows version of this machine, from Environment.OSVersion and the registry.
	/// </summary>
	public class WindowsVersionDetection
	{
		readonly OperatingSystem os = Environment.OSVersion;

		public int MajorVersion { get { return os.Version.Major; } }
		public int MinorVersion { get { return os.Version.Minor; } }
		public int BuildNumber { get { return os.Version.Build; } }
		public int Revision { get { return os.Version.Revision; } }

		// The service pack's major and minor number sit in the revision.
		public int SPMajorVersion { get { return os.Version.MajorRevision; } }
		public int SPMinorVersion { get { return os.Version.MinorRevision; } }

		public string ServicePack { get { return os.ServicePack; } }
		public PlatformID PlatformID { get { return os.Platform; } }

		public bool IsNTPlatform { get { return os.Platform == PlatformID.Win32NT; } }
		public bool IsWin32SPlatform { get { return os.Platform == PlatformID.Win32S; } }
		public bool IsWindowsPlatform { get { return os.Platform == PlatformID.Win32Windows; } }

		public bool Is64BitPlatform { get { return Environment.Is64BitOperatingSystem; } }

		public string WindowsVersionAndSP { get { return os.VersionString; } }

		/// <summary>
		/// The product name of an NT version, e.g. "Windows 7" for 6.1.
		/// </summary>
		public string WindowsVersion
		{
			get
			{
				if (!IsNTPlatform)
				{
					return "Unknown";
				}

				switch (string.Format("{0}.{1}", MajorVersion, MinorVersion))
				{
					case "5.0": return "Windows 2000";
					case "5.1": return "Windows XP";
					case "5.2": return "Windows Server 2003";
					case "6.0": return "Windows Vista";
					case "6.1": return "Windows 7";
					case "6.2": return "Windows 8";
					default: return "Unknown";
				}
			}
		}

		// E.g. "Professional"; the form appends " Edition".
		public string WindowsEdition
		{
			get { return Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "EditionID", null) as string; }
		}
	}
}

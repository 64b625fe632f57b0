using System.Runtime.InteropServices;

namespace Garranix.Classes
{
	public static class AcaMsiFunctions
	{
		[StructLayout(LayoutKind.Sequential)]
		struct DLLVERSIONINFO
		{
			public int cbSize;
			public int dwMajorVersion;
			public int dwMinorVersion;
			public int dwBuildNumber;
			public int dwPlatformID;
		}

		[DllImport("msi.dll")]
		static extern int DllGetVersion(ref DLLVERSIONINFO info);

		/// <summary>
		/// The Windows Installer version, e.g. "5.0.7601". Empty when msi.dll gives none.
		/// </summary>
		public static string Msi_Version()
		{
			var info = new DLLVERSIONINFO();
			info.cbSize = Marshal.SizeOf(typeof(DLLVERSIONINFO));

			// DllGetVersion returns S_OK (0) on success.
			if (DllGetVersion(ref info) != 0)
			{
				return "";
			}

			return string.Format("{0}.{1}.{2}", info.dwMajorVersion, info.dwMinorVersion, info.dwBuildNumber);
		}
	}
}

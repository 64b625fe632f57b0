/*
 * Reads the first Win32_TerminalServiceSetting instance from the root\cimv2\TerminalServices
 * namespace into a TerminalServiceSetting, casting the two numeric properties as uint32.
 */
using System.Management;

namespace Garranix.Classes
{
	public class TerminalServiceSetting
	{
		public string ServerName { get; set; }
		public uint LicensingType { get; set; }
		public uint AllowTSConnections { get; set; }
		public string Description { get; set; }
	}

	public static class TerminalServices
	{
		/// <summary>
		/// The Terminal Services settings of this machine, from WMI. Null when WMI has no instance.
		/// </summary>
		public static TerminalServiceSetting Settings()
		{
			using (var searcher = new ManagementObjectSearcher(@"root\cimv2\TerminalServices", "SELECT ServerName, LicensingType, AllowTSConnections, Description FROM Win32_TerminalServiceSetting"))
			{
				foreach (var setting in searcher.Get())
				{
					// Returning inside the loop takes only the first instance and still disposes
					// the searcher through using.
					return new TerminalServiceSetting
					{
						ServerName = (string)setting["ServerName"],
						LicensingType = (uint)setting["LicensingType"],
						AllowTSConnections = (uint)setting["AllowTSConnections"],
						Description = (string)setting["Description"]
					};
				}
			}

			return null;
		}
	}
}

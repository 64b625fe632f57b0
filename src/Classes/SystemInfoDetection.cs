/*
 * Queries WMI for logical disks and for processors and memory, copying each instance's selected
 * properties into plain objects. The casts expect WMI's CIM types: strings for names, uint32 for
 * cores and clock, and uint64 for byte counts.
 */
using System.Collections.Generic;
using System.Management;

namespace Garranix.Classes
{
	public class Drive
	{
		public string Name { get; set; }
		public string Letter { get; set; }
		public string MediaType { get; set; }
	}

	public class CpuInfo
	{
		public string Name { get; set; }
		public uint Cores { get; set; }
		public uint MaxClock { get; set; }
	}

	public class SystemInfo
	{
		public List<CpuInfo> Processors { get; set; }
		// Both in bytes.
		public ulong TotalPhysicalMemory { get; set; }
		public ulong MemoryCapacity { get; set; }
	}

	public static class SystemInfoDetection
	{
		/// <summary>
		/// The logical disks of this machine, from WMI.
		/// </summary>
		public static List<Drive> GetDrives()
		{
			var drives = new List<Drive>();

			using (var searcher = new ManagementObjectSearcher("SELECT DeviceID, VolumeName, Description FROM Win32_LogicalDisk"))
			{
				foreach (var disk in searcher.Get())
				{
					// A property that WMI leaves empty, such as a disk without a volume name,
					// comes back null, and the string cast keeps it null.
					drives.Add(new Drive { Name = (string)disk["VolumeName"], Letter = (string)disk["DeviceID"], MediaType = (string)disk["Description"] });
				}
			}

			return drives;
		}

		/// <summary>
		/// Processors and memory of this machine, from WMI.
		/// </summary>
		public static SystemInfo GetSystemInfo()
		{
			var si = new SystemInfo { Processors = new List<CpuInfo>() };

			using (var searcher = new ManagementObjectSearcher("SELECT Name, NumberOfCores, MaxClockSpeed FROM Win32_Processor"))
			{
				foreach (var cpu in searcher.Get())
				{
					// There is one entry per processor instance, so two sockets give two entries.
					si.Processors.Add(new CpuInfo { Name = (string)cpu["Name"], Cores = (uint)cpu["NumberOfCores"], MaxClock = (uint)cpu["MaxClockSpeed"] });
				}
			}

			using (var searcher = new ManagementObjectSearcher("SELECT TotalPhysicalMemory FROM Win32_ComputerSystem"))
			{
				foreach (var cs in searcher.Get())
				{
					// One instance is expected; with several the last one wins, and with none the
					// total stays 0.
					si.TotalPhysicalMemory = (ulong)cs["TotalPhysicalMemory"];
				}
			}

			// The installed modules added up.
			using (var searcher = new ManagementObjectSearcher("SELECT Capacity FROM Win32_PhysicalMemory"))
			{
				foreach (var module in searcher.Get())
				{
					// For example, modules of 4294967296 and 2147483648 bytes sum to 6442450944,
					// which is 6144 MiB; no modules leave 0.
					si.MemoryCapacity += (ulong)module["Capacity"];
				}
			}

			return si;
		}
	}
}

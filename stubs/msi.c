/* Stand-in for msi.dll, the Windows Installer library: built with gcc into libmsi.so, which Mono
 * loads for DllImport("msi.dll") through LD_LIBRARY_PATH. Its DllGetVersion reports the version
 * that the setting MSI_VERSION gives ("major.minor.build", e.g. 5.0.7601) and fails without it. */
#include <stdio.h>
#include <stdlib.h>

typedef struct
{
	unsigned int cbSize;
	unsigned int dwMajorVersion;
	unsigned int dwMinorVersion;
	unsigned int dwBuildNumber;
	unsigned int dwPlatformID;
} DLLVERSIONINFO;

#define S_OK 0
#define E_FAIL 0x80004005

int DllGetVersion(DLLVERSIONINFO *info)
{
	const char *version = getenv("MSI_VERSION");

	if (version == NULL || sscanf(version, "%u.%u.%u", &info->dwMajorVersion, &info->dwMinorVersion, &info->dwBuildNumber) != 3)
	{
		return (int)E_FAIL;
	}

	/* DLLVER_PLATFORM_NT */
	info->dwPlatformID = 2;
	return S_OK;
}

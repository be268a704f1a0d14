/* Stand-in for the WinDriver API library (libwdapi.so), which can't be had here:
   WD_DriverName keeps the kernel module name that a caller gives it. */
#include <string.h>

static char name[256];

const char *WD_DriverName(const char *sName)
{
	if (sName)
		strncpy(name, sName, sizeof(name) - 1);
	return name[0] ? name : NULL;
}

/* Stand-in for kernel32.dll's GetDiskFreeSpaceEx, which SteamRelocate.FreeSpaceOnDrive calls
 * through DllImport. Loaded with LD_PRELOAD (Debian's /etc/mono/config maps kernel32.dll to
 * Mono's own process). The program passes a drive letter and ":\"; here every path starts with
 * '/', so "/:\" names the root "/". Answers with statvfs, and returns 0 where statvfs fails. */
#include <string.h>
#include <sys/statvfs.h>

int GetDiskFreeSpaceEx(const char *directory, unsigned long long *freeBytesAvailable,
                       unsigned long long *totalNumberOfBytes, unsigned long long *totalNumberOfFreeBytes)
{
    char root[4096];
    struct statvfs st;
    size_t length = strlen(directory);

    if (length >= sizeof root)
        return 0;
    strcpy(root, directory);
    if (length >= 2 && strcmp(root + length - 2, ":\\") == 0)
        root[length - 2] = '\0';
    if (statvfs(root, &st) != 0)
        return 0;
    *freeBytesAvailable = (unsigned long long)st.f_bavail * st.f_frsize;
    *totalNumberOfBytes = (unsigned long long)st.f_blocks * st.f_frsize;
    *totalNumberOfFreeBytes = (unsigned long long)st.f_bfree * st.f_frsize;
    return 1;
}

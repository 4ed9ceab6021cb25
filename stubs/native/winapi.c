/* Stand-in for the Windows API calls the programs make (wininet.dll and user32.dll), mapped to
 * this library by the dllmap lines of each program's App.config. InternetGetConnectedState
 * reports a LAN connection (flag 0x2) when a non-loopback network interface is up; the user32
 * window calls have no window manager to talk to here and report success. */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *item;
    int connected = 0;
    (void)reserved;
    if (getifaddrs(&list) == 0) {
        for (item = list; item != NULL; item = item->ifa_next)
            if ((item->ifa_flags & IFF_UP) && !(item->ifa_flags & IFF_LOOPBACK))
                connected = 1;
        freeifaddrs(list);
    }
    *flags = connected ? 0x2 : 0;
    return connected;
}

int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 1; }
int AnimateWindow(void *hwnd, int time, int flags) { return 1; }
int SetProcessDPIAware(void) { return 1; }

/*
 * Stand-in for Windows' wininet.dll, which Linux lacks. Built to libwininet.so beside
 * InternetSpeed.exe, where Mono finds it for [DllImport("wininet.dll")].
 * InternetGetConnectedState answers from this machine's own network interfaces: connected when one
 * that is up and not loopback has an IPv4 address.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>
#include <sys/socket.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *description, int reserved)
{
    struct ifaddrs *addresses, *address;
    int connected = 0;

    (void)reserved;
    if (getifaddrs(&addresses) != 0)
        return 0;
    for (address = addresses; address != NULL; address = address->ifa_next)
        if (address->ifa_addr != NULL && address->ifa_addr->sa_family == AF_INET
            && (address->ifa_flags & IFF_UP) && !(address->ifa_flags & IFF_LOOPBACK))
            connected = 1;
    freeifaddrs(addresses);
    *description = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}

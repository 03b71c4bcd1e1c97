/*
 * Helpers that find the network adapter that carries traffic, check whether the machine is online
 * and build text about addresses and the connection, plus a few process, registry and path
 * utilities. Adapter choice keeps the interfaces that are up and are not tunnel, loopback, FDDI,
 * PPP or virtual, then prefers the names "Ethernet" and "Wi-Fi". Online state comes from the
 * wininet InternetGetConnectedState call, which CheckNetAndNIC, GetPublicIP and ConnectionDetails
 * consult before doing more work. Every member is static, and Common holds no fields.
 */
using InternetSpeed.Core;
using InternetSpeed.Resources;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace InternetSpeed.Helper
{
    /// <summary>
    /// Settable adapter names compared only by NotEthernetOrWifi; the selection methods below
    /// compare against literal strings, so changing these properties does not change which adapter
    /// they pick.
    /// </summary>
    public static class NICType
    {
        public static string Ethernet { get; set; } = "Ethernet";
        public static string WiFi { get; set; } = "Wi-Fi";
        public static string Unknown { get; set; } = "Unknown";
    }

    public static class Common
    {
        /// <summary>
        /// P/Invoke into Windows wininet; CheckNet passes zero for the reserved argument and
        /// ignores the connection flags written to the out value.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Returns null only when the machine is online and an adapter is given, otherwise a
        /// localized message; the offline check runs first, so a null adapter while offline yields
        /// the no-internet text.
        /// </summary>
        public static string CheckNetAndNIC(NetworkInterface _NetworkInterface)
        {
            if (!CheckNet())
                return CommonRes.strNoInternet;
            if (_NetworkInterface == null)
                return CommonRes.strNoNIC;
            else
                return null;
        }

        /// <summary>
        /// Blocks the calling thread before asking NICInfo for an adapter again: five seconds when
        /// no adapter is known (whether or not it was picked by hand), twenty seconds when an
        /// automatically chosen adapter is named exactly as NICType.Ethernet or NICType.WiFi, and
        /// no wait or lookup otherwise.
        /// </summary>
        public static void AutoCheckNIC(NICInfo _NICInfo, NetworkInterface _NetworkInterface, string[] _GetSystemValue, bool IsNICManuallySelect)
        {
            try
            {
                if (_NetworkInterface == null)
                {
                    Thread.Sleep(5000);
                    _NetworkInterface = _NICInfo.GetInternetConnectedNIC();
                    Console.WriteLine("Call: _NetworkInterface == null");
                }
                else if (!IsNICManuallySelect && !NotEthernetOrWifi(_NetworkInterface))
                {
                    Thread.Sleep(20000);
                    _NetworkInterface = _NICInfo.GetInternetConnectedNIC();
                    Console.WriteLine("Call: EthernetOrWifi");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true for every name except exactly NICType.Ethernet and NICType.WiFi.
        /// </summary>
        public static bool NotEthernetOrWifi(NetworkInterface _NetworkInterface)
        {
            // The comparison is ordinal and case-sensitive, so an adapter named "ethernet" counts
            // as neither; a null adapter throws here.
            if (_NetworkInterface.Name != NICType.Ethernet && _NetworkInterface.Name != NICType.WiFi)
                return true;

            return false;
        }

        public static NetworkInterface GetInternetConnectedNetworkInterface()
        {
            NetworkInterface networkInterface;
            try
            {
                IEnumerable<NetworkInterface> availableNetworkInterface;
                NetworkInterface[] NI = NetworkInterface.GetAllNetworkInterfaces();

                // The query is lazy and is run again by each Count, Where, SingleOrDefault and
                // First below, always over the array fetched once above; an adapter whose name or
                // description contains "virtual" in any letter case is dropped, as is one named
                // exactly "OVPN".
                availableNetworkInterface = NI
                                         .Where(face => face.OperationalStatus == OperationalStatus.Up)
                                         .Where(face => face.NetworkInterfaceType != NetworkInterfaceType.Tunnel
                                                        && face.NetworkInterfaceType != NetworkInterfaceType.Loopback
                                                        && face.NetworkInterfaceType != NetworkInterfaceType.Fddi
                                                        && face.NetworkInterfaceType != NetworkInterfaceType.Ppp
                                                        && !face.Name.ToLower().Contains("virtual")
                                                        && !face.Description.ToLower().Contains("virtual")
                                                        && face.Name != "OVPN");
                                                        

                // With several candidates, the adapter named "Ethernet" is taken, else the one named
                // "Wi-Fi", else the first. SingleOrDefault throws if more than one has that name.
                if (availableNetworkInterface.Count() > 1)
                {
                    // Example: with candidates "Wi-Fi" and "Bluetooth", no "Ethernet" matches, the
                    // second lookup returns the Wi-Fi adapter and First is never reached.
                    networkInterface = availableNetworkInterface.Where(face => face.Name == "Ethernet").SingleOrDefault()
                                       ?? availableNetworkInterface.Where(face => face.Name == "Wi-Fi").SingleOrDefault()
                                       ?? availableNetworkInterface.First();
                }
                else
                {
                    // Zero candidates give null, which ConnectionDetails reports as no adapter
                    // found; one candidate is returned as is.
                    networkInterface = availableNetworkInterface.SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return networkInterface;
        }

        /// <summary>
        /// Applies no type or "virtual" filter, unlike GetInternetConnectedNetworkInterface, and
        /// returns nothing outside these two names.
        /// </summary>
        public static NetworkInterface GetEthernetAndWirelessNIC()
        {
            NetworkInterface[] NI = NetworkInterface.GetAllNetworkInterfaces();

            // Only an adapter that is up, named "Ethernet" or "Wi-Fi", matches.
            var netAdapters = NI.Where(face => face.OperationalStatus == OperationalStatus.Up
                                             && (face.Name == "Ethernet" || face.Name == "Wi-Fi"));

            if (netAdapters.Count() > 1)
            {
                // When both are up, Ethernet wins; more than one match with none named "Ethernet"
                // gives null rather than a Wi-Fi adapter.
                return netAdapters.Where(face => face.Name == "Ethernet").SingleOrDefault();
            }

            return netAdapters.SingleOrDefault();
        }

        /// <summary>
        /// Returns every up adapter without filtering, loopback and tunnels included, as a new
        /// list.
        /// </summary>
        public static List<NetworkInterface> GetAllUpNIC()
        {
            NetworkInterface[] NI = NetworkInterface.GetAllNetworkInterfaces();

            var netAdapters = NI.Where(face => face.OperationalStatus == OperationalStatus.Up).ToList();

            return netAdapters;
        }

        public static bool CheckNet()
        {
            int desc;
            // True when wininet reports any kind of connection.
            return InternetGetConnectedState(out desc, 0);
        }

        /// <summary>
        /// Errors do not reach the caller: offline yields the localized no-internet text and any
        /// exception yields its message, so the result is an address only on success.
        /// </summary>
        public static async Task<string> GetPublicIP()
        {
            try
            {
                if (CheckNet())
                {
                    string url = "http://checkip.dyndns.org/";
                    System.Net.WebRequest req = System.Net.WebRequest.Create(url);
                    string response;
                    using (System.Net.WebResponse resp = await req.GetResponseAsync())
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(resp.GetResponseStream()))
                        response = sr.ReadToEnd().Trim();
                    return response.Split(':')[1].Substring(1).Split('<')[0];
                }
                else
                    return CommonRes.strNoInternet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public static string GetLocalIPAddress()
        {
            // Uses the first IPv4 address that DNS lists for the host name, which need not belong
            // to the adapter chosen elsewhere; with none, the exception below is thrown.
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        public static string GetIPv4Address(NetworkInterface networkInterface)
        {
            // Only the first IPv4 unicast address is reported, and its extra lines are indented to
            // sit inside the ConnectionDetails block; an adapter with only IPv6 addresses gives
            // "Not Found".
            foreach (UnicastIPAddressInformation ip in networkInterface.GetIPProperties().UnicastAddresses)
            {
                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.Address.ToString() +
                           "\n  IPv4Mask:      " + ip.IPv4Mask.ToString() +
                           "\n  Address Preferred Lifetime:      " + AddressPreferredLifetime(ip);
                }
            }
            return "Not Found";
        }

        private static string AddressPreferredLifetime(UnicastIPAddressInformation ip)
        {
            // Catching NotImplementedException lets a platform without lifetime support return
            // text instead of failing the whole report.
            try
            {
                return ip.AddressPreferredLifetime.ToString();
            }
            catch (NotImplementedException)
            {
                // Mono does not implement the lifetime on Linux.
                return "Not Available";
            }
        }

        public static string ConnectionDetails(NetworkInterface _NetworkInterface)
        {
            // A fresh lookup is made only when no adapter is given.
            _NetworkInterface = _NetworkInterface ?? GetInternetConnectedNetworkInterface();
            if (_NetworkInterface == null)
                return "No active NIC card have found in your device.";

            if (CheckNet())
            {
                // GetLocalIPAddress can throw when the host has no IPv4 address, and that
                // exception leaves this method uncaught.
                string _stringDetails = "  " + "__________________________________" +
                                        "\n" + "  Network Interface Name:      " + _NetworkInterface.Name +
                                        "\n" + "  Operational Status:      " + _NetworkInterface.OperationalStatus.ToString() +
                                        "\n" + "  Local IP:      " + GetLocalIPAddress() +
                                        "\n" + "  IPv4 Address:      " + GetIPv4Address(_NetworkInterface) +
                                        "\n" + "  ID:      " + _NetworkInterface.Id +
                                        "\n" + "  Description:      " + _NetworkInterface.Description;

                return _stringDetails;
            }
            else
                return "Please check your inetrnet connection.";
        }

        /// <summary>
        /// Finds another running instance of this executable: same process name and same main
        /// module path, different id; null when none. Reading MainModule of another process may
        /// throw, and that propagates.
        /// </summary>
        public static Process PriorProcess()
        {
            Process curr = Process.GetCurrentProcess();
            Process[] procs = Process.GetProcessesByName(curr.ProcessName);
            foreach (Process p in procs)
            {
                if ((p.Id != curr.Id) && (p.MainModule.FileName == curr.MainModule.FileName))
                    return p;
            }
            return null;
        }

        public static string GetDownloadDirPath()
        {
            string downloadPath = string.Empty;
            // A missing key leaves the path empty, and a missing or empty value is caught by the
            // fallback below.
            using (var registry = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main"))
            {
                if (registry != null)
                    downloadPath = (string)registry.GetValue("Default Download Directory");
            }

            if (string.IsNullOrEmpty(downloadPath))
                downloadPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\downloads";

            return downloadPath;
        }

        public static void WriteIntoFile(string strWriteFileLoc, string WriteValue)
        {
            // The StreamWriter overwrites any existing file, writes the value plus a line
            // terminator, and the using block flushes and closes it.
            using (TextWriter tw = new StreamWriter(strWriteFileLoc))
            {
                tw.WriteLine(WriteValue);
            }
        }

        public static string ApplicationDataDir()
        {
            // Returns the current user's roaming application data folder.
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        public static string AppRootDirectory()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory normally ends in a separator, so combining it with "..\" and
            // normalising yields its parent, e.g. C:\App\bin\ gives C:\App\.
            return Path.GetFullPath(Path.Combine(path, @"..\"));
        }
    }
}

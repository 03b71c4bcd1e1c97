using InternetSpeed.Helper;
using System.Linq;
using System.Net.NetworkInformation;

namespace InternetSpeed.Core
{
    public class NICInfo
    {
        /// <summary>
        /// The adapter connected to the internet, else the Ethernet or Wi-Fi adapter; null when
        /// there is neither.
        /// </summary>
        public NetworkInterface GetInternetConnectedNIC()
        {
            return Common.GetInternetConnectedNetworkInterface() ?? Common.GetEthernetAndWirelessNIC();
        }

        public NetworkInterface SingleNICByName(string name)
        {
            return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(face => face.Name == name);
        }
    }
}

// Stand-in for the outside library BranoRen.Commons (only the member that the control calls):
// GetMNum gives this computer's identity, its name and its first network adapter's physical address.
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace BranoRen.Commons.Common
{
    public class CApplications
    {
        public static string GetMNum()
        {
            NetworkInterface adapter = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return Environment.MachineName + "-" + (adapter == null ? "" : adapter.GetPhysicalAddress().ToString());
        }
    }
}

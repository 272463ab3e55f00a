// Stand-in for System.Management (WMI), which throws NotImplementedException under Mono: only the
// members myAPI.GetMac and GetActivatedMac use. The class Win32_NetworkAdapterConfiguration lists
// this machine's network adapters (loopback left out) with IPEnabled and MacAddress.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementObject
    {
        readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName] { get { return properties[propertyName]; } }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementClass
    {
        readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (path != "Win32_NetworkAdapterConfiguration")
            {
                throw new NotSupportedException(path);
            }
            return new ManagementObjectCollection(NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => new ManagementObject(new Dictionary<string, object>
                {
                    { "IPEnabled", n.OperationalStatus == OperationalStatus.Up && n.GetIPProperties().UnicastAddresses.Count > 0 },
                    { "MacAddress", string.Join(":", n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))) },
                })).ToList());
        }
    }
}

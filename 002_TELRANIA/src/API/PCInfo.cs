/*
 * Builds a machine identifier by joining the processor id from WMI with MAC text, then
 * left-padding the result with zeros to at least ten characters.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;

namespace TELRANIA.API
{
    /// <summary>
    /// 本机信息
    /// </summary>
    public class PCInfo
    {
        /// <summary>
        /// 机器标识：CPU 序列号加第一块非回环网卡的 MAC 地址（以 ':' 分隔），至少 10 位
        /// </summary>
        public string GetWKID()
        {
            string cpu = "";
            ManagementClass mcProcessor = new ManagementClass("Win32_Processor");
            ManagementObjectCollection mocProcessors = mcProcessor.GetInstances();
            foreach (ManagementObject managementObject in mocProcessors)
            {
                // With several processors, the last instance's ProcessorId is kept.
                cpu = managementObject.Properties["ProcessorId"].Value.ToString();
            }
            string mac = "";
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] address = ni.GetPhysicalAddress().GetAddressBytes();
                if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && address.Length > 0)
                {
                    // Bytes 0, 26, 43 become "00:1A:2B", and only the first non-loopback interface
                    // with an address is used.
                    mac = BitConverter.ToString(address).Replace('-', ':');
                    break;
                }
            }
            // With neither a processor id nor an adapter, the result is "0000000000".
            return (cpu + mac).PadLeft(10, '0');
        }
    }
}

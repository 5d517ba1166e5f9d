using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace BBCore
{
    public static class Net
    {
        /// <summary>
        /// 本机 IP 地址（取第一个在用网卡的 IPv4 地址，没有则 127.0.0.1）
        /// </summary>
        public static string GetClientInternetIP()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // The first adapter that is up wins, in the order GetAllNetworkInterfaces returns
                // them.
                if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                {
                    // IPv4 only. IPv6 addresses are skipped.
                    if (ua.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ua.Address))
                    {
                        return ua.Address.ToString();
                    }
                }
            }
            return IPAddress.Loopback.ToString();
        }
    }
}

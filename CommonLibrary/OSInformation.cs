/*
 * Gives this machine's name, a MAC address, the OS version string and the local time as text. Each
 * call reads the value again from the environment or the network stack, so nothing is cached or
 * shared between the methods.
 */
using System;
using System.Net.NetworkInformation;

namespace CommonLibrary
{
    /// <summary>
    /// 本机信息：机器名、MAC地址、系统版本、当前时间
    /// </summary>
    public static class OSInformation
    {
        public static string InformationHostName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// 第一块有物理地址的网卡的MAC地址，没有则为空
        /// </summary>
        public static string InformationMacAddress()
        {
            // Adapters with an empty physical address are skipped, so the result depends on the
            // order in which the OS lists its adapters.
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] address = adapter.GetPhysicalAddress().GetAddressBytes();
                if (address.Length > 0)
                {
                    // BitConverter writes the bytes as uppercase hex pairs joined by dashes, for
                    // example 00-1A-2B-3C-4D-5E.
                    return BitConverter.ToString(address);
                }
            }
            return "";
        }

        public static string InformationVersion()
        {
            return Environment.OSVersion.ToString();
        }

        public static string InformaitonNowTime()
        {
            // This is local time, not UTC, and HH is a 24-hour clock, so three in the afternoon
            // reads 15:00:00.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}

// Stand-in for the Unity engine's Application, SystemInfo and the small types the project names.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The package name; the host may set it.</summary>
        public static string identifier { get; set; } = "com.DefaultCompany.Game";

        /// <summary>The folder kept for the app's data: the setting UNITY_PERSISTENT_DATA_PATH, else one under the user's data folder.</summary>
        public static string persistentDataPath { get; set; } = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), identifier);

        /// <summary>Read from this machine's network interfaces: one that is up, not loopback, through a carrier or not.</summary>
        public static NetworkReachability internetReachability
        {
            get
            {
                NetworkInterface[] up = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up
                    && n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel).ToArray();
                if (up.Length == 0) return NetworkReachability.NotReachable;
                return up.All(n => n.NetworkInterfaceType == NetworkInterfaceType.Ppp || n.NetworkInterfaceType == NetworkInterfaceType.Wwanpp
                    || n.NetworkInterfaceType == NetworkInterfaceType.Wwanpp2)
                    ? NetworkReachability.ReachableViaCarrierDataNetwork : NetworkReachability.ReachableViaLocalAreaNetwork;
            }
        }
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public static class SystemInfo
    {
        /// <summary>This machine's id (/etc/machine-id), or the host's setting UNITY_DEVICE_ID.</summary>
        public static string deviceUniqueIdentifier { get; set; } = ReadDeviceId();

        private static string ReadDeviceId()
        {
            string id = Environment.GetEnvironmentVariable("UNITY_DEVICE_ID");
            if (string.IsNullOrEmpty(id) && File.Exists("/etc/machine-id")) id = File.ReadAllText("/etc/machine-id").Trim();
            return string.IsNullOrEmpty(id) ? Environment.MachineName : id;
        }
    }

    public class Texture : Object
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}

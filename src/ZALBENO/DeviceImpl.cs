using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// What the device tells of itself, asked of the engine.
    /// </summary>
    public class DeviceImpl
    {
        public static string GetPhoneModel()
        {
            return SystemInfo.deviceModel;
        }

        public static string GetOSVersion()
        {
            return SystemInfo.operatingSystem;
        }

        /// <summary>
        /// The engine names no carrier; a device without one reports it as empty.
        /// </summary>
        public static string GetTeleOperator()
        {
            return string.Empty;
        }

        public static string GetNetType()
        {
            return Application.internetReachability.ToString();
        }

        public static string GetResolution()
        {
            return Screen.width + "x" + Screen.height;
        }
    }
}

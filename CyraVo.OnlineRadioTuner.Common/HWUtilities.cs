/*
 * Gathers machine identifiers through two WMI queries in turn: Win32_Processor supplies the
 * processor ID and system name, then Win32_DiskDrive supplies a disk signature. Any exception in
 * either query is swallowed, so GetInfo always returns an HWInfo, possibly partly filled.
 */
using System.Management;
using System.Security.Cryptography;


namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Struct HWInfo
    /// </summary>
    public struct HWInfo
    {
        /// <summary>
        /// Each field stays null when its query fails or returns no rows.
        /// </summary>
        public string HDSerial;
        public string CPUSerial;
        public string ComputerName;
    }

    /// <summary>
    /// Utilites
    /// </summary>
    public sealed class HWUtilities
    {
        /// <summary>
        /// Get Hardware information
        /// </summary>
        /// <returns></returns>
        public static HWInfo GetInfo()
        {
            HWInfo rit = new HWInfo();

            string strClassName = "Win32_Processor";
            ManagementObjectSearcher searcher = new
            ManagementObjectSearcher("select * from " + strClassName);
            try
            {
                // Each row overwrites both fields, so with several processors the last one
                // returned wins; an exception, such as a null property value, ends the loop early.
                foreach (ManagementObject oReturn in searcher.Get())
                {
                    rit.CPUSerial = oReturn.Properties["ProcessorID"].Value.ToString();
                    rit.ComputerName = oReturn.Properties["SystemName"].Value.ToString();
                    oReturn.Dispose();
                }
            }
            catch { }

            strClassName = "Win32_DiskDrive";
            searcher = new
                 ManagementObjectSearcher("select * from " + strClassName);
            try
            {
                // As above, the last disk returned wins.
                foreach (ManagementObject oReturn in searcher.Get())
                {
                    rit.HDSerial = oReturn.Properties["Signature"].Value.ToString();
                    // Dispose of this object
                    oReturn.Dispose();
                }
            }
            catch { }

            return rit;
        }
    }
}

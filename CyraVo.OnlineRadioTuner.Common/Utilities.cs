using System;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Security.Principal;
using System.IO;
using System.Reflection;
using System.Management;
using Microsoft.Win32;

using Un4seen.Bass;
using Un4seen.Bass.AddOn.Tags;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Utilites
    /// </summary>
    public sealed class Utilities
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Utilities()
        {
        }

        #region Constants

        /// <summary>
        /// License paramters for the OnlineRadioTuner Application if used standalone
        /// </summary>
        public static String LICENSE_PARAMETERS = "<LicenseParameters>" +
                                                    "<RSAKeyValue>" +
                                                        "<Modulus>pkeIC3jIOuFjRe7yZ6pJS5wKQyEswOOanpfQu46+6hPB9zOI29+ODUiOeIWhjQoaaBR10gDsV0oK4oXOiS5AXICnfP68tx2qXD2+rYMCs6xQtXbBsiTVZkhPLFlFo7xmrCCrve9eGGsLh0Va8yfrOf0SJgaSWqJ0ioyrNMsJoVM=</Modulus>" +
	                                                    "<Exponent>AQAB</Exponent>" +
                                                    "</RSAKeyValue>" +
                                    "<DesignSignature>YOUR_DESIGN_SIGNATURE</DesignSignature>" +
                                    "<RuntimeSignature>YOUR_RUNTIME_SIGNATURE</RuntimeSignature>" +
                                    "<KeyStrength>7</KeyStrength>" +
                                  "</LicenseParameters>";

        /// <summary>
        /// Key used to store startup settings in the Windows registry
        /// </summary>
        private const string REGKEY = @"Software\Microsoft\Windows\CurrentVersion\Run";
        #endregion

        #region Other Methods

        /// <summary>
        /// License File CU but App Store
        /// </summary>
        /// <returns></returns>
        public static String LICENSE_FILE()
        {
            // Calling this creates the machine-wide store folder if it is missing, because
            // GetProgramStoreFolder does so before the file name is appended.
            return GetProgramStoreFolder() + @"\LicensedApp.lic";
        }

        /// <summary>
        /// License File in user area
        /// </summary>
        /// <returns></returns>
        public static String LICENSE_FILE_USER()
        {
            // Same file name as LICENSE_FILE, but under the per-user store folder, which is also
            // created on demand.
            return GetStoreFolder() + @"\LicensedApp.lic";
        }

        /// <summary>
        /// Indicates whether the operating system is 64-bit, as reported by the registry.
        /// </summary>
        /// <returns>True if the OS is not x86; otherwise false.</returns>
        public static bool is64BitOperatingSystem()
        {
            // we check if the OS is 64 Bit
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Environment");
            // The value is read from the machine-wide environment key, so it describes the
            // installed system rather than the bitness of this process.
            string OsVer = (string)key.GetValue("PROCESSOR_ARCHITECTURE");
            key.Close();
            // Only the exact, case-sensitive string "x86" gives false; any other value, such as
            // "AMD64", counts as 64-bit.
            if (OsVer.Equals("x86"))
                return false;
            return true;
        }

        #region Retrieve Version

        /// <summary>
        /// Gets the verion information for the application
        /// </summary>
        public static string AssemblyVersion
        {
            get
            {
                // GetExecutingAssembly is the assembly holding this code, so this reports this
                // library's version, not the entry program's.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Returns the Company Attribute of the executing assembly
        /// </summary>
        /// <returns></returns>
        public static string AssemblyCompany()
        {
            // Read from this library's assembly; both store folder paths are built from this value
            // and from AssemblyProduct.
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (attributes.Length == 0)
            {
                // With no attribute the folder path gets an empty segment, e.g.
                // "Roaming\\Product\" instead of "Roaming\Company\Product\".
                return String.Empty;
            }
            else
            {
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        /// <summary>
        /// Returns the Product Attribute of the executing assembly
        /// </summary>
        /// <returns></returns>
        /// 
        public static string AssemblyProduct()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes.Length == 0)
            {
                return String.Empty;
            }
            else
            {
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        #endregion

        /// <summary>
        /// Store Folder is UserArea\Company\ProgramData
        /// </summary>
        /// <returns></returns>
        public static string GetStoreFolder()
        {
            // Example: "C:\Users\<user>\AppData\Roaming" + "\Company\Product\". The returned path
            // always ends in a backslash.
            string strStoreFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
             @"\" + AssemblyCompany() + @"\" + AssemblyProduct() + @"\";

            // If folder does not exist, create it automatically
            if (!Directory.Exists(strStoreFolder))
            {
                // CreateDirectory also creates the missing Company level, so one call builds the
                // whole path.
                Directory.CreateDirectory(strStoreFolder);
            }

            return strStoreFolder;
        }

        /// <summary>
        /// Store Folder is AppArea\Company\ProgramData
        /// </summary>
        /// <returns></returns>
        public static string GetProgramStoreFolder()
        {
            // CommonApplicationData is shared by all users, e.g.
            // "C:\ProgramData\Company\Product\", and has the same layout as GetStoreFolder.
            string strStoreFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
             @"\" + AssemblyCompany() + @"\" + AssemblyProduct() + @"\";

            // If folder does not exist, create it automatically
            if (!Directory.Exists(strStoreFolder))
            {
                Directory.CreateDirectory(strStoreFolder);
            }

            return strStoreFolder;
        }

        /// <summary>
        /// Set/Reset the application to automatically start at boot.
        /// </summary>
        /// <param name="Name">Registry Key Name</param>
        /// <param name="Path">Startup Path</param>
        static public void AddCurrentKey(string Name, string Path)
        {
            // Entries under the current user's Run key start at that user's logon only. SetValue
            // replaces an existing value of the same name, so calling again updates the path.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(REGKEY);
            rk.SetValue(Name, Path);
            rk.Close();
        }

        /// <summary>
        /// Remove the key from the user's "Run" registry.
        /// </summary>
        static public void RemoveCurrentKey(string Name)
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(REGKEY, true);
            // With throwOnMissingValue set to false, removing a name that is not registered does
            // nothing instead of throwing.
            rk.DeleteValue(Name, false);
            rk.Close();
        }

        /// <summary>
        /// Add NT security permissions for the built-in Users group to a file on the machine
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="account"></param>
        /// <param name="rights"></param>
        /// <param name="controlType"></param>
        static public void AddFileSecurity(string fileName, string account,
            FileSystemRights rights, AccessControlType controlType)
        {
            // The current ACL is read first and written back after the rule is added, so existing
            // entries on the file are kept.
            FileSecurity fSecurity = File.GetAccessControl(fileName);

            // The well-known SID stands for the built-in Users group whatever the language of
            // Windows, where the group's display name differs.
            SecurityIdentifier sid = new
               SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
            fSecurity.AddAccessRule(new FileSystemAccessRule(sid, rights, controlType));

            File.SetAccessControl(fileName, fSecurity);
        }
        #endregion
    }
}

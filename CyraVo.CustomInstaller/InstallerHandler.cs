/*
 * Runs as a custom setup action that configures the installed program and its data. On install it
 * rewrites three user-setting values in the program's config file from setup parameters, opens a
 * release-notes page in the browser, grants the built-in Users group full control of a data file,
 * and runs ngen on the installed assembly. Only after all of that does it call the base Install.
 * On uninstall the base work runs first, and then an uninstall page opens. The folder and
 * file-permission helpers are public and are used by Install.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace CyraVo.CustomInstaller
{
    /// <summary>
    /// The RunInstaller(true) attribute lets installutil and setup custom actions find this class
    /// and run it.
    /// </summary>
    [RunInstaller(true)]
    public class InstallerHandler : Installer
    {
        /// <summary>
        /// This container is created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public InstallerHandler()
        {
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        {
            // Update settings - Started
            XmlDocument updatedSettingsXml = new XmlDocument();

            // TargetDir is joined to the file name with no separator, so it must end in a
            // backslash, e.g. "C:\Tuner\" gives "C:\Tuner\OnlineRadioTuner.exe.config".
            string settingsFile = string.Format(CultureInfo.InvariantCulture, "{0}OnlineRadioTuner.exe.config", Context.Parameters["TargetDir"]);

            // Load throws if the file is missing or is not valid XML, and nothing catches that
            // here, so Install stops before base.Install.
            updatedSettingsXml.Load(settingsFile);

            // If the parameter is absent, the setting is left untouched. Any value other than "1",
            // including an empty one, writes Manual.
            if (Context.Parameters["EnableAutoCheckProgram"] != null)
            {
                // If the config has no matching setting, SelectSingleNode returns null and nothing
                // is changed.
                XmlNode xNode = updatedSettingsXml.SelectSingleNode("//configuration/userSettings/OnlineRadioTuner.Properties.Settings/setting[@name='UpdateProgramInterval']/value");

                if (xNode != null)
                {
                    if (Context.Parameters["EnableAutoCheckProgram"] == "1")
                    {
                        xNode.InnerText = "Weekly";
                    }
                    else
                    {
                        xNode.InnerText = "Manual";
                    }
                }
            }

            // This follows the same pattern as the program-update setting, but "1" maps to
            // TwiceAWeek.
            if (Context.Parameters["EnableAutoCheckPresets"] != null)
            {
                XmlNode xNode = updatedSettingsXml.SelectSingleNode("//configuration/userSettings/OnlineRadioTuner.Properties.Settings/setting[@name='UpdatePresetsInterval']/value");

                if (xNode != null)
                {
                    if (Context.Parameters["EnableAutoCheckPresets"] == "1")
                    {
                        xNode.InnerText = "TwiceAWeek";
                    }
                    else
                    {
                        xNode.InnerText = "Manual";
                    }
                }
            }

            // "1" writes True and any other value writes False, matching how boolean user settings
            // are stored as text.
            if (Context.Parameters["EnableAlbumArt"] != null)
            {
                XmlNode xNode = updatedSettingsXml.SelectSingleNode("//configuration/userSettings/OnlineRadioTuner.Properties.Settings/setting[@name='EnableAlbumArt']/value");

                if (xNode != null)
                {
                    if (Context.Parameters["EnableAlbumArt"] == "1")
                    {
                        xNode.InnerText = "True";
                    }
                    else
                    {
                        xNode.InnerText = "False";
                    }
                }
            }

            // The document is saved back even if no parameter changed it.
            updatedSettingsXml.Save(settingsFile);

            // Update settings - End

            try
            {
                string currentVersion = string.Empty;
                // If Version is absent, the query string carries an empty Version value.
                if (Context.Parameters["Version"] != null)
                {
                    currentVersion = Context.Parameters["Version"];
                }

                // Starting a URL makes the shell open the default browser. A failure only shows a
                // warning and does not abort the install.
                Process.Start("http://www.product-site.example/Products/OnlineRadioTunerReleaseNotes.aspx?Version=" + currentVersion + "&Action=Install");
            }
            catch
            {
                MessageBox.Show("Failed to show release notes", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Grant access - Start
            string DBFileLocation = GetProgramStoreFolder() + "\\Presets.sdf";
            // GetProgramStoreFolder creates the folder but not the file, so File.GetAccessControl
            // throws if Presets.sdf does not exist yet.
            AddFileSecurity(DBFileLocation, "BUILTIN\\Users", FileSystemRights.FullControl, AccessControlType.Allow);
            // Grant access - End

            // NNGEN - Start
            string runtimeDir = RuntimeEnvironment.GetRuntimeDirectory();
            // ngen is taken from the directory of the runtime that is running this installer.
            string ngenPath = Path.Combine(runtimeDir, "ngen.exe");

            using (Process p = new Process())
            {
                p.StartInfo.FileName = ngenPath;

                string targetassemblypath = Context.Parameters["assemblypath"];
                // The path is quoted so that paths containing spaces reach ngen as one argument.
                p.StartInfo.Arguments = "install \"" + targetassemblypath + "\"";
                p.Start();
                // This blocks setup until ngen finishes. The exit code is not checked.
                p.WaitForExit();
            }
            // NNGEN - End

            base.Install(stateSaver);
        }

        public override void Uninstall(IDictionary savedState)
        {
            // Base uninstall runs first, so if it throws, the page is never opened.
            base.Uninstall(savedState);

            // Open the UnInstalled page in browser - Start
            try
            {
                string currentVersion = string.Empty;

                if (Context.Parameters["Version"] != null)
                {
                    currentVersion = Context.Parameters["Version"];
                }

                Process.Start("http://www.product-site.example/Products/OnlineRadioTunerUninstalled.aspx?Version=" + currentVersion + "&Action=UnInstall");
            }
            catch
            {
                MessageBox.Show("Failed to show uninstall page", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Open the UnInstalled page in browser - End
        }

        /// <summary>
        /// With CommonApplicationData "C:\ProgramData" and company "X", this returns
        /// "C:\ProgramData\X\Online Radio Tuner\", creating the folder when it is missing.
        /// </summary>
        public string GetProgramStoreFolder()
        {
            string storageFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                                    "\\" + AssemblyCompany() + "\\Online Radio Tuner\\";

            if (!System.IO.Directory.Exists(storageFolder))
            {
                System.IO.Directory.CreateDirectory(storageFolder);
            }

            return storageFolder;
        }

        public string AssemblyCompany()
        {
            // The attribute is read from this installer assembly, not from the installed program.
            // Passing false skips inherited attributes.
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);

            //If it is not available, return an empty string
            if (attributes.Length == 0)
                return string.Empty;
            else
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
        }
        /// <summary>
        /// This uses the same lookup as AssemblyCompany, but for the product attribute, and returns
        /// an empty string when it is absent.
        /// </summary>
        public string AssemblyProduct()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);

            //If it is not available, return an empty string
            if (attributes.Length == 0)
                return string.Empty;
            else
                return ((AssemblyProductAttribute)attributes[0]).Product;
        }
        /// <summary>
        /// The rule is added to the file's existing ACL, so current entries stay in place.
        /// </summary>
        public void AddFileSecurity(string fileName, string account, FileSystemRights rights, AccessControlType controlType)
        {
            System.Security.AccessControl.FileSecurity fSecurity = File.GetAccessControl(fileName);
            // The SID is built from the well-known BuiltinUsers type, so it does not depend on a
            // localized group name.
            SecurityIdentifier usersSID = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
            fSecurity.AddAccessRule(new FileSystemAccessRule(usersSID, rights, controlType));
            File.SetAccessControl(fileName, fSecurity);
        }

        /// <summary>
        /// This is the standard designer pattern: dispose the container, and let finally make sure
        /// base.Dispose still runs if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                try
                {
                    this.components.Dispose();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// This only creates the empty container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}

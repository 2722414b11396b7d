/*
 * Starts the application. It applies the saved UI language, loads the localized string table into
 * LocRM and then runs the main form with the command-line arguments.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using OnlineRadioTuner.Properties;

namespace OnlineRadioTuner
{
    internal static class Program
    {
        /// <summary>
        /// The program's localized strings (OnlineRadioTuner.WinFormStrings).
        /// </summary>
        public static ResourceManager LocRM;

        [STAThread]
        private static void Main(string[] args)
        {
            string language = Settings.Default.Language;
            // An empty value or "Auto" keeps the UI culture the system chose. Any other value must
            // be a valid culture name, or the CultureInfo constructor throws before the window
            // opens.
            if (!string.IsNullOrEmpty(language) && language != "Auto")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            }
            LocRM = new ResourceManager("OnlineRadioTuner.WinFormStrings", typeof(Program).Assembly);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain(args));
        }
    }
}

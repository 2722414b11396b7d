using System;
using System.Resources;

namespace OnlineRadioTuner
{
    internal static class Program
    {
        /// <summary>
        /// The program's localized strings (OnlineRadioTuner.WinFormStrings).
        /// </summary>
        public static ResourceManager LocRM;
    }
}

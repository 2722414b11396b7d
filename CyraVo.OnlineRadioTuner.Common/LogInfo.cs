using System;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Severity of a log entry
    /// </summary>
    [Obfuscation(Exclude = true)]
    public enum LogLevel
    {
        /// <summary>
        /// Information
        /// </summary>
        Information,

        /// <summary>
        /// Warning
        /// </summary>
        Warning,

        /// <summary>
        /// Error
        /// </summary>
        Error
    }

    /// <summary>
    /// Various status of program source & destinations
    /// </summary>
    /// 
    /// <remarks>
    /// This file is used by the OnlineRadioTuner application.  Any deviation from the
    /// original data structure could cause communications between the application
    /// and the web site to fail.
    /// </remarks>
    [XmlRoot("LogInfo"), Obfuscation(Exclude = true)]
    public class LogInfo
    {
        /// <summary>
        /// LogLevel
        /// </summary>
        [XmlElement("Level")]
        public LogLevel Level;

        /// <summary>
        /// Date time of the log entry
        /// </summary>
        [XmlElement("Date")]
        public DateTime Date;

        /// <summary>
        /// Name of the webstation, PlayStream or other calling class
        /// </summary>
        [XmlElement("Source")]
        public String Source;

        /// <summary>
        /// Information, Playing:Webstation name, Stopped
        /// </summary>
        [XmlElement("Info")]
        public String Info;
    }
}

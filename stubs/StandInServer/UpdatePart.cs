// Stand-in for the vendor's update web service (the "com.cyravo.www" web reference of
// OnlineRadioTuner): answers at /WebServices/ORTService.asmx the program's latest version, the
// presets' latest version and the presets (a presets store, Presets.sdf), each read when asked from
// the file given to it (options version=PATH, presetsversion=PATH, presets=PATH).
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Xml;

namespace StandInServer
{
    internal sealed class UpdatePart : IPart
    {
        private readonly Dictionary<string, string> files = new Dictionary<string, string>();

        public UpdatePart(Dictionary<string, string> options)
        {
            Add(options, "GetLatestORTVersion", "version");
            Add(options, "GetLatestORTPresetsVersion", "presetsversion");
            Add(options, "GetPresets", "presets");
        }

        private void Add(Dictionary<string, string> options, string operation, string option)
        {
            string path;
            if (options.TryGetValue(option, out path))
            {
                files[operation] = path;
            }
        }

        public bool Handle(HttpListenerContext context)
        {
            if (context.Request.Url.AbsolutePath != "/WebServices/ORTService.asmx")
            {
                return false;
            }
            XmlElement operation = Soap.ReadOperation(context);
            string path;
            if (operation == null || !files.TryGetValue(operation.LocalName, out path))
            {
                Soap.Fault(context, "No answer for this request");
                return true;
            }
            if (operation.LocalName == "GetPresets")
            {
                // The store's stations and sources become the result's content, in the service's namespace.
                XmlDocument presets = new XmlDocument();
                presets.Load(path);
                Soap.Answer(context, operation, presets.DocumentElement.InnerXml);
            }
            else
            {
                Soap.Answer(context, operation, SecurityElement.Escape(File.ReadAllText(path).Trim()));
            }
            return true;
        }
    }
}

// Stand-in for the vendor's licence web service (the "com.cyravo.license" web reference of
// OnlineRadioTuner), at /LicenseService.asmx. It always refuses: every key is blacklisted and no
// key is inserted.
using System.Net;
using System.Xml;

namespace StandInServer
{
    internal sealed class LicensePart : IPart
    {
        public bool Handle(HttpListenerContext context)
        {
            if (context.Request.Url.AbsolutePath != "/LicenseService.asmx")
            {
                return false;
            }
            XmlElement operation = Soap.ReadOperation(context);
            switch (operation == null ? null : operation.LocalName)
            {
                case "IsKeyBlacklisted":
                    Soap.Answer(context, operation, "true");
                    break;
                case "InsertKey":
                    Soap.Answer(context, operation, "false");
                    break;
                default:
                    Soap.Fault(context, "Unknown operation");
                    break;
            }
            return true;
        }
    }
}

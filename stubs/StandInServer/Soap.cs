// Stand-in helper for the vendor's ASMX web services: reads a SOAP 1.1 request envelope and writes
// the answer (or a fault) in the document/literal, wrapped form that .NET web references expect.
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace StandInServer
{
    internal static class Soap
    {
        private const string EnvelopeNs = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>The operation element of the request's body (its local name is the operation).</summary>
        public static XmlElement ReadOperation(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", EnvelopeNs);
            return (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
        }

        /// <summary>Answers operation with its one result, given as XML content.</summary>
        public static void Answer(HttpListenerContext context, XmlElement operation, string result)
        {
            string ns = operation.NamespaceURI, op = operation.LocalName;
            Write(context, 200, "<" + op + "Response xmlns=\"" + ns + "\"><" + op + "Result>" + result + "</" + op + "Result></" + op + "Response>");
        }

        /// <summary>Answers with a SOAP fault, which the client raises as a SoapException.</summary>
        public static void Fault(HttpListenerContext context, string message)
        {
            Write(context, 500, "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(message) + "</faultstring></soap:Fault>");
        }

        private static void Write(HttpListenerContext context, int status, string body)
        {
            byte[] data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + EnvelopeNs + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }
    }
}

// Stand-in for the shop's album-art web service (the AWSECommerceService SOAP endpoint that
// CyraVo.AmazonControl calls): answers ItemSearch by artist from a catalogue file given to it,
// and serves the catalogue's cover images itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace StandInServer
{
    /// <summary>
    /// Catalogue (option catalogue=PATH): one item a line, "artist|detail-page address|cover image
    /// file|track;track;...", the image path relative to the catalogue's folder. POST /onca/soap
    /// answers ItemSearch, ten items a page; GET /albumart/cover/N serves the cover of item N.
    /// </summary>
    internal sealed class AlbumArtPart : IPart
    {
        private const string Ns = "http://webservices.amazon.com/AWSECommerceService/2005-01-19";
        private readonly List<string[]> items = new List<string[]>();

        public AlbumArtPart(string catalogue)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(catalogue));
            foreach (string line in File.ReadAllLines(catalogue))
            {
                string[] f = line.Split('|');
                if (f.Length == 4)
                {
                    f[2] = Path.Combine(dir, f[2]);
                    items.Add(f);
                }
            }
        }

        public bool Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            HttpListenerResponse response = context.Response;
            byte[] body;
            if (path.StartsWith("/albumart/cover/"))
            {
                string file = items[int.Parse(path.Substring(16))][2];
                body = File.ReadAllBytes(file);
                response.ContentType = "image/" + Path.GetExtension(file).TrimStart('.').ToLowerInvariant();
            }
            else if (path == "/onca/soap" && context.Request.HttpMethod == "POST")
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                body = Answer(request, "http://" + context.Request.Url.Authority + "/albumart/cover/");
                response.ContentType = "text/xml; charset=utf-8";
            }
            else
            {
                return false;
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
            return true;
        }

        /// <summary>One Items element for each Request of the ItemSearch.</summary>
        private byte[] Answer(XmlDocument request, string coverUrl)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement("ItemSearchResponse", Ns);
                foreach (XmlElement search in request.GetElementsByTagName("Request", Ns))
                {
                    // Only Artist and ItemPage are read from each request; any access key, search
                    // index or response group in it is ignored, unlike the shop's service, which
                    // checks the key and shapes the answer by the response groups.
                    XmlElement artist = search["Artist", Ns], page = search["ItemPage", Ns];
                    List<int> found = items.FindAll(i => artist != null && string.Equals(i[0], artist.InnerText, StringComparison.OrdinalIgnoreCase)).ConvertAll(i => items.IndexOf(i));
                    int first = ((page == null ? 1 : int.Parse(page.InnerText)) - 1) * 10;
                    w.WriteStartElement("Items", Ns);
                    w.WriteStartElement("Request", Ns);
                    w.WriteElementString("IsValid", Ns, "True");
                    if (found.Count == 0)
                    {
                        w.WriteStartElement("Errors", Ns);
                        w.WriteStartElement("Error", Ns);
                        w.WriteElementString("Code", Ns, "AWS.ECommerceService.NoExactMatches");
                        w.WriteElementString("Message", Ns, "We did not find any matches for your request.");
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteElementString("TotalResults", Ns, found.Count.ToString());
                    w.WriteElementString("TotalPages", Ns, ((found.Count + 9) / 10).ToString());
                    for (int n = first; n >= 0 && n < found.Count && n < first + 10; n++)
                    {
                        string[] item = items[found[n]];
                        w.WriteStartElement("Item", Ns);
                        w.WriteElementString("DetailPageURL", Ns, item[1]);
                        w.WriteStartElement("MediumImage", Ns);
                        w.WriteElementString("URL", Ns, coverUrl + found[n]);
                        w.WriteEndElement();
                        w.WriteStartElement("Tracks", Ns);
                        w.WriteStartElement("Disc", Ns);
                        w.WriteAttributeString("Number", "1");
                        string[] tracks = item[3].Split(';');
                        for (int t = 0; t < tracks.Length; t++)
                        {
                            w.WriteStartElement("Track", Ns);
                            w.WriteAttributeString("Number", (t + 1).ToString());
                            w.WriteString(tracks[t]);
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return stream.ToArray();
        }
    }
}

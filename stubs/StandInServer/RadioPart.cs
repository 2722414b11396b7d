// Stand-in for an internet radio station: streams the audio file given to it (audio=PATH) at a
// steady pace (rate=BYTES a second, 16000 by default), in a loop, with ICY metadata whose
// StreamTitle comes from the list file given to it (titles=PATH, one a line), the next one every
// titleseconds=N seconds (10 by default); station=NAME and genre=NAME fill icy-name and icy-genre.
// Paths: /stream, and the playlists /listen.pls, /listen.m3u and /listen.asx pointing at it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace StandInServer
{
    internal sealed class RadioPart : IPart
    {
        private const int MetaInt = 8192;
        private readonly byte[] audio;
        private readonly string[] titles;
        private readonly int titleSeconds, rate;
        private readonly string station, genre, contentType;
        private readonly Stopwatch clock = Stopwatch.StartNew();

        public RadioPart(Dictionary<string, string> options)
        {
            audio = File.ReadAllBytes(options["audio"]);
            titles = options.ContainsKey("titles") ? File.ReadAllLines(options["titles"]) : new string[] { string.Empty };
            titleSeconds = options.ContainsKey("titleseconds") ? int.Parse(options["titleseconds"]) : 10;
            rate = options.ContainsKey("rate") ? int.Parse(options["rate"]) : 16000;
            station = options.ContainsKey("station") ? options["station"] : "Stand-in station";
            genre = options.ContainsKey("genre") ? options["genre"] : "Various";
            string ext = Path.GetExtension(options["audio"]).ToLower();
            contentType = ext == ".ogg" ? "application/ogg" : ext == ".aac" ? "audio/aacp" : ext == ".wma" ? "video/x-ms-asf" : "audio/mpeg";
        }

        private string CurrentTitle()
        {
            return titles[(int)(clock.Elapsed.TotalSeconds / titleSeconds) % titles.Length];
        }

        public bool Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.ToLower();
            string stream = "http://" + context.Request.Url.Authority + "/stream";
            HttpListenerResponse resp = context.Response;
            if (path == "/stream")
            {
                Stream(context);
                return true;
            }
            string body;
            if (path == "/listen.pls")
            {
                resp.ContentType = "audio/x-scpls";
                body = "[playlist]\nNumberOfEntries=1\nFile1=" + stream + "\nTitle1=" + station + "\nLength1=-1\nVersion=2\n";
            }
            else if (path == "/listen.m3u")
            {
                resp.ContentType = "audio/x-mpegurl";
                body = "#EXTM3U\n#EXTINF:-1," + station + "\n" + stream + "\n";
            }
            else if (path == "/listen.asx")
            {
                resp.ContentType = "video/x-ms-asf";
                body = "<asx version=\"3.0\">\n<title>" + station + "</title>\n<entry>\n<ref href=\"" + stream + "\"/>\n</entry>\n</asx>\n";
            }
            else
            {
                return false;
            }
            byte[] data = Encoding.UTF8.GetBytes(body);
            resp.ContentLength64 = data.Length;
            resp.OutputStream.Write(data, 0, data.Length);
            resp.Close();
            return true;
        }

        /// <summary>Sends the audio in blocks of MetaInt bytes, each followed by a metadata block
        /// when the client asked for it (empty unless the title changed), paced to the rate.</summary>
        private void Stream(HttpListenerContext context)
        {
            bool meta = context.Request.Headers["Icy-MetaData"] == "1";
            HttpListenerResponse resp = context.Response;
            resp.ContentType = contentType;
            resp.AddHeader("icy-name", station);
            resp.AddHeader("icy-genre", genre);
            resp.AddHeader("icy-br", (rate * 8 / 1000).ToString());
            if (meta) resp.AddHeader("icy-metaint", MetaInt.ToString());
            resp.SendChunked = true;
            Stream output = resp.OutputStream;
            Stopwatch sent = Stopwatch.StartNew();
            long total = 0;
            int pos = 0;
            string lastTitle = null;
            byte[] block = new byte[MetaInt];
            try
            {
                while (true)
                {
                    for (int i = 0; i < MetaInt; i++, pos = (pos + 1) % audio.Length) block[i] = audio[pos];
                    output.Write(block, 0, block.Length);
                    if (meta)
                    {
                        string title = CurrentTitle();
                        byte[] text = title == lastTitle ? new byte[0] : Encoding.UTF8.GetBytes("StreamTitle='" + title + "';StreamUrl='';");
                        lastTitle = title;
                        byte[] metaBlock = new byte[1 + (text.Length + 15) / 16 * 16];
                        metaBlock[0] = (byte)((text.Length + 15) / 16);
                        text.CopyTo(metaBlock, 1);
                        output.Write(metaBlock, 0, metaBlock.Length);
                    }
                    output.Flush();
                    total += MetaInt;
                    int ahead = (int)(total * 1000 / rate - sent.ElapsedMilliseconds);
                    if (ahead > 0) Thread.Sleep(ahead);
                }
            }
            catch (Exception)
            {
                // The listener went away.
            }
            try { resp.Abort(); } catch (Exception) { }
        }
    }
}

/*
 * Fetches a station address over HTTP, decides from the response's content type or the address's
 * extension whether it names a direct audio stream or a playlist, and fills the given playlist
 * from M3U, ASX or PLS text. Load makes one request with redirects turned off, follows a single
 * redirect itself, and on some web errors retries through a configured proxy or re-sends the
 * request. The response is then handed to one of the format parsers. Each parser reads the
 * response stream and builds items through AddItem or the item constructor directly. A false
 * result with directStream set means the address should be played as-is rather than parsed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;

namespace OnlineRadioTuner.Playlists
{
    public sealed class PlayListGeneric : IPlayListIO
    {
        /// <summary>
        /// Returns true once a playlist has been parsed into playlist, and false when no HTTP
        /// request could be built or when the content is a direct stream, in which case
        /// directStream holds the original address. Any playlist content already present is cleared
        /// first.
        /// </summary>
        public bool Load(PlayList playlist, String fileName, ref String directStream)
        {
            // The out-style result starts empty so callers see an empty string whenever no direct
            // stream was detected.
            directStream = String.Empty;
            string szFex = Path.GetExtension(fileName);

            szFex.ToLower();
            playlist.Clear();

            // A fixed name is set first; the PLS parsers replace it when the text holds a
            // "PlaylistName=" line.
            playlist.Name = "ThisName";

            HttpWebResponse hResp = null;
            HttpWebRequest hReq = null;

            // attempt to download the specified url looking for a PLS or M3U file but without autoredirect(ing) - we want to know what to expect
            try
            {
                // WebRequest.Create returns a non-HTTP request type for schemes such as file or
                // ftp, so the "as" cast yields null and Load returns false for those addresses.
                hReq = WebRequest.Create(fileName) as HttpWebRequest;

                if (hReq == null)
                {
                    return false;
                }

                hReq.UserAgent = Properties.Settings.Default.UserAgent;
                hReq.ProtocolVersion = new Version(1, 1);
                // With automatic redirects off, a 3xx reply can be inspected here and followed by
                // hand below.
                hReq.AllowAutoRedirect = false;

                hResp = hReq.GetResponse() as HttpWebResponse;

                HttpStatusCode hRespCode = hResp.StatusCode;

                // Only these four redirect codes are followed, and only one hop is taken by this
                // code.
                if (hRespCode == HttpStatusCode.Found ||
                    hRespCode == HttpStatusCode.MovedPermanently ||
                    hRespCode == HttpStatusCode.SeeOther ||
                    hRespCode == HttpStatusCode.TemporaryRedirect)
                {
                    // A Location value containing "http" anywhere is treated as absolute. For
                    // example, "/live/stream.pls" has no "http", so it is resolved against the
                    // first response's address.
                    if (hResp.Headers["Location"].ToLower().IndexOf("http") >= 0)
                    {
                        // absolute path new url
                        hReq = WebRequest.Create(new Uri(hResp.Headers["Location"])) as HttpWebRequest;
                    }
                    else
                    {
                        // relative path, so we need to bolt on the hostname of the original URL
                        String hNewUrl = new Uri(hResp.ResponseUri, hResp.Headers["Location"]).AbsoluteUri;
                        // The follow-up request is created fresh. It therefore uses the library
                        // defaults for redirects, user agent and protocol version rather than the
                        // values set above.
                        hReq = WebRequest.Create(new Uri(hNewUrl)) as HttpWebRequest;
                    }

                    if (hReq == null)
                    {
                        return false;
                    }

                    // The first response is closed before the second request is sent, so its
                    // connection is released.
                    hResp.Close();
                    hResp = hReq.GetResponse() as HttpWebResponse;
                }
            }
            catch (WebException webEx)
            {
                // For HTTP error replies the exception still carries a response. Its body is read
                // to the end in 1 KB chunks and the response is closed, so the connection can be
                // released before any retry.
                if (webEx.Status == WebExceptionStatus.ProtocolError)
                {
                    // this is most likely a proxy auth processing error
                    // optains the response stream
                    Stream EntityStream = webEx.Response.GetResponseStream();

                    // read entity - normaly the entity is empty!
                    byte[] buffer = new byte[1024];

                    int bytesRead = 0;
                    do
                    {
                        bytesRead = EntityStream.Read(buffer, 0, buffer.Length);
                    }
                    while (bytesRead != 0);
                    webEx.Response.Close();
                }

                // The status is detected by searching the exception text, such as "(407) Proxy
                // Authentication Required", for the code number. A new request to the original
                // address then goes through a proxy built from the saved address, user name and
                // password.
                if (webEx.Message.IndexOf("407") >= 0)
                {
                        // proxy authorisation required
                        Uri newUri = new Uri(Properties.Settings.Default.ProxyAddress);
                        
                        WebProxy myProxy = new WebProxy();
                        myProxy.Address = newUri;
                        myProxy.Credentials = new NetworkCredential(Properties.Settings.Default.ProxyUserName, Properties.Settings.Default.ProxyPassword);

                        // Only the proxy is set on this request; the user agent, protocol version
                        // and redirect setting from the first attempt are not applied to it.
                        hReq = (HttpWebRequest)WebRequest.Create(fileName);
                        hReq.Proxy = myProxy;

                        // If this retry fails, the WebException propagates out of Load uncaught,
                        // because it is thrown inside the catch block.
                        hResp = hReq.GetResponse() as HttpWebResponse;
                }
                else 
                    if (webEx.Message.IndexOf("400") >= 0)
                    {
                        // proxy must not be on or proxy authorisation required
                        hResp = hReq.GetResponse() as HttpWebResponse;
                    }
                    else 
                        if (webEx.Message.IndexOf("Invalid URI") >= 0)
                    {
                        // Both remaining branches rethrow as a plain Exception carrying only the
                        // message text; the original WebException is not attached.
                        throw new Exception(webEx.Message);
                    }
                    else
                    {
                        throw new Exception(webEx.Message) ;
                    }
            }
            catch (InvalidCastException)
            {
            }


            try
            {

                    // Content type is checked before the extension in each test. "mpegurl" must be
                    // tested before plain "mpeg", because a type such as "audio/x-mpegurl"
                    // contains both and would otherwise be taken for a direct stream.
                    string contentType = hResp.ContentType.ToLower();

                    if (contentType.IndexOf("mpegurl") >= 0 ||
                        fileName.ToLower().EndsWith(".m3u"))
                    {
                        // M3U is chosen by a type like "audio/x-mpegurl" or "audio/mpegurl", or by
                        // an address ending ".m3u" whatever the type.
                        ParsePlayListM3U(ref hResp, playlist, fileName);
                    }
                    else if (
                        contentType.IndexOf("ms-as") >= 0 ||
                        contentType.IndexOf("ms-wm") >= 0 ||
                        fileName.ToLower().EndsWith(".asx"))
                    {
                        // This branch is reached through a Windows Media type such as
                        // "video/x-ms-asf". An address ending ".asf" is then played directly,
                        // while anything else is parsed as ASX XML.
                        if (fileName.ToLower().EndsWith(".asf"))
                        {
                            directStream = fileName;
                            return false;
                        }
                        else
                        {
                            ParsePlayListASX(ref hResp, playlist, fileName);
                        }
                    }
                    else if (contentType.IndexOf("mpeg") >= 0)
                    {
                        // Any remaining type containing "mpeg", for example "audio/mpeg", is a raw
                        // stream and is returned to the caller for direct playback.
                        directStream = fileName;
                        return false;
                    }
                    else if (contentType.IndexOf("aac") >= 0)
                    {
                        directStream = fileName;
                        return false;
                    }
                    else if (contentType.IndexOf("ogg") >= 0)
                    {
                        directStream = fileName;
                        return false;
                    }
                    else
                    {
                        // Treat it as a PLS file
                        ParsePlayListPLS(ref hResp, playlist, fileName);
                    }

            }
            catch ( Exception )
            {
                // A bare throw rethrows with the original stack trace, and the finally block still
                // runs.
                throw ;
            }
            finally
            {
                // The request is aborted before the response is closed, so a response stream that
                // was not fully read is released too.
                if (hResp != null)
                {
                    hReq.Abort();
                    hResp.Close();
                }
            }

            return true;
        }


        /// <summary>
        /// Reads the response as an HTML-style document and adds one audio item for every ref
        /// element of every entry, using the href value as both item arguments.
        /// </summary>
        private void ParsePlayListASX(ref HttpWebResponse hResp, PlayList playlist, String fileName)
        {
            using (Stream EntityStream = hResp.GetResponseStream())
            {
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.Load(EntityStream);

                // Entries are taken both directly under asx and inside repeat blocks. SelectNodes
                // returns null rather than an empty collection when nothing matches.
                HtmlAgilityPack.HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//asx/entry | //asx/repeat/entry");
                if (nodes != null)
                {
                    foreach (HtmlAgilityPack.HtmlNode node in nodes)
                    {
                        // Direct child ref elements are preferred; the descendant search below
                        // runs only when there are none.
                        System.Collections.Generic.IEnumerable<HtmlAgilityPack.HtmlNode> refNodes = node.SelectNodes("ref");
                        if (refNodes == null)
                        {
                            // The fallback ".//ref" path gathers the ref elements nested deeper
                            // in this entry.
                            refNodes = node.SelectNodes(".//ref");
                        }
                        if (refNodes != null)
                        {
                            foreach (HtmlAgilityPack.HtmlNode refNode in refNodes)
                            {
                                // The fileName parameter is reused to hold each href; the caller's
                                // value is not needed after this point.
                                fileName = refNode.Attributes["href"].Value;
                                if (fileName.Length > 0)
                                {
                                    PlayListItem item = new PlayListItem(fileName, fileName, String.Empty);
                                    item.Type = PlayListItem.PlayListItemType.Audio;
                                    item.Description = string.Empty;
                                    playlist.Add(item);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When the text has no ASX entries, the parsed document is written back to
                    // memory and read as PLS-style key=value text instead.
                    using (var ms = new MemoryStream())
                    {
                        using (var writer = new StreamWriter(ms))
                        {
                            doc.Save(writer);
                            writer.Flush();
                            // The writer is flushed and the memory stream rewound, because the
                            // reader must start at the first byte of the freshly written text.
                            ms.Position = 0;

                            // M3U parsing runs on the same memory stream only when ParsePLSInfo
                            // returns null.
                            var listP = ParsePLSInfo(ref playlist, ms, ref fileName);
                            if (listP == null)
                            {
                                listP = ParseM3UInfo(ref playlist, ms, ref fileName);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both key=value lines and bare lines starting with "http" are accepted. Each file, ref or
        /// http value is added at the next one or at the end, named with the title after it or
        /// else its file name. Example: "File1=a", "Title1=A", "File2=b" gives items ("A", "a")
        /// and ("b", "b").
        /// </summary>
        private PlayList ParsePLSInfo(ref PlayList playlist, Stream stream, ref string fileName)
        {
            // Encoding.Default is a fallback only; passing true below lets a byte-order mark at
            // the start of the stream select the encoding instead.
            Encoding readEncoding = Encoding.Default;

             string szLine = String.Empty;
            string trimmedLine = szLine.Trim().ToLower();
            var songName = String.Empty;

            using (StreamReader reader = new StreamReader(stream, readEncoding, true))
            {
                if (reader == null)
                {
                    return null;
                }

                // The ref fileName holds the pending entry's address. It is cleared so the first
                // file line does not flush a stale item.
                fileName = String.Empty;

                szLine = reader.ReadLine();

                while (szLine != null)
                {
                    trimmedLine = szLine.Trim();
                    
                    int pLoc = trimmedLine.IndexOf("=");
                    // A line qualifies if it has '=' after its first character, or if it starts
                    // with "http" with or without an '='.
                    if (pLoc > 0 || trimmedLine.ToLower().StartsWith("http"))
                    {
                        string key = "";
                        if (trimmedLine.ToLower().StartsWith("http"))
                        {
                            // For a bare address the whole line is the key, so the "http" check
                            // below matches it.
                            key = trimmedLine;
                        }
                        else
                        {
                            key = trimmedLine.Substring(0, pLoc);
                        }

                        // get the equals and the stuff afterwards
                        pLoc++;
                        // For a bare address with no '=', pLoc goes from -1 to 0 and val becomes
                        // the whole line.
                        string val = trimmedLine.Substring(pLoc).Trim();

                        key = key.ToLower();
                        if (key.StartsWith("file") ||
                            key.StartsWith("ref") || 
                            key.StartsWith("http"))
                        {
                            // Values starting with '#' are skipped without touching the pending
                            // entry.
                            if (val.Length > 0 && val[0] == '#')
                            {
                                // this means its a comment (as per m3u spec)
                                szLine = reader.ReadLine();
                                continue;
                            }

                            if (key.StartsWith("http"))
                            {
                                val = trimmedLine;
                            }

                            // Each new file line first adds the previous pending entry with its
                            // collected title. This is why entries appear in the playlist one line
                            // late.
                            if (fileName.Length != 0)
                            {
                                PlayListItem newItem = new PlayListItem(songName, fileName);
                                playlist.Add(newItem);

                                fileName = "";
                                songName = "";
                            }
                            fileName = val;

                        }

                        // A title line sets the pending name. Any other qualifying line fills an
                        // empty name from the pending file name, which gives "" before any file
                        // has been seen.
                        if (key.StartsWith("title"))
                        {
                            songName = val;
                        }
                        else if (songName == "")
                        {
                            // An entry without a Title line is named by its file name.
                            songName = Path.GetFileName(fileName);
                        }

                        // The key is compared whole and already lowercased, so "PlaylistName" and
                        // "playlistname" both match.
                        if (key == "playlistname")
                        {
                            playlist.Name = val;
                        }
                    }

                    szLine = reader.ReadLine();
                } // while for each line


                reader.Close();

                // The loop only adds an entry when the next file line arrives, so the last pending
                // entry is added here.
                if (fileName.Length > 0)
                {
                    PlayListItem newItem = new PlayListItem(songName, fileName);
                    playlist.Add(newItem);
                }
            }

            return playlist;
        }

        /// <summary>
        /// Reads M3U text from the stream. It returns null when the first line is missing or empty,
        /// and returns the same playlist otherwise.
        /// </summary>
        private PlayList ParseM3UInfo(ref PlayList playlist, Stream stream, ref string fileName)
        {
            Encoding readEncoding = Encoding.Default;

            using (StreamReader reader = new StreamReader(stream, readEncoding, true))
            {
                if (reader == null)
                {
                    return null;
                }

                string szLine = reader.ReadLine();
                if (szLine == null || szLine.Length == 0)
                {
                    return null;
                }

                string trimmedLine = szLine.Trim();
                // Without an "#EXTM3U" header, the first line is itself taken as an address. Its
                // untrimmed text is used for both item arguments and its file name as the
                // description.
                if (trimmedLine != "#EXTM3U")
                {
                    string strFilename = szLine;
                    if (strFilename.Length > 1)
                    {
                        PlayListItem newItem = new PlayListItem(strFilename, strFilename);

                        newItem.Type = PlayListItem.PlayListItemType.Audio;
                        String songName = Path.GetFileName(strFilename);
                        newItem.Description = songName;
                        playlist.Add(newItem);
                    }
                }

                szLine = reader.ReadLine();
                while (szLine != null)
                {
                    trimmedLine = szLine.Trim();
                    // Splits an "#EXTINF:<seconds>,<title>" line. For "#EXTINF:123,Song" the colon
                    // is at 7 and the comma at 11, giving time "123" and title "Song".
                    if (trimmedLine.StartsWith("#EXTINF"))
                    {
                        int nPos1 = trimmedLine.IndexOf(":");
                        int nPos2 = trimmedLine.IndexOf(",");

                        // A line with no colon, no comma, or a comma before the colon is skipped.
                        if (nPos1 < 0 || nPos2 < 0 || nPos2 <= nPos1)
                        {
                            szLine = reader.ReadLine();
                            continue;
                        }
                        ++nPos1;
                        String strTimeOfSong = trimmedLine.Substring(nPos1, nPos2 - nPos1);
                        ++nPos2;
                        String strTitleOfSong = trimmedLine.Substring(nPos2);

                        // The duration must be an integer here, parsed with the invariant culture;
                        // "-1" is accepted.
                        int tTimeOfSong = int.Parse(strTimeOfSong, System.Globalization.CultureInfo.InvariantCulture);
                        szLine = reader.ReadLine();
                        // The line after #EXTINF is the address. When it is missing or empty,
                        // AddItem returns false and parsing stops.
                        if (AddItem(playlist, strTitleOfSong, tTimeOfSong, szLine))
                        {
                            szLine = reader.ReadLine();
                            continue;
                        }
                        break;
                    }
                    // Any other line, including other '#' lines, is added as an address. An empty
                    // line ends the loop.
                    if (AddItem(playlist, "", 0, trimmedLine))
                    {
                        szLine = reader.ReadLine();
                        continue;
                    }
                    break;
                }
            } // end of using

            return playlist;
        }

        


        /// <summary>
        /// Parses PLS text from the response. Only "key=value" lines count here, and only keys
        /// starting with "file" become addresses, so bare "http" lines are ignored. Titles, name
        /// fallback and the one-entry delay work the same as in ParsePLSInfo.
        /// </summary>
        private void ParsePlayListPLS(ref HttpWebResponse hResp, PlayList playlist, String fileName)
        {
            Encoding readEncoding = Encoding.Default;
            String szLine = String.Empty;
            string trimmedLine = szLine.Trim().ToLower();
            var songName = String.Empty;

            String strFilename = "";
            using (Stream EntityStream = hResp.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(EntityStream, readEncoding, true))
                {
                    if (reader == null)
                    {
                        return;
                    }

                    strFilename = String.Empty;

                    szLine = reader.ReadLine();

                    while (szLine != null)
                    {
                        trimmedLine = szLine.Trim();
                        int pLoc = trimmedLine.IndexOf("=");
                        // A line whose first character is '=' gives pLoc 0 and is skipped along
                        // with lines that have no '='.
                        if (pLoc > 0)
                        {
                            // found an equal
                            string key = trimmedLine.Substring(0, pLoc);

                            // get the equals and the stuff afterwards
                            pLoc++;
                            string val = trimmedLine.Substring(pLoc).Trim();

                            key = key.ToLower();
                            if (key.StartsWith("file"))
                            {
                                if (val.Length > 0 && val[0] == '#')
                                {
                                    // this means its a comment (as per m3u spec)
                                    szLine = reader.ReadLine();
                                    continue;
                                }

                                if (strFilename.Length != 0)
                                {
                                    PlayListItem newItem = new PlayListItem(songName, strFilename);
                                    playlist.Add(newItem);

                                    strFilename = "";
                                    songName = "";
                                }
                                strFilename = val;

                            }

                            if (key.StartsWith("title"))
                            {
                                songName = val;
                            }
                            else if (songName == "")
                            {
                                songName = Path.GetFileName(strFilename);
                            }

                            if (key == "playlistname")
                            {
                                playlist.Name = val;
                            }
                        }

                        szLine = reader.ReadLine();
                    } // while for each line


                    reader.Close();

                    // The last file line has no following file line to flush it, so it is added
                    // after the loop.
                    if (strFilename.Length > 0)
                    {
                        PlayListItem newItem = new PlayListItem(songName, strFilename);
                        playlist.Add(newItem);
                    }
                }
            }
        }

       
        /// <summary>
        /// Parses M3U text from the response. It differs from ParseM3UInfo in skipping blank and
        /// other '#' lines, and in accepting fractional #EXTINF durations.
        /// </summary>
        private void ParsePlayListM3U(ref System.Net.HttpWebResponse hResp, PlayList playlist, String fileName)
        {
            Encoding readEncoding = Encoding.Default;

            using (Stream EntityStream = hResp.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(EntityStream, readEncoding, true))
                {
                    if (reader == null)
                    {
                        return ;
                    }

                    string szLine = reader.ReadLine();
                    // Only a missing first line stops parsing early. A blank first line trims to
                    // "", is shorter than two characters, and so adds nothing.
                    if (szLine == null)
                    {
                        return;
                    }

                    string trimmedLine = szLine.Trim();
                    if (trimmedLine != "#EXTM3U")
                    {
                        string strFilename = szLine;
                        if (strFilename.Length > 1)
                        {
                            PlayListItem newItem = new PlayListItem(strFilename, strFilename);

                            newItem.Type = PlayListItem.PlayListItemType.Audio;
                            var songName = Path.GetFileName(strFilename);
                            newItem.Description = songName;
                            playlist.Add(newItem);
                            }
                    }

                    szLine = reader.ReadLine();
                    while (szLine != null)
                    {
                        trimmedLine = szLine.Trim();
                        if (trimmedLine.StartsWith("#EXTINF"))
                        {
                            int nPos1 = trimmedLine.IndexOf(":");
                            int nPos2 = trimmedLine.IndexOf(",");

                            if (nPos1 < 0 || nPos2 < 0 || nPos2 <= nPos1)
                            {
                                szLine = reader.ReadLine();
                                continue;
                            }
                            ++nPos1;
                            String strTimeOfSong = trimmedLine.Substring(nPos1, nPos2 - nPos1);
                            ++nPos2;
                            String strTitleOfSong = trimmedLine.Substring(nPos2);

                            // A duration that is not a whole number, such as "180.5", is cut to
                            // whole seconds.
                            int tTimeOfSong = (int)double.Parse(strTimeOfSong, System.Globalization.CultureInfo.InvariantCulture);
                            szLine = reader.ReadLine();
                            // When no address line follows an #EXTINF entry, AddItem returns false
                            // and parsing ends.
                            if (AddItem(playlist, strTitleOfSong, tTimeOfSong, szLine))
                            {
                                szLine = reader.ReadLine();
                                continue;
                            }
                            break;
                        }
                        // Empty lines and other comment lines are skipped.
                        if (trimmedLine.Length == 0 || trimmedLine.StartsWith("#"))
                        {
                            szLine = reader.ReadLine();
                            continue;
                        }
                        // An ordinary line is taken as an address with no title; AddItem then
                        // describes it by its file name.
                        if (AddItem(playlist, "", 0, trimmedLine))
                        {
                            szLine = reader.ReadLine();
                            continue;
                        }
                        break;
                    }
                } // end of using
            }
        }

        /// <summary>
        /// Adds an audio item and returns true, or returns false without adding anything when the
        /// address is null or empty. The parse loops use that false as their stop signal.
        /// </summary>
        private bool AddItem(PlayList playlist, String songName, int duration, String fileName)
        {

            if (fileName == null || fileName.Length == 0)
            {
                return false;
            }

            PlayListItem newItem = new PlayListItem(songName, fileName);
            newItem.Type = PlayListItem.PlayListItemType.Audio;
            if (songName.Length == 0)
            {
                newItem.Description = Path.GetFileName(fileName);
            }

            playlist.Add(newItem);
            return true;
        }

        /// <summary>
        /// Every call throws, so playlists can only be loaded through this type.
        /// </summary>
        public void Save(PlayList playlist, String fileName)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}

/*
 * Searches the web service's Music catalogue for the cleaned SearchArtist and picks the first
 * returned item that has a track title containing the cleaned SearchTrack. It then downloads that
 * item's medium image and reports the outcome through ResultChangedEvent. DoLoop runs on a
 * BackgroundWorker thread and polls every 1200 ms; whenever an artist is set and no search is
 * pending it calls DoSearch, which sends one asynchronous ItemSearch. The reply is handled in
 * amazonService_ItemSearchCompleted, which runs FindTrack and ShowResult and then calls
 * ClearSearch. The Busy and Exit flags, together with the two search terms, are the state shared
 * between the polling loop and that completion callback.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Net;
using System.Threading;
using System.Drawing;
using System.IO;
using CyraVo.AmazonControl.com.amazon.webservices;


namespace CyraVo.AmazonControl
{
    /// <summary>
    /// Handles the AZ webservice call
    /// </summary>
    public sealed class AmazonHandler
    {
        /// <summary>
        /// These are the Status texts of AZSearchResultEventArgs: the ok text goes with a fetched
        /// image, the not-found text with negative results, and the connect-error prefix is
        /// followed by a space and the WebException message.
        /// </summary>
        private const string OKSTRING = "Ok";
        private const string NOTFOUNDSTRING = "Not found";
        private const string CONNECTERRSTRING = "Could not connect, WebException:";
        /// <summary>
        /// Sent as the SearchIndex of every request built by SendQueryToAmazon.
        /// </summary>
        private const string SEARCHINDEX = "Music";
        /// <summary>
        /// Sent as the SubscriptionId and AssociateTag of every ItemSearch built by
        /// SendQueryToAmazon.
        /// </summary>
        private const string SubscriptionID = "YOUR_SUBSCRIPTION_ID";
        private const string AssociateTag = "YOUR_ASSOCIATE_TAG";

        #region Events
        /// <summary>
        /// Fires when the workerthread has fetched a search result
        /// </summary>
        public event EventHandler<AZSearchResultEventArgs> ResultChangedEvent;


        /// <summary>
        /// Fires when the worker thread calls the webservice
        /// </summary>
        public event EventHandler<EventArgs> SearchEvent;


        /// <summary>
        /// Fires when an error has occured
        /// </summary>
        public event EventHandler<AZInfoEventArgs> ErrorChangedEvent;


        /// <summary>
        /// Forwards messages, debug lines.
        /// </summary>
        public event EventHandler<AZInfoEventArgs> LogChangedEvent;


        /// <summary>
        /// Handles the OnSearch event.
        /// </summary>
        /// <param name="e">Arguments</param>
        private void OnSearchEvent(EventArgs e)
        {
            // SendQueryToAmazon raises this just before it starts the asynchronous call. Like the
            // other raisers, it runs on the thread that calls it and does nothing when no handler
            // is attached.
            if (SearchEvent != null)
                SearchEvent(this, e);
        }


        /// <summary>
        /// Handles the OnResultChanged event
        /// </summary>
        /// <param name="e">The event args.</param>
        private void OnResultChangedEvent(AZSearchResultEventArgs e)
        {
            // Send events
            if (ResultChangedEvent != null)
                ResultChangedEvent(this, e);
        }


        /// <summary>
        /// Handles the OnErrorChanged event
        /// </summary>
        /// <param name="e">The event args.</param>
        private void OnErrorChangedEvent(AZInfoEventArgs e)
        {
            // Send event
            if (ErrorChangedEvent != null)
                ErrorChangedEvent(this, e);
        }


        /// <summary>
        /// Handles the OnLogChanged event
        /// </summary>
        /// <param name="e">The event agrs.</param>
        private void OnLogChangedEvent(AZInfoEventArgs e)
        {
            //	Send event
            if (LogChangedEvent != null)
                LogChangedEvent(this, e);
        }
        #endregion

    #region Properties
        /// <summary>
        /// Gets or sets the artist we are searching for.
        /// </summary>
        /// <value>The artist.</value>
        public string SearchArtist
        {
            get { return _SearchArtist; }
            set { _SearchArtist = value; }
        }


        /// <summary>
        /// Gets or sets the track we are searching for.
        /// </summary>
        /// <value>The track.</value>
        public string SearchTrack
        {
            get { return _SearchTrack; }
            set { _SearchTrack = value; }
        }


        /// <summary>
        /// Gets the url to display when search result is negative.
        /// </summary>
        /// <value>The default URL.</value>
        public Uri DefaultUrl
        {
            get { return _DefaultUrl; }
        }
        #endregion

        /// <summary>
        /// These are the response groups asked for in each request. FindTrack skips any item whose
        /// Tracks is null, so leaving out the track data would make every search end as not found.
        /// </summary>
        private string [] RESPGROUP = new string [5] { "Small", "Images", "ItemAttributes", "OfferFull", "Tracks" };


        private string _SearchArtist = string.Empty;
        private string _SearchTrack = string.Empty;
        /// <summary>
        /// Becomes the Url of negative results: no match, no image URL, an image that fails to
        /// decode, a connect failure, and the completion handler's error branches.
        /// </summary>
        private Uri _DefaultUrl = new Uri(@"http://www.amazon.com/exec/obidos/redirect-home?site=amazon&tag=YOUR_ASSOCIATE_TAG");
        /// <summary>
        /// DoSearch sets Exit to false, and the completion handler sets it to true after a server
        /// error, a request error or a finished search; DoLoop stops once it is true.
        /// </summary>
        private bool Exit = false;
        /// <summary>
        /// DoSearch sets Busy and ClearSearch clears it. While Busy is set, DoLoop logs a busy
        /// message instead of starting another search.
        /// </summary>
        private bool Busy = false;


        /// <summary>
        /// Does the search
        /// </summary>
        /// <remarks>
        /// Uses busy and exit variables to know that the search is done.
        /// </remarks>
        public void DoSearch()
        {
            int TotalPages = 0;
            // Only the first result page is ever requested.
            const int PageNumber = 1;

            // Busy is set before the query goes out, so DoLoop does not start a second search
            // while the asynchronous call is still pending.
            Busy = true;
            Exit = false;
            // Only the artist is sent to the service; the track is matched locally by FindTrack
            // once results arrive. Because a copy is cleaned, SearchArtist stays unchanged for the
            // not-found log message.
            string artist = SearchArtist; CleanUp(ref artist);

            SendQueryToAmazon(PageNumber, artist, ref TotalPages);
        }


        /// <summary>
        /// Cleans up the search string.
        /// </summary>
        /// <param name="searchString">The search string.</param>
        private static void CleanUp(ref string searchString)
        {
            // Lower-casing comes first so the later "feat." and " and " cuts match regardless of
            // case.
            searchString = searchString.ToLower(CultureInfo.CurrentCulture);
            searchString = searchString.Replace(((char)96), (char)39);      //Replace backtick with single quote
            searchString = searchString.Replace((char)63, ' ');             //Replace question mark
            searchString = searchString.Replace((char)95, ' ');             //Replace underscore
            // This collapses one level of doubled spaces and runs before the bracket removal, so
            // gaps left by removed groups in the middle of the text stay; only the final Trim
            // deals with the ends.
            searchString = searchString.Replace("  ", " ");
            // The patterns are greedy and remove everything from the first bracket to the last.
            // For example, "one more time (radio edit) [live]" becomes "one more time (radio edit)
            // ", then "one more time  ", and after Trim "one more time".
            searchString = Regex.Replace(searchString, @"\[.*\]", string.Empty);
            searchString = Regex.Replace(searchString, @"\(.*\)", string.Empty);

            // Each cut keeps only the text before its marker. For example, "daft punk feat.
            // pharrell" becomes "daft punk " and "simon and garfunkel" becomes "simon". The " f "
            // marker needs a space on both sides, so a single f at the very end is kept.
            if ((searchString.IndexOf("feat.") >= 0)) searchString = searchString.Substring(0, searchString.IndexOf("feat."));
            if ((searchString.IndexOf(" and ") >= 0)) searchString = searchString.Substring(0, searchString.IndexOf(" and "));
            if ((searchString.IndexOf(" f ") >= 0)) searchString = searchString.Substring(0, searchString.IndexOf(" f "));
            if ((searchString.IndexOf(@"/") >= 0)) searchString = searchString.Substring(0, searchString.IndexOf(@"/"));
            // Trim removes the spaces left by the cuts. An input made up only of removed parts
            // ends as an empty string.
            searchString = searchString.Trim();
        }


        /// <summary>
        /// Sends a positive or negative search result. Performs HTTP request to get image if search result is positive.
        /// </summary>
        /// <param name="Found">if set to <c>true</c> [found].</param>
        /// <param name="ItemFound">The item found.</param>
        private void ShowResult(bool Found, Item ItemFound)
        {
            // Callers pass null with a negative result. This branch returns before ItemFound is
            // dereferenced, which the ArgumentException handler below depends on.
            if (!Found)
            {
                AZSearchResultEventArgs args = new AZSearchResultEventArgs();
                args.Status = NOTFOUNDSTRING;
                args.Found = Found;
                args.Url = DefaultUrl;
                OnResultChangedEvent(args);
                return;
            }

            //Process event - Fetch image
            if ((ItemFound.MediumImage != null) && (ItemFound.MediumImage.URL != null))
            {
                // The image is downloaded synchronously on the thread running the completion
                // callback, so the result event fires only after the fetch finishes or fails.
                try
                {
                    WebRequest request = WebRequest.Create(ItemFound.MediumImage.URL);
                    WebResponse response = request.GetResponse();
                    using (Stream httpStream = response.GetResponseStream())
                    {
                        // If the stream does not hold a valid image, the Bitmap constructor throws
                        // ArgumentException, which is caught below.
                        System.Drawing.Bitmap bmp = new Bitmap(httpStream);

                        AZSearchResultEventArgs args = new AZSearchResultEventArgs();
                        // Handlers get a clone, and the Bitmap built on the response stream is
                        // disposed before the using block closes that stream.
                        args.AlbumImage = (Bitmap)bmp.Clone();
                        bmp.Dispose();

                        args.Status = OKSTRING;
                        args.Found = Found;
                        // Only this path gives the result a Url other than DefaultUrl: the item's
                        // detail page.
                        args.Url = new Uri(ItemFound.DetailPageURL.ToString());
                        OnResultChangedEvent(args);
                    }
                }
                catch (WebException ex)
                {
                    AZSearchResultEventArgs args = new AZSearchResultEventArgs();
                    // A failed download reports Found as false even though a track matched.
                    args.Status = CONNECTERRSTRING + " " + ex.Message;
                    args.Found = false;
                    args.Url = DefaultUrl;
                    OnResultChangedEvent(args);
                }
                catch (ArgumentException)
                {
                    // Data that does not decode as an image gets the not-found result.
                    ShowResult(false, null);
                }
            }
            else
            {
                // A matched item with no medium image URL is reported exactly like no match.
                AZSearchResultEventArgs args = new AZSearchResultEventArgs();
                args.Status = NOTFOUNDSTRING;
                args.Found = false;
                args.Url = DefaultUrl;
                OnResultChangedEvent(args);
            }
        }


        /// <summary>
        /// Sends query to amazon.
        /// </summary>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="artist">The artist.</param>
        /// <param name="TotalPages">The total pages.</param>
        /// <returns></returns>
        private Item[] SendQueryToAmazon(
                                int pageNumber
                                 , string artist
                                 , ref int TotalPages)
        {
            // The outer ItemSearch carries the credentials, and its Request array holds this
            // single ItemSearchRequest with the artist, index, response groups and page.
            ItemSearch itemSearchRequest = new ItemSearch();
            ItemSearchRequest itemSearchRequestInst = new ItemSearchRequest();

            itemSearchRequest.SubscriptionId = SubscriptionID;
            itemSearchRequest.AssociateTag = AssociateTag;
            itemSearchRequestInst.Artist = artist;
            itemSearchRequestInst.SearchIndex = SEARCHINDEX;
            itemSearchRequestInst.ResponseGroup = RESPGROUP;

            itemSearchRequestInst.ItemPage = pageNumber.ToString(CultureInfo.CurrentCulture);
            itemSearchRequest.Request = new ItemSearchRequest[] { itemSearchRequestInst };

            // The reply arrives later in amazonService_ItemSearchCompleted, so this method returns
            // null on every path and the caller gets nothing back from it.
            using (AWSECommerceService amazonService = new AWSECommerceService())
            {
                amazonService.ItemSearchCompleted += amazonService_ItemSearchCompleted;

                try
                {
                    // SearchEvent is raised before the call starts, so subscribers see it even
                    // when starting the call throws.
                    OnSearchEvent(new EventArgs());
                    amazonService.ItemSearchAsync(itemSearchRequest);
                }
                catch (Exception ex)
                {
                    // Only exceptions thrown while starting the call end up here; failures of the
                    // call itself arrive as e.Error in the completion handler. This path logs,
                    // reports the error and sends a not-found result.
                    AZInfoEventArgs args = new AZInfoEventArgs();
                    args.Info = @"[AmazonHandler]SendQueryToAmazon(): " + ex.Message;
                    OnLogChangedEvent(args);
                    OnErrorChangedEvent(args);
                    this.ShowResult(false, null);
                    return null;
                }
            }
            return null;
        }


        /// <summary>
        /// Emptying SearchArtist makes DoLoop stop starting searches until a caller sets a new
        /// artist, and clearing Busy lets it start that search.
        /// </summary>
        private void ClearSearch()
        {
            Busy = false;
            SearchArtist = SearchTrack = string.Empty;
        }


        /// <summary>
        /// Each failure branch clears the search and sends a not-found result. After e.Error or a
        /// null Result, Exit is left unchanged, so DoLoop keeps idling until a new artist is set or
        /// the worker is cancelled.
        /// </summary>
        private void amazonService_ItemSearchCompleted(object sender, ItemSearchCompletedEventArgs e)
        {
            //Error has occured
            if (e.Error != null)
            {
                ClearSearch();
                AZInfoEventArgs info = new AZInfoEventArgs();
                info.Info = e.Error.ToString();
                OnErrorChangedEvent(info);
                ShowResult(false, null);
                return;
            }
 
            if (e == null)
            {
                ClearSearch();
                AZInfoEventArgs info = new AZInfoEventArgs();
                info.Info = @"[AmazonHandler][amazonService_ItemSearchCompleted]: e args is null";
                OnLogChangedEvent(info);
                OnErrorChangedEvent(info);
                ShowResult(false, null);
                return;
            }


            if (e.Result == null)
            {
                ClearSearch();
                AZInfoEventArgs info = new AZInfoEventArgs();
                info.Info = @"[AmazonHandler][amazonService_ItemSearchCompleted]: e.Result is null";
                OnLogChangedEvent(info);
                OnErrorChangedEvent(info);
                ShowResult(false, null);
                return;
            }

            ItemSearchResponse result = e.Result;
       

            //Status from server
            com.amazon.webservices.Items[] ItemsArray = result.Items;

            // When the response holds no Items array, it is reported as a server error and the
            // loop is ended.
            if (ItemsArray == null)
            {
                ClearSearch();
                AZInfoEventArgs info = new AZInfoEventArgs();
                info.Info = @"[AmazonHandler][amazonService_ItemSearchCompleted]: Server Error";
                OnLogChangedEvent(info);
                OnErrorChangedEvent(info);
                ShowResult(false, null);
                Exit = true; //Exits loop in server thread
                return;
            }

            // The first Items entry belongs to the single request sent. Its first error message is
            // only logged, with no ErrorChangedEvent on this path.
            if (ItemsArray[0].Request.Errors != null)
            {
                ClearSearch();
                ShowResult(false, null);
                AZInfoEventArgs info = new AZInfoEventArgs();
                info.Info = @"[AmazonHandler][amazonService_ItemSearchCompleted]: " + ItemsArray[0].Request.Errors[0].Message;
                OnLogChangedEvent(info);
                Exit = true; //Exits loop in server thread
                return;
            }
  
            // Server returned items
            com.amazon.webservices.Items i;
            Item[] Items = null;

            if (ItemsArray != null)
            {
                // Only the first Items entry is read, which matches the one request in the call.
                i = ItemsArray[0];
                if (i != null)
                {
                    if (i.TotalPages != null)
                    {
                        Convert.ToInt32(i.TotalPages, CultureInfo.CurrentCulture);
                    }
                    Items = i.Item;
                }
            }

            Item ItemFound = null;
            // FindTrack reads SearchTrack here, and the not-found log below reads both terms, all
            // before ClearSearch empties them at the end of this method.
            bool FoundTrack = FindTrack(Items, SearchTrack, out ItemFound);

            ShowResult(FoundTrack, ItemFound);
            if (!FoundTrack)
            {
                AZInfoEventArgs info = new AZInfoEventArgs();
                info.Info = "[AmazonHandler][amazonService_ItemSearchCompleted]: Could not find " + this.SearchArtist + " : " + this.SearchTrack;
                OnLogChangedEvent(info);
            }

            ClearSearch();
            Exit = true; //Exits loop in server thread
        }


        /// <summary>
        /// Finds the track.
        /// </summary>
        /// <param name="Results">The results.</param>
        /// <param name="Track">The track.</param>
        /// <param name="ItemFound">The item found.</param>
        /// <returns></returns>
        private static bool FindTrack(Item[] Results, string Track, out Item ItemFound)
        {
            // The search term is cleaned the same way as each title, so a search for "One More
            // Time (Radio Edit)" becomes "one more time". It then matches any title whose cleaned
            // form contains that text, and the first such item in response order wins. An empty
            // term matches the first item that has any track, because IndexOf of an empty string
            // returns 0.
            CleanUp(ref Track);

            // A null Results array is treated as empty, which yields false.
            foreach (Item i in Results ?? new Item[0])
            {
                if (i.Tracks == null)
                    continue;

                // Every entry of Tracks has its own Track array, and all of them are scanned.
                for (int j = 0; j < i.Tracks.Length; j++)
                {
                    for (int k = 0; k < i.Tracks[j].Track.Length; k++)
                    {
                        string TmpTrack = i.Tracks[j].Track[k].Value;
                        TmpTrack = TmpTrack.ToLower(CultureInfo.CurrentCulture);
                        CleanUp(ref TmpTrack);

                        if ((TmpTrack.IndexOf(Track.ToLower(CultureInfo.CurrentCulture)) >= 0))
                        {
                            ItemFound = i;
                            return true;
                        }
                    }
                }
            }
            
            // The out parameter is assigned on every path; null goes with false.
            ItemFound = null;
            return false;
        }


        /// <summary>
        /// Searches as long as we have a search term
        /// Has a wait of 1200ms to avoid overheating the webservers and screw up webservice service terms.
        /// </summary>
        /// <param name="bw">The BackgroundWorker.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.Threading.Thread.Join", Justification = "Join is okay to use as per todays values")]
        [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.Threading.Thread.CurrentThread", Justification = "Using CurrentThread is okey as per todays values")]
        public bool DoLoop(BackgroundWorker bw)
        {
            // The priority is lowered on the calling thread before bw is checked.
            Thread.CurrentThread.Priority = ThreadPriority.BelowNormal;
            
            if (bw == null)
                throw new ArgumentNullException("[AmazonHandler][DoLoop]: bw is null!");
            
            // DoSearch is the only place that sets Exit to false. If an earlier search left Exit
            // true, a new call returns true straight away without searching.
            while ((!Exit) && (!bw.CancellationPending))
            {
                // With no artist set, a cycle just waits.
                if (!string.IsNullOrEmpty(this.SearchArtist))
                {
                    try
                    {   
                        if (!Busy)
                        {
                            DoSearch();
                            // Join on the current thread cannot complete, so it waits the full
                            // 1200 ms. Together with the wait at the end of the loop, a cycle that
                            // starts a search pauses 2400 ms, while an idle or busy cycle pauses
                            // 1200 ms.
                            Thread.CurrentThread.Join(1200);
                        }
                        else
                        {
                            AZInfoEventArgs info = new AZInfoEventArgs();
                            info.Info = "[AmazonHandler][DoLoop]: Tried to execute the DoSearch() method, but workerthread replied it is busy.";
                            OnLogChangedEvent(info);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from DoSearch are logged, reported as errors and rethrown,
                        // which ends the loop and passes them to the caller.
                        AZInfoEventArgs info = new AZInfoEventArgs();
                        info.Info = "[AmazonHandler][DoLoop]: " + ex.Message;
                        OnLogChangedEvent(info);
                        OnErrorChangedEvent(info);
                        throw;
                    }
                }
                
                Thread.CurrentThread.Join(1200);

            }

            // This is reached whenever the loop ends because Exit was set or the worker was
            // cancelled.
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using CyraVo.OnlineRadioTuner.Common;

namespace OnlineRadioTuner.Favorites
{
    /// <summary>
    /// The favourites, read from Favorites.xml in the store folder when constructed and written
    /// back by Save. A missing file gives an empty list. QuickFavoriteID -1 means none.
    /// </summary>
    public sealed class FavoritesHandler : IDisposable
    {
        private const string FILENAME = @"\Favorites.xml";
        private List<StationWrapper> _Stations;

        public FavoritesHandler()
        {
            try
            {
                using (FileStream fs = new FileStream(Utilities.GetStoreFolder() + FILENAME, FileMode.Open))
                {
                    _Stations = (List<StationWrapper>)new XmlSerializer(typeof(List<StationWrapper>)).Deserialize(fs);
                }
            }
            catch (FileNotFoundException)
            {
                _Stations = new List<StationWrapper>();
            }
        }

        /// <summary>
        /// Removing a station from this list and calling Save deletes it.
        /// </summary>
        public List<StationWrapper> Stations
        {
            get { return _Stations; }
        }

        public StationWrapper QuickAdd(string name, string url, int rating, int quickFavoriteId)
        {
            StationWrapper station = new StationWrapper();
            foreach (StationWrapper st in _Stations)
                station.ID = Math.Max(station.ID, st.ID);
            station.ID++;
            station.Name = station.DisplayName = name;
            station.URL = url;
            station.Rating = rating;
            station.Created = station.LastAccessed = DateTime.Now;
            SetQuickFavoriteID(station, quickFavoriteId);
            _Stations.Add(station);
            return station;
        }

        /// <summary>
        /// Gives the station the quick number, taking it from any other station that had it.
        /// </summary>
        public void SetQuickFavoriteID(StationWrapper station, int quickFavoriteId)
        {
            foreach (StationWrapper st in _Stations)
            {
                if (st.QuickFavoriteID == quickFavoriteId)
                    st.QuickFavoriteID = -1;
            }
            station.QuickFavoriteID = quickFavoriteId;
        }

        /// <summary>
        /// Returns null when no station has the quick number.
        /// </summary>
        public StationWrapper GetByQuickFavoriteID(int quickFavoriteId)
        {
            return _Stations.Find(delegate(StationWrapper st) { return st.QuickFavoriteID == quickFavoriteId; });
        }

        public void Save()
        {
            using (TextWriter writer = new StreamWriter(Utilities.GetStoreFolder() + FILENAME))
            {
                new XmlSerializer(typeof(List<StationWrapper>)).Serialize(writer, _Stations);
            }
        }

        /// <summary>
        /// Nothing is held open: the file is read in the constructor and written by Save.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

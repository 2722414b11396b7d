using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using CyraVo.OnlineRadioTuner.Common;
using PresetsEditor;

namespace OnlineRadioTuner
{
    /// <summary>
    /// The presets store, Presets.sdf in the program store folder, kept as XML: the stations and
    /// their sources. A station plays the address of the source whose ID is its DefaultSource.
    /// </summary>
    public class PresetsStore
    {
        private const string FILENAME = @"\Presets.sdf";
        private List<StationWrapper> _Stations = new List<StationWrapper>();
        private List<PresetSource> _Sources = new List<PresetSource>();

        public List<StationWrapper> Stations
        {
            get { return _Stations; }
        }

        public List<PresetSource> Sources
        {
            get { return _Sources; }
        }

        /// <summary>
        /// A missing store is created empty.
        /// </summary>
        public static PresetsStore Load()
        {
            try
            {
                using (FileStream fs = new FileStream(Utilities.GetProgramStoreFolder() + FILENAME, FileMode.Open))
                {
                    return (PresetsStore)new XmlSerializer(typeof(PresetsStore)).Deserialize(fs);
                }
            }
            catch (FileNotFoundException)
            {
                PresetsStore store = new PresetsStore();
                store.Save();
                return store;
            }
        }

        public void Save()
        {
            using (TextWriter writer = new StreamWriter(Utilities.GetProgramStoreFolder() + FILENAME))
            {
                new XmlSerializer(typeof(PresetsStore)).Serialize(writer, this);
            }
        }

        /// <summary>
        /// Returns null when the station's default source is not in the store.
        /// </summary>
        public string GetDefaultAddress(StationWrapper station)
        {
            PresetSource source = _Sources.Find(delegate(PresetSource s) { return s.ID == station.DefaultSource; });
            return source == null ? null : source.Address;
        }
    }

    /// <summary>
    /// One stream address of a preset station.
    /// </summary>
    public class PresetSource
    {
        private int _ID;
        private int _StationID;
        private string _Address;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public int StationID
        {
            get { return _StationID; }
            set { _StationID = value; }
        }

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
    }
}

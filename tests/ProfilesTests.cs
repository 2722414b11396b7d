/*
 * Checks the recording-profile store: each encoder kind is saved and reloaded with its settings
 * and its default mark, a missing file loads as an empty list, and only one profile stays default.
 * It also checks the false results a profile gives from Start, Pause and Stop, and how
 * EnumDescConverter maps enum members to and from their Description text.
 */
using System;
using System.ComponentModel;
using System.IO;
using CyraVo;
using CyraVo.OnlineRadioTuner.Common;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class ProfilesTests
    {
        [Fact]
        public void ProfilesOfAllKindsAreSavedToTheStoreAndLoadedBack()
        {
            string file = Utilities.GetStoreFolder() + @"\RecordingProfiles.xml";
            // Deleting the store file first means the new handler, which loads from the store when
            // it is built, begins with no profiles.
            File.Delete(file);
            EncoderHandler handler = new EncoderHandler();
            Assert.Equal(0, handler.Profiles.Count);

            MyLAMEEncoder mp3 = new MyLAMEEncoder("mp3");
            mp3.LAME_Bitrate = 192;
            mp3.RecordingMode = RecordingModeEnum.SplitBySongMarker;
            MyOGGEncoder ogg = new MyOGGEncoder("ogg");
            ogg.OGG_Quality = 7;
            MyWMAEncoder wma = new MyWMAEncoder("wma");
            wma.WMA_Bitrate = 64;
            MyFAACEncoder aac = new MyFAACEncoder("aac");
            aac.FAAC_Quality = 150;
            handler.Profiles.Add(mp3);
            handler.Profiles.Add(ogg);
            handler.Profiles.Add(wma);
            handler.Profiles.Add(aac);
            // Only the ogg profile is marked default before saving, so after the reload it must be
            // reported by name.
            handler.Profiles.SetAsDefault("ogg");
            handler.SaveProfiles();

            EncoderHandler loaded = new EncoderHandler();
            // Profiles come back in the order they were added, each as its own encoder type, which
            // the casts below rely on.
            Assert.Equal(new[] { "mp3", "ogg", "wma", "aac" }, loaded.GetArray());
            Assert.Equal(192, ((MyLAMEEncoder)loaded.GetByName("mp3")).LAME_Bitrate);
            Assert.Equal(RecordingModeEnum.SplitBySongMarker, loaded.GetByName("mp3").RecordingMode);
            Assert.Equal(7f, ((MyOGGEncoder)loaded.GetByName("ogg")).OGG_Quality);
            Assert.Equal(64, ((MyWMAEncoder)loaded.GetByName("wma")).WMA_Bitrate);
            Assert.Equal(150, ((MyFAACEncoder)loaded.GetByName("aac")).FAAC_Quality);
            Assert.Equal("ogg", loaded.GetDefaultProfileName());
            File.Delete(file);
        }

        [Fact]
        public void MissingFileGivesEmptyListAndSetAsDefaultLeavesOneDefault()
        {
            EncoderHandler handler = new EncoderHandler();
            // A fresh GUID file name in the temp folder ensures the file does not exist, so
            // loading must give an empty list rather than fail.
            handler.LoadProfiles(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
            Assert.Equal(0, handler.Profiles.Count);

            handler.Profiles.Add(new MyLAMEEncoder("a"));
            handler.Profiles.Add(new MyOGGEncoder("b"));
            handler.Profiles.SetAsDefault("a");
            // Marking b after a must clear the flag on a, so GetDefaultProfile has exactly one
            // profile to return.
            handler.Profiles.SetAsDefault("b");
            Assert.False(handler.GetByName("a").IsDefault);
            Assert.Same(handler.GetByName("b"), handler.GetDefaultProfile());
        }

        [Fact]
        public void AProfileStartsPausesAndStopsNoEncoderOfItsOwn()
        {
            MyLAMEEncoder mp3 = new MyLAMEEncoder("mp3");
            // Start gets null and zero, and all three calls are expected to report false.
            Assert.Equal(new[] { false, false, false }, new[] { mp3.Start(null, 0), mp3.Pause(true), mp3.Stop() });
        }

        private enum Quality
        {
            [Description("Very good")]
            High,
            Low
        }

        [Fact]
        public void EnumDescConverterMapsDescriptionsBothWays()
        {
            // Quality.High carries a Description and Low does not, so one member maps through its
            // text and the other through its plain name.
            EnumDescConverter conv = new EnumDescConverter(typeof(Quality));
            Assert.Equal(Quality.High, conv.ConvertFrom("Very good"));
            Assert.Equal(Quality.Low, conv.ConvertFrom("Low"));
            Assert.Equal("Very good", conv.ConvertTo(Quality.High, typeof(string)));
            Assert.Equal("Low", conv.ConvertTo(Quality.Low, typeof(string)));
            // A string that matches neither a description nor a name comes back unchanged.
            Assert.Equal("unknown", conv.ConvertFrom("unknown"));
        }
    }
}

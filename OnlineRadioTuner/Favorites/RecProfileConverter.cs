/*
 * Turns a string property into a fixed drop-down list. On each request the choices come from a new
 * EncoderHandler's GetArray, and because the values are exclusive, only listed entries can be
 * chosen.
 */
using System.ComponentModel;
using CyraVo;
namespace OnlineRadioTuner.Favorites
{
    public class RecProfileConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            EncoderHandler eh = new EncoderHandler();

            return new StandardValuesCollection(eh.GetArray());


        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

    }
}

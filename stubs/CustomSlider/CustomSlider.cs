// Stand-in for EConTech.Windows.MacUI.CustomSlider, a slider control that no package registry
// serves: the main window's volume slider. A track bar without ticks: Minimum, Maximum, Value and
// ValueChanged.
using System.Windows.Forms;

namespace EConTech.Windows.MacUI
{
    public class CustomSlider : TrackBar
    {
        public CustomSlider()
        {
            TickStyle = TickStyle.None;
        }
    }
}

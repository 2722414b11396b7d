using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CyraVo.MonthCalendarPlus
{
    /// <summary>
    /// Represents a multimonth calendar
    /// </summary>
    public partial class MonthCalendarPlus : System.Windows.Forms.Control
    {
    }
}

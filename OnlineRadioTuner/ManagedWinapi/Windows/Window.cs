/*
 * Declares a callback type that can change a window message by reference and mark it handled.
 */
using System.Windows.Forms;

namespace ManagedWinapi.Windows {
	public delegate void WndProcEventHandler(ref Message m, ref bool handled);
	
}

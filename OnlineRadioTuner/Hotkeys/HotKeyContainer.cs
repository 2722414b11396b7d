using System.ComponentModel;

namespace OnlineRadioTuner.Hotkeys
{
    /// <summary>
    /// Holds the program's hotkeys, each sited under the name of its command.
    /// </summary>
    public class HotKeyContainer : Container
    {
        /// <summary>
        /// Disposes every hotkey, which takes it out of the container.
        /// </summary>
        public void ClearKeys()
        {
            foreach (IComponent comp in Components)
            {
                comp.Dispose();
            }
        }
    }
}

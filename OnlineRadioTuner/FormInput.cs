/*
 * Builds a small fixed dialog with one text box and OK and Cancel buttons. Ask creates it, shows
 * it modally over the owner, disposes it, and returns the text only for OK.
 */
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

namespace OnlineRadioTuner
{
    /// <summary>
    /// Asks for one line of text: the address for File > Open URL, the serial number.
    /// </summary>
    public sealed class FormInput : KryptonForm
    {
        private TextBox txtValue = new TextBox();

        private FormInput(string caption, string value)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 70);
            txtValue.SetBounds(10, 10, 380, 20);
            txtValue.Text = value;
            KryptonButton btnOk = new KryptonButton();
            btnOk.Values.Text = "OK";
            btnOk.SetBounds(230, 38, 75, 25);
            btnOk.DialogResult = DialogResult.OK;
            KryptonButton btnCancel = new KryptonButton();
            // Only the Cancel label comes from the program's resources, under the key STRCANCEL;
            // the OK label is fixed.
            btnCancel.Values.Text = Program.LocRM.GetString("STRCANCEL");
            btnCancel.SetBounds(315, 38, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtValue, btnOk, btnCancel });
            // Enter presses OK and Escape presses Cancel, so the dialog can be answered from the
            // keyboard.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The text entered, or null when the dialog was cancelled.
        /// </summary>
        public static string Ask(IWin32Window owner, string caption, string value)
        {
            using (FormInput frm = new FormInput(caption, value))
            {
                // The text is read before the using block disposes the form. The close box gives
                // Cancel, which returns null.
                return frm.ShowDialog(owner) == DialogResult.OK ? frm.txtValue.Text : null;
            }
        }
    }
}

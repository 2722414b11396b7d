/*
 * Builds a small fixed-size modal form at run time with a text, an optional system icon and two
 * buttons. It shows the form over the owner and reduces every outcome to Yes or No.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyraVo.TaskDialog
{
    /// <summary>
    /// Asks a question with two buttons of the caller's texts.
    /// </summary>
    public static class TaskDialogWrapper
    {
        /// <summary>
        /// Returns DialogResult.Yes for the first button and DialogResult.No for the second or
        /// when the dialog is closed.
        /// </summary>
        public static DialogResult ShowMB(IWin32Window owner, string text, string caption, string yesText, string noText, MessageBoxIcon icon)
        {
            using (Form frm = new Form())
            {
                Button btnYes = new Button { Text = yesText, DialogResult = DialogResult.Yes, AutoSize = true };
                Button btnNo = new Button { Text = noText, DialogResult = DialogResult.No, AutoSize = true };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
                // The panel flows right to left, so btnNo, added first, sits at the right edge and
                // btnYes sits to its left.
                buttons.Controls.AddRange(new Control[] { btnNo, btnYes });
                Label lbl = new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8) };
                // Only Question, Error, Warning and Information map to an icon; any other value
                // shows no picture box.
                Icon ico = icon == MessageBoxIcon.Question ? SystemIcons.Question : icon == MessageBoxIcon.Error ? SystemIcons.Error
                    : icon == MessageBoxIcon.Warning ? SystemIcons.Warning : icon == MessageBoxIcon.Information ? SystemIcons.Information : null;
                // Docking is applied from the last added control back to the first. The icon and
                // the button row therefore take their edges before the fill label, added first,
                // gets what is left.
                frm.Controls.AddRange(new Control[] { lbl, buttons });
                if (ico != null)
                    frm.Controls.Add(new PictureBox { Image = ico.ToBitmap(), Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage });
                frm.Text = caption;
                frm.ClientSize = new Size(360, 110);
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MinimizeBox = frm.MaximizeBox = frm.ShowInTaskbar = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.AcceptButton = btnYes;
                frm.CancelButton = btnNo;
                // Escape presses btnNo through CancelButton and returns No. The close box returns
                // Cancel, which is also mapped to No.
                return frm.ShowDialog(owner) == DialogResult.Yes ? DialogResult.Yes : DialogResult.No;
            }
        }
    }
}

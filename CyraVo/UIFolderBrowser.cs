/*
 * Lets a property grid edit a folder path string through the folder dialog. GetEditStyle asks the
 * grid for a modal button, and EditValue shows the dialog starting at the current path and returns
 * the chosen one.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace CyraVo
{
    /// <summary>
    /// Property grid editor that picks a folder; the dialog's text comes from the property's
    /// BrowseFolderDescriptionAttribute.
    /// </summary>
    public class UIFolderBrowser : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid show a button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // Without a context or property descriptor, the dialog keeps its default
                // description.
                if (context != null && context.PropertyDescriptor != null)
                {
                    BrowseFolderDescriptionAttribute attr = (BrowseFolderDescriptionAttribute)context.PropertyDescriptor.Attributes[typeof(BrowseFolderDescriptionAttribute)];
                    if (attr != null)
                    {
                        dlg.Description = attr.Description;
                    }
                }
                // A value that is not a string is cast to null here.
                dlg.SelectedPath = value as string;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return dlg.SelectedPath;
                }
            }
            // On cancel the original value is returned unchanged, so the property keeps its value.
            return value;
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;

namespace UIEditors
{
    /// <summary>
    /// The grid's "..." button for a text property: the chosen text file's contents become the
    /// new value; cancelling keeps the old one.
    /// </summary>
    public class Text_UITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return File.ReadAllText(dialog.FileName);
                }
            }

            return value;
        }
    }
}

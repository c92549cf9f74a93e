/*
 * Appends text at the end of a RichTextBox in the given color, then sets the selection color back
 * to the box's ForeColor for later text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SCOM_Dolphin_Tools_v1._0.Import_SCOM_Cert
{
    public static class RichTextBoxExtensions
    {
        public static void AppendText(this RichTextBox box, string text, Color color)
        {
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;

            box.SelectionColor = color;
            box.AppendText(text);
            box.SelectionColor = box.ForeColor;
        }
    }
}

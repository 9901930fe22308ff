/*
 * Shows a modal one-line text prompt and returns what was typed. OK and Cancel are the only
 * buttons, and closing the window also counts as Cancel. Cancel and an OK on an empty box both
 * give an empty string, so callers cannot tell them apart.
 */
using System.Windows.Forms;

namespace SylaTra
{
    /// <summary>
    /// A modal dialog that asks for one line of text.
    /// </summary>
    static class Inputbox
    {
        /// <summary>
        /// Returns the text typed, or "" on Cancel.
        /// </summary>
        public static string Show(string title, string prompt, FormStartPosition position)
        {
            Form form = new Form { Text = title, StartPosition = position, ClientSize = new System.Drawing.Size(500, 90), FormBorderStyle = FormBorderStyle.FixedDialog };
            TextBox text = new TextBox { Location = new System.Drawing.Point(10, 30), Width = 480 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(334, 58) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(415, 58) };
            form.Controls.AddRange(new Control[] { new Label { Text = prompt, Location = new System.Drawing.Point(10, 8), AutoSize = true }, text, ok, cancel });
            // Enter presses OK and Escape presses Cancel, and each closes the dialog with that
            // button's DialogResult.
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return form.ShowDialog() == DialogResult.OK ? text.Text : "";
        }
    }
}

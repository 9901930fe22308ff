/*
 * Builds the credits window in code: a label with the running assembly's name and version, a logo
 * zoomed to fit its box, and a Close button.
 */
using System.Reflection;
using System.Windows.Forms;

namespace SylaTra
{
    /// <summary>
    /// The credits dialog: the program's name and version, and the logo.
    /// </summary>
    class frmAbout : Form
    {
        public frmAbout()
        {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            // With DialogResult set to OK, a click closes the form when it is shown modally, and
            // as the AcceptButton it also answers Enter.
            Button close = new Button { Text = "Close", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(215, 130) };
            Controls.Add(new Label { Text = name.Name + " " + name.Version, Location = new System.Drawing.Point(10, 10), AutoSize = true });
            Controls.Add(new PictureBox { Image = Properties.Resources.Microsoft_20_NET_20logo_20white, Location = new System.Drawing.Point(10, 40), Size = new System.Drawing.Size(120, 80), SizeMode = PictureBoxSizeMode.Zoom });
            Controls.Add(close);
            AcceptButton = close;
            Text = "Credits";
            ClientSize = new System.Drawing.Size(300, 165);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

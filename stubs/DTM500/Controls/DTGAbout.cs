// Stand-in for the DTM500 framework library's About view (DTGAbout): the DTM's name and version.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGAbout : Form
    {
        public DTGAbout(Assembly dtm)
        {
            AssemblyName name = dtm.GetName();
            Text = "About";
            Size = new Size(320, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(new Label { Text = name.Name + Environment() + "Version " + name.Version, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(ok);
            AcceptButton = ok;
        }

        private static string Environment() { return System.Environment.NewLine; }
    }
}

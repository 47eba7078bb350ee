/*
 * Builds the designer layout, then fills the captions from Lang and the version from the assembly.
 */
using System.Windows.Forms;
using Net2ExpoClient.Resources;

namespace Net2ExpoClient
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            Text = Lang.about;
            lblVersion.Text = string.Format(Lang.version, GetType().Assembly.GetName().Version.ToString(3));
            btnOk.Text = Lang.ok;
        }
    }
}

/*
 * Loads the saved server address, port and secret into the fields. On OK it writes them back to
 * Settings and saves them before closing. The properties read straight from the controls, so a
 * caller can still read them after ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using Net2ExpoClient.Properties;
using Net2ExpoClient.Resources;

namespace Net2ExpoClient
{
    /// <summary>
    /// Edits the server connection. OK stores it in Settings; Cancel changes nothing.
    /// </summary>
    public partial class ConnectionForm : Form
    {
        public string ServerAddress
        {
            get { return txtAddress.Text; }
        }

        public int ServerPort
        {
            get { return (int)nudPort.Value; }
        }

        public string ServerSecret
        {
            get { return txtSecret.Text; }
        }

        public ConnectionForm()
        {
            InitializeComponent();

            Text = Lang.serverConnection;
            lblAddress.Text = Lang.serverAddress;
            lblPort.Text = Lang.serverPort;
            lblSecret.Text = Lang.serverSecret;
            btnOk.Text = Lang.ok;
            btnCancel.Text = Lang.cancel;

            txtAddress.Text = Settings.Default.ServerAddress;
            // nudPort allows 0 to 65535, so a saved port outside that range makes this assignment
            // throw ArgumentOutOfRangeException.
            nudPort.Value = Settings.Default.ServerPort;
            txtSecret.Text = Settings.Default.ServerSecret;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Settings.Default.ServerAddress = ServerAddress;
            Settings.Default.ServerPort = ServerPort;
            Settings.Default.ServerSecret = ServerSecret;
            // Save writes the user-scoped values to disk so they survive a restart;
            // Settings.Default already holds them in memory.
            Settings.Default.Save();
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}

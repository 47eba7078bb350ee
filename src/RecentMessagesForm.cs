/*
 * Displays message text pushed in by its owner and forwards Refresh and Clear clicks to handlers
 * the owner sets; it keeps no message list itself, so the text changes only when the owner assigns
 * Messages again.
 */
using System;
using System.Windows.Forms;
using Net2ExpoClient.Resources;

namespace Net2ExpoClient
{
    /// <summary>
    /// Shows the recent messages; Refresh and Clear are handled by the owner through OnRefresh and OnClear.
    /// </summary>
    public partial class RecentMessagesForm : Form
    {
        public EventHandler OnRefresh;
        public EventHandler OnClear;

        public string Messages
        {
            set { txtMessages.Text = value; }
        }

        public RecentMessagesForm()
        {
            InitializeComponent();

            Text = Lang.recentMessages;
            btnRefresh.Text = Lang.refresh;
            btnClear.Text = Lang.clear;
            btnClose.Text = Lang.close;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // With no handler set the click does nothing; the sender passed on is this dialog.
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            OnClear?.Invoke(this, EventArgs.Empty);
        }
    }
}

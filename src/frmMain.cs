/*
 * Main window of the access-code client: it owns one HTTP client and reacts to its callbacks to
 * show connection state, request results and clipboard content. The alive timer drives the server
 * link: it posts an initialize request until one succeeds, then keeps posting alive requests, and
 * each answer recolours the form and enables or disables the action button. Pressing the button
 * collects parameters for the current mode (print, email or clipboard), disables itself and posts
 * the request; the request-done callback re-enables it and flashes a colour that the signal timer
 * resets. Language, mode, button font and window geometry are kept in application settings and
 * restored on start.
 */
using Net2ExpoClient.HTTP;
using Net2ExpoClient.DAO;
using System;
using System.Windows.Forms;
using Net2ExpoClient.Properties;
using Net2ExpoClient.Resources;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Net2ExpoClient
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Width given to each parameter dialog; updated when the user resizes one, and written to
        /// and read back from settings so it survives restarts.
        /// </summary>
        private int m_parameterFormWidth = 379;

        private enum ConStateType
        {
            UNKNOWN,
            DISCONNECTED,
            CONNECTED
        }

        private enum ModeType
        {
            PRINT,
            EMAIL,
            CLIPBOARD
        }

        private const int MAX_MESSAGES = 250;
        private HttpExpoClient m_client;
        private List<MsgEntry> m_lstMessages;
        private bool m_isDebug;
        private ToolTip m_toolTip;
        /// <summary>
        /// Starts as UNKNOWN, so the first alive result of either kind is always logged.
        /// </summary>
        private ConStateType m_conState;
        private ModeType m_mode;
        /// <summary>
        /// False until an initialize answer arrives; while false, each alive tick posts initialize
        /// instead of alive.
        /// </summary>
        private bool m_isIntialized;
        private List<NameIdItem> m_lstAccessLevels;
        private List<NameIdItem> m_lstValidityDurations;
        private bool m_periodSelection;
        private System.Drawing.Image m_clipboardImage;

        /// <summary>
        /// The order matters here: the language is resolved before any Lang text is read, and the
        /// message list must exist before the first AddMessage.
        /// </summary>
        public frmMain(bool isDebug)
        {
            InitializeComponent();

            Text = Text + string.Format(" V{0}", GetVersion());
            m_toolTip = new ToolTip();
            m_toolTip.AutoPopDelay = 5000;
            m_toolTip.InitialDelay = 1000;
            m_toolTip.ReshowDelay = 500;
            m_toolTip.ShowAlways = true;

            // SetDefaultLanguage must run first because HandleLanguage builds a CultureInfo from
            // the stored language, which may still be empty.
            SetDefaultLanguage();
            // At this point m_mode is still the default PRINT, so the button text set here is
            // replaced once Mode is loaded from settings below.
            HandleLanguage();

            m_isDebug = isDebug;
            m_isIntialized = false;
            m_lstAccessLevels = new List<NameIdItem>();
            m_lstValidityDurations = new List<NameIdItem>();

            btnActionXSCode.Font = new System.Drawing.Font(Settings.Default.FontName, Settings.Default.FontSize, (System.Drawing.FontStyle)Settings.Default.FontStyle);
            Mode = (ModeType)Settings.Default.Mode;

            m_lstMessages = new List<MsgEntry>();
            AddMessage(Lang.applicationStarted);

            m_client = new HttpExpoClient(Settings.Default.ServerAddress, Settings.Default.ServerPort, Settings.Default.ServerSecret, Settings.Default.ServerTimeout);
            m_client.IsDebug = isDebug;
            m_client.Version = GetVersion();
            m_client.OnHttpError = HandleHttpError;
            m_client.OnDebug = HandleHttpDebug;
            m_client.OnHttpRequestDone = HandleHttpRequestDone;
            m_client.OnHttpAlive = HandleHttpAlive;
            m_client.OnHttpInitialize = HandleHttpInitialize;
            m_client.OnHttpClipboard = HandleHttpClipboard;

            // Polls the server at once instead of waiting for the first timer interval; this call
            // also starts the timer.
            tmrAlive_Tick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Switches both thread cultures to the stored language and then re-reads every menu text,
        /// so Lang lookups after the switch return the new language.
        /// </summary>
        private void HandleLanguage()
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Settings.Default.Language);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Settings.Default.Language);

            mniFile.Text = Lang.file;
            mniExit.Text = Lang.exit;

            mniEdit.Text = Lang.edit;
            mniConnection.Text = Lang.serverConnection;
            mniReinitialize.Text = Lang.reinitialize;
            mniMode.Text = Lang.mode;
            mniPrint.Text = Lang.print;
            mniEmail.Text = Lang.email;
            mniClipboard.Text = Lang.clipboard;
            mniLanguage.Text = Lang.language;
            mniEnglish.Text = Lang.english;
            mniDutch.Text = Lang.dutch;
            mnuButtonFont.Text = Lang.buttonFont;

            mniView.Text = Lang.view;
            mniRecentMessages.Text = Lang.recentMessages;
            mniAbout.Text = Lang.about;

            // Re-assigning the current mode re-runs the setter, which refreshes the button text in
            // the new language.
            Mode = m_mode;
        }

        private string GetVersion()
        {
            try
            {
                var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
            }
            catch (Exception)
            {
                return "<unkown>";
            }
        }

        /// <summary>
        /// Shared by all language items; each item's Tag holds its culture name, e.g. "nl-NL",
        /// which is stored and applied immediately.
        /// </summary>
        private void mniLanguageCommon_Click(object sender, EventArgs e)
        {
            var mniLang = (ToolStripMenuItem)sender;
            // Treats every entry of the language dropdown as a ToolStripMenuItem, so only such
            // items may be added there.
            foreach (var menuItem in mniLanguage.DropDownItems)
            {
                if (menuItem != mniLang)
                {
                    ((ToolStripMenuItem)menuItem).Checked = false;
                }
            }
            mniLang.Checked = true;
            Settings.Default.Language = (string)mniLang.Tag;
            Settings.Default.Save();
            HandleLanguage();
        }

        /// <summary>
        /// Picks the start language and checks its menu item: an empty setting falls back to the
        /// system culture name, e.g. "nl-NL" checks Dutch, while "de-DE" matches no Tag and ends as
        /// "en-GB".
        /// </summary>
        private void SetDefaultLanguage()
        {
            var foundMenu = false;
            var language = Settings.Default.Language;
            if (language.Length <= 0)
            {
                language = System.Globalization.CultureInfo.CurrentCulture.Name;
            }

            foreach (var item in mniLanguage.DropDownItems)
            {
                var menuItem = (ToolStripMenuItem)item;
                if (language.Equals(menuItem.Tag))
                {
                    menuItem.Checked = true;
                    foundMenu = true;
                    break;
                }
            }

            if (!foundMenu)
            {
                // Taalcode niet gevonden, gebruik Engels als default
                language = "en-GB";
                mniEnglish.Checked = true;
            }

            // Only updates the setting in memory; it is persisted by the next Save.
            Settings.Default.Language = language;
        }

        private void mniConnection_Click(object sender, EventArgs e)
        {
            var frm = new ConnectionForm();
            if (frm.ShowDialog()== DialogResult.OK)
            {
                m_client.Address = frm.ServerAddress;
                m_client.Port = frm.ServerPort;
                m_client.Secret = frm.ServerSecret;

                // Polls straight away so the form colour reflects the new server settings without
                // waiting for the next tick.
                tmrAlive_Tick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Completion callback for print, email and clipboard requests: undoes the disabled button
        /// and wait cursor from the click handler and flashes green on success or red on failure.
        /// </summary>
        private void HandleHttpRequestDone(bool success)
        {
            btnActionXSCode.Enabled = true;
            UseWaitCursor = false;
            Cursor = Cursors.Default;
            btnActionXSCode.Cursor = Cursors.Hand;
            if (success)
            {
                btnActionXSCode.BackColor = System.Drawing.Color.LightGreen;
                btnActionXSCode.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                btnActionXSCode.BackColor = System.Drawing.Color.Red;
                btnActionXSCode.ForeColor = System.Drawing.Color.White;
                if (m_mode == ModeType.CLIPBOARD)
                {
                    // A failed clipboard request clears the clipboard so a code from an earlier
                    // request is not pasted by mistake.
                    Clipboard.Clear();
                }
            }

            Application.DoEvents();
            // tmrSignal fires after 700 ms and restores the button's normal colours.
            tmrSignal.Enabled = true;
        }

        private void HandleHttpError(string msg)
        {
            AddMessage(string.Format(Lang.errorMessage, msg));
        }

        private void HandleHttpDebug(string msg)
        {
            AddMessage(msg);
        }

        /// <summary>
        /// Replaces the stored lists with the server's; a null or empty list leaves the local one
        /// empty. Marking initialized switches later ticks to alive requests, and the closing
        /// HandleHttpAlive call marks the connection up.
        /// </summary>
        private void HandleHttpInitialize(List<NameIdItem> lstAccessLevels, List<NameIdItem> lstValidityDurations, bool periodSelection)
        {
            m_lstAccessLevels.Clear();
            if (lstAccessLevels != null && lstAccessLevels.Count > 0)
            {
                m_lstAccessLevels.AddRange(lstAccessLevels);
            }

            m_lstValidityDurations.Clear();
            if (lstValidityDurations != null && lstValidityDurations.Count > 0)
            {
                m_lstValidityDurations.AddRange(lstValidityDurations);
            }

            m_periodSelection = periodSelection;
            m_isIntialized = true;
            AddMessage(string.Format(Lang.applicationInitialized, m_lstAccessLevels.Count, m_lstValidityDurations.Count, periodSelection));
            HandleHttpAlive(true, null);
        }

        /// <summary>
        /// Logs only on a change of state, so repeated ticks with the same result add no messages;
        /// the form turns red and the button is disabled while down.
        /// </summary>
        private void HandleHttpAlive(bool isAlive, string errorMsg)
        {
            if (isAlive)
            {
                if (m_conState != ConStateType.CONNECTED)
                {
                    AddMessage(Lang.connectionUp);
                }
                BackColor = System.Drawing.SystemColors.Control;
                btnActionXSCode.Enabled = true;
                m_conState = ConStateType.CONNECTED;
            }
            else
            {
                // Zorg dat bij mode change geen DISCONNECTED gemeld wordt
                if (m_conState != ConStateType.DISCONNECTED)
                {
                    AddMessage(Lang.connectionDown + string.Format(" ({0})", errorMsg));
                }
                BackColor = System.Drawing.Color.Red;
                btnActionXSCode.Enabled = false;
                m_conState = ConStateType.DISCONNECTED;
            }
        }

        /// <summary>
        /// Expects either "PIN:" followed by text, e.g. "PIN:1234" puts "1234" on the clipboard, or
        /// "QR:" followed by base64 image data; blank input is ignored and any other prefix throws.
        /// </summary>
        private void HandleHttpClipboard(string msg)
        {
            if (!string.IsNullOrWhiteSpace(msg))
            {
                if (msg.StartsWith("PIN:"))
                {
                    Clipboard.SetText(msg.Substring(4));
                    notifyIcon.ShowBalloonTip(2000, "", Lang.pinToClipboard, ToolTipIcon.Info);
                }
                else if (msg.StartsWith("QR:"))
                {
                    // The 3-character "QR:" prefix is cut off, and the rest is read as base64
                    // image data. Mono's clipboard serves the image itself when pasted, so the
                    // previous one is disposed only once a new one replaces it.
                    using (var ms = new System.IO.MemoryStream(Convert.FromBase64String(msg.Substring(3))))
                    {
                        var image = System.Drawing.Image.FromStream(ms);
                        Clipboard.SetImage(image);
                        m_clipboardImage?.Dispose();
                        m_clipboardImage = image;
                    }
                    notifyIcon.ShowBalloonTip(2000, "", Lang.qrToClipboard, ToolTipIcon.Info);
                }
                else
                {
                    throw new Exception(Lang.invalidClipboardContent);
                }
            }
        }
        private void mniExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Newest messages go to the front and the oldest are dropped past the limit: 250 entries,
        /// or 750 in debug mode.
        /// </summary>
        private void AddMessage(string msg)
        {
            var entry = new MsgEntry(msg);
            // Same lock as the refresh and clear handlers, so the list is never read while it is
            // being changed.
            lock (m_lstMessages)
            {
                m_lstMessages.Insert(0, entry);
                while (m_lstMessages.Count > (m_isDebug ? MAX_MESSAGES * 3 : MAX_MESSAGES)) // Bij debug 3 x aantal records toestaan
                {
                    m_lstMessages.RemoveAt(m_lstMessages.Count - 1);
                }
            }
        }

        /// <summary>
        /// Runs every 10 seconds once enabled; also called directly from the constructor, the
        /// connection dialog, and indirectly after Reinitialize clears the flag.
        /// </summary>
        private void tmrAlive_Tick(object sender, EventArgs e)
        {
            if (m_isIntialized)
            {
                m_client.PostAlive();
            }
            else
            {
                m_client.PostInitialize();
            }

            if (!tmrAlive.Enabled)
            {
                tmrAlive.Enabled = true;
            }
        }

        private void mniAbout_Click(object sender, EventArgs e)
        {
            var frmAbout = new AboutForm();
            frmAbout.ShowDialog();
        }

        /// <summary>
        /// Fills the dialog once before showing it; its refresh and clear callbacks come back to
        /// this form's message list.
        /// </summary>
        private void mniRecentMessages_Click(object sender, EventArgs e)
        {
            var frmRecentMessage = new RecentMessagesForm();
            frmRecentMessage.OnRefresh = HandleRefreshMessages;
            frmRecentMessage.OnClear = HandleClearMessages;
            HandleRefreshMessages(frmRecentMessage, EventArgs.Empty);
            frmRecentMessage.ShowDialog();
        }

        /// <summary>
        /// Builds one line per entry, newest first, as timestamp with milliseconds, " -&gt; " and
        /// the message, joined with CRLF.
        /// </summary>
        private void HandleRefreshMessages(object sender, EventArgs e)
        {
            var messageForm = (RecentMessagesForm)sender;
            var lines = new List<string>();
            lock (m_lstMessages)
            {
                foreach (var item in m_lstMessages)
                {
                    lines.Add(string.Format("{0} -> {1}", item.Timestamp.ToString("yyyy-MM-dd HH:mm:ss.fff"), item.Message));
                }
            }

            messageForm.Messages = string.Join("\r\n", lines);
        }

        private void HandleClearMessages(object sender, EventArgs e)
        {
            lock (m_lstMessages)
            {
                m_lstMessages.Clear();
            }
            HandleRefreshMessages(sender, e);
        }

        /// <summary>
        /// Setting the mode checks exactly one of the three mode items and picks the button text;
        /// anything other than EMAIL or CLIPBOARD gets the print text.
        /// </summary>
        private ModeType Mode
        {
            get { return m_mode; }
            set
            {
                m_mode = value;
                mniPrint.Checked = m_mode == ModeType.PRINT;
                mniEmail.Checked = m_mode == ModeType.EMAIL;
                mniClipboard.Checked = m_mode == ModeType.CLIPBOARD;

                switch (Mode)
                {
                    case ModeType.EMAIL:
                        btnActionXSCode.Text = Lang.emailXSCode;
                        break;
                    case ModeType.CLIPBOARD:
                        btnActionXSCode.Text = Lang.fetchXSCode;
                        break;
                    default:
                        btnActionXSCode.Text = Lang.printXSCode;
                        break;
                }
            }
        }

        /// <summary>
        /// One-shot: turns itself off so the colour flash set by HandleHttpRequestDone lasts a
        /// single interval.
        /// </summary>
        private void tmrSignal_Tick(object sender, EventArgs e)
        {
            tmrSignal.Enabled = false;
            btnActionXSCode.BackColor = System.Drawing.SystemColors.ControlLight;
            btnActionXSCode.ForeColor = System.Drawing.SystemColors.ControlText;
            Application.DoEvents();
        }

        /// <summary>
        /// The chosen font is applied to the button and stored by name, size and style so the
        /// constructor can rebuild it.
        /// </summary>
        private void mnuButtonFont_Click(object sender, EventArgs e)
        {
            var dialog = new FontDialog();
            dialog.Font = btnActionXSCode.Font;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var font = dialog.Font;
                btnActionXSCode.Font = font;
                Settings.Default.FontName = font.Name;
                Settings.Default.FontSize = font.Size;
                Settings.Default.FontStyle = (int)font.Style;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Restores the saved window: maximized, or otherwise the stored size and position, where a
        /// non-positive width or height and a negative top or left keep the designer values.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            WindowState = Settings.Default.IsFullScreen ? FormWindowState.Maximized : FormWindowState.Normal;
            if (!Settings.Default.IsFullScreen)
            {
                if (Settings.Default.WindowWidth > 0)
                {
                    Width = Settings.Default.WindowWidth;
                }
                if (Settings.Default.WindowHeight > 0)
                {
                    Height = Settings.Default.WindowHeight;
                }
                if (Settings.Default.WindowTop >= 0)
                {
                    // Mono centres a CenterScreen window after Load, so a restored position needs
                    // Manual. Top and left are saved together.
                    StartPosition = FormStartPosition.Manual;
                    Top = Settings.Default.WindowTop;
                }
                if (Settings.Default.WindowLeft >= 0)
                {
                    Left = Settings.Default.WindowLeft;
                }
            }
            // Only a positive stored width replaces the default of 379.
            if (Settings.Default.ParameterWidth > 0)
            {
                m_parameterFormWidth = Settings.Default.ParameterWidth;
            }
        }

        /// <summary>
        /// Size and position are stored only when not maximized, so the previous normal bounds stay
        /// in settings for the next start.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.IsFullScreen = WindowState == FormWindowState.Maximized;
            if (!Settings.Default.IsFullScreen)
            {
                Settings.Default.WindowHeight = Height;
                Settings.Default.WindowWidth = Width;
                Settings.Default.WindowTop = Top;
                Settings.Default.WindowLeft = Left;
            }
            Settings.Default.Mode = (int)m_mode;
            Settings.Default.ParameterWidth = m_parameterFormWidth;

            Settings.Default.Save();
            // Mono fails at exit on a tray icon that showed a balloon tip and is still visible.
            notifyIcon.Visible = false;
        }

        private void mniPrint_Click(object sender, EventArgs e)
        {
            Mode = ModeType.PRINT;
        }

        private void mniEmail_Click(object sender, EventArgs e)
        {
            Mode = ModeType.EMAIL;
        }

        private void mniClipboard_Click(object sender, EventArgs e)
        {
            Mode = ModeType.CLIPBOARD;
        }

        /// <summary>
        /// Email and clipboard always ask for parameters; print shows the dialog only when there is
        /// a real choice (more than one access level or validity duration, or period selection),
        /// otherwise the dialog's values are used unshown. A cancelled dialog sends nothing.
        /// </summary>
        private void btnActionXSCode_Click(object sender, EventArgs e)
        {
            if (Mode == ModeType.EMAIL)
            {
                var frmParameter = new ParameterForm(m_toolTip, ParameterForm.PARAMETER_TYPE.EMAIL, m_lstAccessLevels, m_lstValidityDurations, false);
                frmParameter.Width = m_parameterFormWidth;
                // Width changes made in the dialog are kept in m_parameterFormWidth and saved on
                // close.
                frmParameter.OnWidthChanged += HandleNewWidth;
                if (frmParameter.ShowDialog() != DialogResult.OK)
                {
                    frmParameter.Dispose();
                    return;
                }
                // Stays disabled until HandleHttpRequestDone re-enables it.
                btnActionXSCode.Enabled = false; // Net iets anders dan de anderen hier, omdat we hier disabled willen tijdenss tijdens wachten op pijltje
                UseWaitCursor = true;
                AddMessage(Lang.codeEmailRequested);
                m_client.PostEmail(frmParameter.EmailAddress, frmParameter.StartDate, frmParameter.EndDate, frmParameter.AccessLevelId, frmParameter.ValidityDuration);
                frmParameter.Dispose();
            }
            else if (Mode == ModeType.CLIPBOARD)
            {
                var frmParameter = new ParameterForm(m_toolTip, ParameterForm.PARAMETER_TYPE.CLIPBOARD, m_lstAccessLevels, m_lstValidityDurations, false);
                frmParameter.Width = m_parameterFormWidth;
                frmParameter.OnWidthChanged += HandleNewWidth;
                if (frmParameter.ShowDialog() != DialogResult.OK)
                {
                    frmParameter.Dispose();
                    return;
                }
                btnActionXSCode.Enabled = false; // Net iets anders dan de anderen hier, omdat we hier disabled willen tijdenss tijdens wachten op pijltje
                UseWaitCursor = true;
                AddMessage(Lang.codeClipboardRequested);
                m_client.PostClipboard(frmParameter.StartDate, frmParameter.EndDate, frmParameter.AccessLevelId, frmParameter.ValidityDuration);
                frmParameter.Dispose();
            }
            else
            {
                var frmParameter = new ParameterForm(m_toolTip, ParameterForm.PARAMETER_TYPE.PRINT, m_lstAccessLevels, m_lstValidityDurations, m_periodSelection);
                frmParameter.Width = m_parameterFormWidth;
                frmParameter.OnWidthChanged += HandleNewWidth;
                // With at most one access level, at most one validity duration and no period
                // selection, the click prints at once.
                if (m_lstAccessLevels.Count > 1 || m_lstValidityDurations.Count > 1 || m_periodSelection)
                {
                    if (frmParameter.ShowDialog() != DialogResult.OK)
                    {
                        frmParameter.Dispose();
                        return;
                    }
                }
                btnActionXSCode.Enabled = false; // Net iets anders dan de anderen hier, omdat we hier disabled willen tijdenss tijdens wachten op pijltje
                UseWaitCursor = true;
                AddMessage(Lang.codePrintRequested);
                m_client.PostPrint(frmParameter.StartDate, frmParameter.EndDate, frmParameter.AccessLevelId, frmParameter.ValidityDuration);
                frmParameter.Dispose();
            }
        }

        /// <summary>
        /// Callback from ParameterForm with its new width.
        /// </summary>
        private void HandleNewWidth(object sender, int newWidth)
        {
            m_parameterFormWidth = newWidth;
        }

        private void SetCulture(string language)
        {
            var culture = new CultureInfo(language);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        /// <summary>
        /// Clearing the flag makes the next alive tick post initialize again; the yellow background
        /// stays until that answer arrives and HandleHttpAlive sets the normal colour.
        /// </summary>
        private void mniReinitialize_Click(object sender, EventArgs e)
        {
            m_isIntialized = false;
            BackColor = System.Drawing.Color.Yellow;
        }
    }
}

/*
 * Drives the main window end to end against the local servers run by StandIn. Each test starts
 * frmMain with fresh user settings, clicks menus and the action button, and answers dialogs as
 * they appear. It then checks the window colour, the private message list, the server log and the
 * clipboard. Private fields and methods are reached by name through UI's reflection helpers, so
 * renaming them in frmMain breaks these tests. Modal dialogs block the test thread, so each answer
 * is queued with WhenShown before the click that opens the dialog, and many tests reload Settings
 * and restart the form to prove a choice was saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Net2ExpoClient.DAO;
using Net2ExpoClient.Properties;
using Net2ExpoClient.Resources;
using Xunit;

namespace Net2ExpoClient.Tests
{
    /// <summary>
    /// Shares one StandIn instance, and so one pair of running servers, with the other test classes
    /// in this collection; xunit passes it in through the constructor.
    /// </summary>
    [Collection("stand-in")]
    public class FrmMainTests
    {
        private readonly StandIn m_standIn;

        public FrmMainTests(StandIn standIn)
        {
            m_standIn = standIn;
        }

        /// <summary>
        /// Builds a first-run state: deletes this test assembly's saved user.config files, reloads
        /// the defaults, points the client at the given port with the shared secret, then opens the
        /// window. The WindowsForms synchronization context is installed first so that work posted
        /// to the current context is delivered through this thread's message pump, which UI.Until
        /// keeps running.
        /// </summary>
        private static frmMain Start(int port = StandIn.PORT, bool debug = false)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A new user: no saved settings (Mono's Settings.Reset keeps them).
            foreach (var file in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories).Where(path => path.Contains("Net2ExpoClient.Tests")))
            {
                File.Delete(file);
            }
            // Reloading after the delete drops the in-memory values back to defaults before the
            // port and secret are overridden.
            Settings.Default.Reload();
            Settings.Default.ServerPort = port;
            Settings.Default.ServerSecret = StandIn.SECRET;
            return Restart(debug);
        }

        /// <summary>
        /// Opens a new window with whatever settings are currently loaded. Unless the port is
        /// DOWN_PORT, it waits for the normal background and an enabled action button, the state
        /// the tests treat as connected; with DOWN_PORT that state never comes and Until would fail
        /// after 15 seconds.
        /// </summary>
        private static frmMain Restart(bool debug = false)
        {
            var form = new frmMain(debug);
            form.Show();
            if (Settings.Default.ServerPort != StandIn.DOWN_PORT)
            {
                UI.Until(() => form.BackColor == SystemColors.Control && Button(form).Enabled);
            }
            return form;
        }

        private static Button Button(frmMain form)
        {
            return UI.Get<Button>(form, "btnActionXSCode");
        }

        private static ToolStripMenuItem Menu(frmMain form, string name)
        {
            return UI.Get<ToolStripMenuItem>(form, name);
        }

        /// <summary>
        /// Reads the form's private m_lstMessages and returns only the text of each entry, in list
        /// order.
        /// </summary>
        private static List<string> Messages(frmMain form)
        {
            return UI.Get<List<MsgEntry>>(form, "m_lstMessages").Select(entry => entry.Message).ToList();
        }

        /// <summary>
        /// The button's background colour is the signal that the request finished: the tests pass
        /// LightGreen for success and Red for failure.
        /// </summary>
        private static void ClickAndWait(frmMain form, Color result)
        {
            Button(form).PerformClick();
            UI.Until(() => Button(form).BackColor == result);
        }

        /// <summary>
        /// Queues the answer for the next ParameterForm: fill sets its fields, then OK is clicked.
        /// It must be called before the click that shows the dialog, because the modal dialog
        /// blocks until answered.
        /// </summary>
        private static void AcceptParameters(Action<ParameterForm> fill)
        {
            UI.WhenShown<ParameterForm>(dialog =>
            {
                fill(dialog);
                UI.Get<Button>(dialog, "btnOk").PerformClick();
            });
        }

        [Fact]
        public void StartConnectsAndPollsAliveWithDebugLines()
        {
            var form = Start(debug: true);
            Assert.EndsWith(" V1.0.0", form.Text);
            Assert.Contains(Lang.connectionUp, Messages(form));
            Assert.Contains("initialize from client version 1.0.0", m_standIn.Log);

            // Invokes the private alive-timer handler directly instead of waiting for the timer
            // interval.
            UI.Call(form, "tmrAlive_Tick", form, EventArgs.Empty);
            UI.Until(() => Messages(form).Contains("DEBUG = Alive success"));
            Assert.Contains("DEBUG = Send initialize to: https://localhost:18443/initialize", Messages(form));
            form.Close();
        }

        [Fact]
        public void ServerDownTurnsWindowRedAndDisablesButton()
        {
            var form = Start(StandIn.DOWN_PORT);
            UI.Until(() => form.BackColor == Color.Red);
            Assert.False(Button(form).Enabled);
            // Index 0 is checked as the newest entry; the error detail follows connectionDown in
            // parentheses.
            Assert.StartsWith(Lang.connectionDown + " (", Messages(form)[0]);
            form.Close();
        }

        [Fact]
        public void ReinitializeSendsInitializeAgain()
        {
            var form = Start(debug: true);
            Menu(form, "mniReinitialize").PerformClick();
            // Right after the menu click the window is yellow; the list is then cleared and the
            // alive tick fired by hand, and that tick must bring back the normal colour and log
            // Initialize success.
            Assert.Equal(Color.Yellow, form.BackColor);
            UI.Get<List<MsgEntry>>(form, "m_lstMessages").Clear();

            UI.Call(form, "tmrAlive_Tick", form, EventArgs.Empty);
            UI.Until(() => form.BackColor == SystemColors.Control);
            Assert.Contains("DEBUG = Initialize success", Messages(form));
            form.Close();
        }

        [Fact]
        public void PrintSendsTheChosenValuesAndKeepsTheDialogWidth()
        {
            var form = Start();
            AcceptParameters(dialog =>
            {
                // Index 2 is the third access level; with the server's level ids 1,2,3 it is
                // expected to be sent as access level 3.
                UI.Get<ComboBox>(dialog, "cmbAccessLevel").SelectedIndex = 2;
                UI.Get<DateTimePicker>(dialog, "dtpEndDate").Value = new DateTime(2031, 5, 4);
                // The resized width is what the restart below checks: it must end up saved in
                // ParameterWidth.
                dialog.Width = 450;
            });
            ClickAndWait(form, Color.LightGreen);
            // Duration 1 and a start date of today are the dialog's untouched values; the six
            // digits are the PIN in the server's log line.
            Assert.Matches("print code \\d{6}: access level 3, duration 1, " + DateTime.Today.ToString("yyyy-MM-dd") + " to 2031-05-04", m_standIn.Log);
            Assert.Contains(Lang.codePrintRequested, Messages(form));
            form.Close();

            // Reloading reads back what was saved when the form closed, proving the width was
            // persisted and not just held in memory.
            Settings.Default.Reload();
            Assert.Equal(450, Settings.Default.ParameterWidth);
            form = Restart();
            var width = 0;
            AcceptParameters(dialog => width = dialog.Width);
            ClickAndWait(form, Color.LightGreen);
            Assert.Equal(450, width);
            form.Close();
        }

        [Fact]
        public void PrintWithNothingToChooseSkipsTheDialog()
        {
            var form = Start();
            // Replaces the choices with one access level and one duration and passes false for the
            // period flag. No WhenShown is queued, so the click is expected to need no dialog, and
            // both dates sent must be today.
            UI.Call(form, "HandleHttpInitialize", new List<NameIdItem> { new NameIdItem { Id = 2, Name = "Exhibitor" } }, new List<NameIdItem> { new NameIdItem { Id = 7, Name = "1 week" } }, false);
            ClickAndWait(form, Color.LightGreen);
            var today = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.Contains(string.Format("access level 2, duration 7, {0} to {0}", today), m_standIn.Log);
            form.Close();
        }

        [Fact]
        public void EmailSendsToTheAddressAndReportsRefusal()
        {
            var form = Start();
            Menu(form, "mniEmail").PerformClick();
            AcceptParameters(dialog => UI.Get<TextBox>(dialog, "txtEmailAddress").Text = "guest@example.com");
            ClickAndWait(form, Color.LightGreen);
            Assert.Matches("email code \\d{6}: .*, to guest@example.com", m_standIn.Log);

            // This address makes the request fail: the button turns red and the newest message is
            // errorMessage filled with emailFailed.
            AcceptParameters(dialog => UI.Get<TextBox>(dialog, "txtEmailAddress").Text = "no address");
            ClickAndWait(form, Color.Red);
            Assert.Equal(string.Format(Lang.errorMessage, Lang.emailFailed), Messages(form)[0]);
            form.Close();
        }

        [Fact]
        public void ClipboardGetsThePinAndIsClearedOnFailure()
        {
            var form = Start();
            Menu(form, "mniClipboard").PerformClick();
            AcceptParameters(dialog => { });
            ClickAndWait(form, Color.LightGreen);
            // The server's PIN must be on the clipboard as exactly six digits and must match the
            // code in the server log.
            var pin = Clipboard.GetText();
            Assert.Matches("^\\d{6}$", pin);
            Assert.Contains("clipboard code " + pin, m_standIn.Log);

            // Access level 99 is one the server does not know, so the next request fails and the
            // clipboard must end up empty instead of holding the previous PIN.
            UI.Call(form, "HandleHttpInitialize", new List<NameIdItem> { new NameIdItem { Id = 99, Name = "Unknown" } }, new List<NameIdItem>(), false);
            AcceptParameters(dialog => { });
            ClickAndWait(form, Color.Red);
            Assert.False(Clipboard.ContainsText());
            form.Close();
        }

        [Fact]
        public void ClipboardGetsTheQrImage()
        {
            // QR_PORT is the server started with --qr, which answers with an image instead of a
            // PIN.
            var form = Start(StandIn.QR_PORT);
            Menu(form, "mniClipboard").PerformClick();
            AcceptParameters(dialog => { });
            ClickAndWait(form, Color.LightGreen);
            Assert.True(Clipboard.ContainsImage());
            form.Close();
        }

        [Fact]
        public void ModeSetsButtonTextAndIsKept()
        {
            var form = Start();
            // Switching to Clipboard mode unchecks Print and relabels the action button; the
            // restart below checks that both are kept.
            Menu(form, "mniClipboard").PerformClick();
            Assert.Equal(Lang.fetchXSCode, Button(form).Text);
            Assert.False(Menu(form, "mniPrint").Checked);
            form.Close();

            Settings.Default.Reload();
            form = Restart();
            Assert.True(Menu(form, "mniClipboard").Checked);
            Assert.Equal(Lang.fetchXSCode, Button(form).Text);
            form.Close();
        }

        [Fact]
        public void ConnectionDialogAppliesAndKeepsTheServer()
        {
            // Starts unreachable, then uses the Connection dialog to move to the working port; the
            // change must reconnect without a restart and be saved with the secret left unchanged.
            var form = Start(StandIn.DOWN_PORT);
            UI.Until(() => form.BackColor == Color.Red);
            UI.WhenShown<ConnectionForm>(dialog =>
            {
                UI.Get<NumericUpDown>(dialog, "nudPort").Value = StandIn.PORT;
                UI.Get<Button>(dialog, "btnOk").PerformClick();
            });
            Menu(form, "mniConnection").PerformClick();
            UI.Until(() => form.BackColor == SystemColors.Control);
            form.Close();

            Settings.Default.Reload();
            Assert.Equal(StandIn.PORT, Settings.Default.ServerPort);
            Assert.Equal(StandIn.SECRET, Settings.Default.ServerSecret);
        }

        [Fact]
        public void LanguageSwitchesTextsAndIsKept()
        {
            var form = Start();
            // After Dutch is chosen the menu and button texts change at once; after a restart
            // Dutch is still checked, and choosing English switches back.
            Menu(form, "mniDutch").PerformClick();
            Assert.Equal("Bestand", Menu(form, "mniFile").Text);
            Assert.Equal("Toegangscode printen", Button(form).Text);
            form.Close();

            Settings.Default.Reload();
            form = Restart();
            Assert.True(Menu(form, "mniDutch").Checked);
            Assert.Equal("Recente berichten", Menu(form, "mniRecentMessages").Text);
            Menu(form, "mniEnglish").PerformClick();
            Assert.Equal("File", Menu(form, "mniFile").Text);
            form.Close();
        }

        [Fact]
        public void ButtonFontIsKept()
        {
            var form = Start();
            // The font is set on the button first; the dialog opened by the menu is accepted
            // without changes, and that font is expected to be saved as FontSize and FontStyle.
            Button(form).Font = new Font(Button(form).Font.FontFamily, 18, FontStyle.Bold);
            UI.WhenShown<Form>(dialog => ((IButtonControl)dialog.AcceptButton).PerformClick());
            Menu(form, "mnuButtonFont").PerformClick();
            form.Close();

            Settings.Default.Reload();
            Assert.Equal(18, Settings.Default.FontSize);
            Assert.Equal((int)FontStyle.Bold, Settings.Default.FontStyle);
            form = Restart();
            Assert.Equal(18, Button(form).Font.Size);
            form.Close();
        }

        [Fact]
        public void RecentMessagesShowNewestFirstRefreshAndClear()
        {
            var form = Start();
            string shown = null, refreshed = null, cleared = null;
            // All of the work happens inside the callback while the dialog is modal: read the
            // first text, add a line through the private AddMessage, press Refresh and Clear, then
            // close the dialog so the menu click returns.
            UI.WhenShown<RecentMessagesForm>(dialog =>
            {
                var text = UI.Get<TextBox>(dialog, "txtMessages");
                shown = text.Text;
                UI.Call(form, "AddMessage", "new line");
                UI.Get<Button>(dialog, "btnRefresh").PerformClick();
                refreshed = text.Text;
                UI.Get<Button>(dialog, "btnClear").PerformClick();
                cleared = text.Text;
                dialog.Close();
            });
            Menu(form, "mniRecentMessages").PerformClick();
            var lines = shown.Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Matches("^\\d{4}-\\d\\d-\\d\\d \\d\\d:\\d\\d:\\d\\d\\.\\d{3} -> " + Lang.connectionUp + "$", lines[0]);
            Assert.EndsWith("-> " + Lang.applicationStarted, lines[lines.Length - 1]);
            // After Refresh the added line comes first, showing that the owner reassigned Messages
            // in its OnRefresh handler.
            Assert.EndsWith("-> new line", refreshed.Split('\r')[0]);
            Assert.Equal("", cleared);
            form.Close();
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            var form = Start();
            string version = null;
            UI.WhenShown<AboutForm>(dialog =>
            {
                version = UI.Get<Label>(dialog, "lblVersion").Text;
                UI.Get<Button>(dialog, "btnOk").PerformClick();
            });
            Menu(form, "mniAbout").PerformClick();
            Assert.Equal("Version 1.0.0", version);
            form.Close();
        }

        [Fact]
        public void WindowGeometryIsKeptAndExitCloses()
        {
            var form = Start();
            // Moves and resizes the window before Exit, which must dispose the form; the restart
            // must restore exactly these bounds.
            form.SetBounds(40, 50, 420, 260);
            Menu(form, "mniExit").PerformClick();
            Assert.True(form.IsDisposed);

            Settings.Default.Reload();
            form = Restart();
            Assert.Equal(new Rectangle(40, 50, 420, 260), form.Bounds);
            form.Close();
        }
    }
}

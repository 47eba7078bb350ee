namespace Net2ExpoClient
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnActionXSCode = new System.Windows.Forms.Button();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mniFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mniConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.mniClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDutch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuButtonFont = new System.Windows.Forms.ToolStripMenuItem();
            this.mniView = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRecentMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrAlive = new System.Windows.Forms.Timer(this.components);
            this.tmrSignal = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mniReinitialize = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnActionXSCode
            // 
            this.btnActionXSCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActionXSCode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnActionXSCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActionXSCode.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActionXSCode.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnActionXSCode.Location = new System.Drawing.Point(13, 39);
            this.btnActionXSCode.Margin = new System.Windows.Forms.Padding(4);
            this.btnActionXSCode.Name = "btnActionXSCode";
            this.btnActionXSCode.Size = new System.Drawing.Size(263, 112);
            this.btnActionXSCode.TabIndex = 0;
            this.btnActionXSCode.Text = "Print Access Code";
            this.btnActionXSCode.UseVisualStyleBackColor = false;
            this.btnActionXSCode.Click += new System.EventHandler(this.btnActionXSCode_Click);
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFile,
            this.mniEdit,
            this.mniView});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Padding = new System.Windows.Forms.Padding(8, 3, 0, 3);
            this.mnuMain.Size = new System.Drawing.Size(289, 25);
            this.mnuMain.TabIndex = 1;
            this.mnuMain.Text = "menuStrip1";
            // 
            // mniFile
            // 
            this.mniFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExit});
            this.mniFile.Name = "mniFile";
            this.mniFile.Size = new System.Drawing.Size(37, 19);
            this.mniFile.Text = "File";
            // 
            // mniExit
            // 
            this.mniExit.Name = "mniExit";
            this.mniExit.Size = new System.Drawing.Size(180, 22);
            this.mniExit.Text = "Exit";
            this.mniExit.Click += new System.EventHandler(this.mniExit_Click);
            // 
            // mniEdit
            // 
            this.mniEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniConnection,
            this.mniReinitialize,
            this.toolStripSeparator2,
            this.mniMode,
            this.toolStripMenuItem1,
            this.mniLanguage,
            this.toolStripMenuItem2,
            this.mnuButtonFont});
            this.mniEdit.Name = "mniEdit";
            this.mniEdit.Size = new System.Drawing.Size(39, 19);
            this.mniEdit.Text = "Edit";
            // 
            // mniConnection
            // 
            this.mniConnection.Name = "mniConnection";
            this.mniConnection.Size = new System.Drawing.Size(184, 22);
            this.mniConnection.Text = "Connection to server";
            this.mniConnection.Click += new System.EventHandler(this.mniConnection_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // mniMode
            // 
            this.mniMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniPrint,
            this.mniEmail,
            this.mniClipboard});
            this.mniMode.Name = "mniMode";
            this.mniMode.Size = new System.Drawing.Size(184, 22);
            this.mniMode.Text = "Mode";
            // 
            // mniPrint
            // 
            this.mniPrint.Checked = true;
            this.mniPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mniPrint.Name = "mniPrint";
            this.mniPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mniPrint.Size = new System.Drawing.Size(180, 22);
            this.mniPrint.Text = "Print";
            this.mniPrint.Click += new System.EventHandler(this.mniPrint_Click);
            // 
            // mniEmail
            // 
            this.mniEmail.Name = "mniEmail";
            this.mniEmail.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mniEmail.Size = new System.Drawing.Size(180, 22);
            this.mniEmail.Text = "Email";
            this.mniEmail.Click += new System.EventHandler(this.mniEmail_Click);
            // 
            // mniClipboard
            // 
            this.mniClipboard.Name = "mniClipboard";
            this.mniClipboard.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mniClipboard.Size = new System.Drawing.Size(180, 22);
            this.mniClipboard.Text = "Clipboard";
            this.mniClipboard.Click += new System.EventHandler(this.mniClipboard_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
            // 
            // mniLanguage
            // 
            this.mniLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniEnglish,
            this.mniDutch});
            this.mniLanguage.Name = "mniLanguage";
            this.mniLanguage.Size = new System.Drawing.Size(184, 22);
            this.mniLanguage.Text = "Language";
            // 
            // mniEnglish
            // 
            this.mniEnglish.Image = global::Net2ExpoClient.Properties.Resources.flag_england;
            this.mniEnglish.Name = "mniEnglish";
            this.mniEnglish.Size = new System.Drawing.Size(112, 22);
            this.mniEnglish.Tag = "en-GB";
            this.mniEnglish.Text = "English";
            this.mniEnglish.Click += new System.EventHandler(this.mniLanguageCommon_Click);
            // 
            // mniDutch
            // 
            this.mniDutch.Image = global::Net2ExpoClient.Properties.Resources.flag_netherlands;
            this.mniDutch.Name = "mniDutch";
            this.mniDutch.Size = new System.Drawing.Size(112, 22);
            this.mniDutch.Tag = "nl-NL";
            this.mniDutch.Text = "Dutch";
            this.mniDutch.Click += new System.EventHandler(this.mniLanguageCommon_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(181, 6);
            // 
            // mnuButtonFont
            // 
            this.mnuButtonFont.Name = "mnuButtonFont";
            this.mnuButtonFont.Size = new System.Drawing.Size(184, 22);
            this.mnuButtonFont.Text = "Button font";
            this.mnuButtonFont.Click += new System.EventHandler(this.mnuButtonFont_Click);
            // 
            // mniView
            // 
            this.mniView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRecentMessages,
            this.toolStripSeparator1,
            this.mniAbout});
            this.mniView.Name = "mniView";
            this.mniView.Size = new System.Drawing.Size(44, 19);
            this.mniView.Text = "View";
            // 
            // mniRecentMessages
            // 
            this.mniRecentMessages.Name = "mniRecentMessages";
            this.mniRecentMessages.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mniRecentMessages.Size = new System.Drawing.Size(209, 22);
            this.mniRecentMessages.Text = "Recent messages";
            this.mniRecentMessages.Click += new System.EventHandler(this.mniRecentMessages_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(206, 6);
            // 
            // mniAbout
            // 
            this.mniAbout.Name = "mniAbout";
            this.mniAbout.Size = new System.Drawing.Size(209, 22);
            this.mniAbout.Text = "About";
            this.mniAbout.Click += new System.EventHandler(this.mniAbout_Click);
            // 
            // tmrAlive
            // 
            this.tmrAlive.Interval = 10000;
            this.tmrAlive.Tick += new System.EventHandler(this.tmrAlive_Tick);
            // 
            // tmrSignal
            // 
            this.tmrSignal.Interval = 700;
            this.tmrSignal.Tick += new System.EventHandler(this.tmrSignal_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.BalloonTipText = "Copied";
            this.notifyIcon.BalloonTipTitle = "Net2ExpoClient";
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Visible = true;
            // 
            // mniReinitialize
            // 
            this.mniReinitialize.Name = "mniReinitialize";
            this.mniReinitialize.Size = new System.Drawing.Size(184, 22);
            this.mniReinitialize.Text = "Reinitialize";
            this.mniReinitialize.Click += new System.EventHandler(this.mniReinitialize_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Yellow;
            this.ClientSize = new System.Drawing.Size(289, 164);
            this.Controls.Add(this.btnActionXSCode);
            this.Controls.Add(this.mnuMain);
            this.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMain;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(176, 198);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Net2ExpoClient";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnActionXSCode;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mniEdit;
        private System.Windows.Forms.ToolStripMenuItem mniConnection;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniView;
        private System.Windows.Forms.ToolStripMenuItem mniRecentMessages;
        private System.Windows.Forms.ToolStripMenuItem mniAbout;
        private System.Windows.Forms.ToolStripMenuItem mniLanguage;
        private System.Windows.Forms.ToolStripMenuItem mniEnglish;
        private System.Windows.Forms.ToolStripMenuItem mniDutch;
        private System.Windows.Forms.Timer tmrAlive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniFile;
        private System.Windows.Forms.ToolStripMenuItem mniExit;
        private System.Windows.Forms.Timer tmrSignal;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuButtonFont;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mniMode;
        private System.Windows.Forms.ToolStripMenuItem mniPrint;
        private System.Windows.Forms.ToolStripMenuItem mniEmail;
        private System.Windows.Forms.ToolStripMenuItem mniClipboard;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem mniReinitialize;
    }
}

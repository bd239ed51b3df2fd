namespace EEPerfectLoader_3._0
{
    partial class Main
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EEPerfectLoader_3._0.Main));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.clientStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.removeClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableGraphicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysLoadWithFlashVarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeConfirmationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showIconTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableTabInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTxtWorldId = new System.Windows.Forms.ToolStripTextBox();
            this.updaterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableErrorWhenFailedCheckingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(859, 527);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tag = "";
            // 
            // tabPage1
            // 
            this.tabPage1.Cursor = System.Windows.Forms.Cursors.No;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(851, 501);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "+";
            this.tabPage1.ToolTipText = "Click here to add an EEClient";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.clientStripMenu,
            this.accountsToolStripMenuItem,
            this.overviewToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(859, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // clientStripMenu
            // 
            this.clientStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeClientToolStripMenuItem,
            this.removeAllToolStripMenuItem,
            this.disableInputToolStripMenuItem,
            this.disableGraphicsToolStripMenuItem});
            this.clientStripMenu.Name = "clientStripMenu";
            this.clientStripMenu.Size = new System.Drawing.Size(50, 20);
            this.clientStripMenu.Text = "Game";
            this.clientStripMenu.Click += new System.EventHandler(this.clientStripMenu_Click);
            // 
            // removeClientToolStripMenuItem
            // 
            this.removeClientToolStripMenuItem.Name = "removeClientToolStripMenuItem";
            this.removeClientToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.removeClientToolStripMenuItem.Text = "Remove";
            this.removeClientToolStripMenuItem.ToolTipText = "Removes the current selected tab";
            this.removeClientToolStripMenuItem.Click += new System.EventHandler(this.removeClientToolStripMenuItem_Click);
            // 
            // removeAllToolStripMenuItem
            // 
            this.removeAllToolStripMenuItem.Name = "removeAllToolStripMenuItem";
            this.removeAllToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.removeAllToolStripMenuItem.Text = "Remove All";
            this.removeAllToolStripMenuItem.Click += new System.EventHandler(this.removeAllToolStripMenuItem_Click);
            // 
            // disableInputToolStripMenuItem
            // 
            this.disableInputToolStripMenuItem.Name = "disableInputToolStripMenuItem";
            this.disableInputToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.disableInputToolStripMenuItem.Text = "Disable Input";
            this.disableInputToolStripMenuItem.ToolTipText = "Disables all input for the current tab.";
            this.disableInputToolStripMenuItem.Click += new System.EventHandler(this.disableInputToolStripMenuItem_Click);
            // 
            // disableGraphicsToolStripMenuItem
            // 
            this.disableGraphicsToolStripMenuItem.Name = "disableGraphicsToolStripMenuItem";
            this.disableGraphicsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.disableGraphicsToolStripMenuItem.Text = "Disable Graphics";
            this.disableGraphicsToolStripMenuItem.ToolTipText = "Not done yet! ";
            this.disableGraphicsToolStripMenuItem.Click += new System.EventHandler(this.disableGraphicsToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alwaysLoadWithFlashVarsToolStripMenuItem,
            this.closeConfirmationToolStripMenuItem,
            this.showIconTrayToolStripMenuItem,
            this.updaterToolStripMenuItem});
            this.settingsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.settingsToolStripMenuItem.Text = "Other";
            // 
            // alwaysLoadWithFlashVarsToolStripMenuItem
            // 
            this.alwaysLoadWithFlashVarsToolStripMenuItem.CheckOnClick = true;
            this.alwaysLoadWithFlashVarsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem});
            this.alwaysLoadWithFlashVarsToolStripMenuItem.Name = "alwaysLoadWithFlashVarsToolStripMenuItem";
            this.alwaysLoadWithFlashVarsToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.alwaysLoadWithFlashVarsToolStripMenuItem.Text = "Always Load with FlashVars";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.addToolStripMenuItem.Text = "Just Now";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // closeConfirmationToolStripMenuItem
            // 
            this.closeConfirmationToolStripMenuItem.Checked = true;
            this.closeConfirmationToolStripMenuItem.CheckOnClick = true;
            this.closeConfirmationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.closeConfirmationToolStripMenuItem.Name = "closeConfirmationToolStripMenuItem";
            this.closeConfirmationToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.closeConfirmationToolStripMenuItem.Text = "Close Confirmation";
            // 
            // showIconTrayToolStripMenuItem
            // 
            this.showIconTrayToolStripMenuItem.Checked = true;
            this.showIconTrayToolStripMenuItem.CheckOnClick = true;
            this.showIconTrayToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showIconTrayToolStripMenuItem.Name = "showIconTrayToolStripMenuItem";
            this.showIconTrayToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.showIconTrayToolStripMenuItem.Text = "Show Icon Tray";
            this.showIconTrayToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showIconTrayToolStripMenuItem_CheckedChanged);
            // 
            // accountsToolStripMenuItem
            // 
            this.accountsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.switchToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.accountsToolStripMenuItem.Name = "accountsToolStripMenuItem";
            this.accountsToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.accountsToolStripMenuItem.Text = "Accounts";
            // 
            // switchToolStripMenuItem
            // 
            this.switchToolStripMenuItem.Name = "switchToolStripMenuItem";
            this.switchToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.switchToolStripMenuItem.Text = "Manage";
            this.switchToolStripMenuItem.ToolTipText = "Shows a dialog for Account Management";
            this.switchToolStripMenuItem.Click += new System.EventHandler(this.switchToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.helpToolStripMenuItem.Text = "Help!";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // overviewToolStripMenuItem
            // 
            this.overviewToolStripMenuItem.Name = "overviewToolStripMenuItem";
            this.overviewToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.overviewToolStripMenuItem.Text = "Overview";
            this.overviewToolStripMenuItem.ToolTipText = "View all tabs at once";
            this.overviewToolStripMenuItem.Click += new System.EventHandler(this.overviewToolStripMenuItem_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "EEPerfect Loader 3.3";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(100, 48);
            // 
            // hideToolStripMenuItem
            // 
            this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            this.hideToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.hideToolStripMenuItem.Text = "Hide";
            this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar1.Location = new System.Drawing.Point(669, -21);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(121, 45);
            this.trackBar1.TabIndex = 2;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip1.SetToolTip(this.trackBar1, "Change Game Volume");
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeTabToolStripMenuItem,
            this.disableTabInputToolStripMenuItem,
            this.joinToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(144, 70);
            // 
            // removeTabToolStripMenuItem
            // 
            this.removeTabToolStripMenuItem.Name = "removeTabToolStripMenuItem";
            this.removeTabToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.removeTabToolStripMenuItem.Text = "Remove";
            this.removeTabToolStripMenuItem.Click += new System.EventHandler(this.removeClientToolStripMenuItem_Click);
            // 
            // disableTabInputToolStripMenuItem
            // 
            this.disableTabInputToolStripMenuItem.Name = "disableTabInputToolStripMenuItem";
            this.disableTabInputToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.disableTabInputToolStripMenuItem.Text = "Disable Input";
            this.disableTabInputToolStripMenuItem.Click += new System.EventHandler(this.disableInputToolStripMenuItem_Click);
            // 
            // joinToolStripMenuItem
            // 
            this.joinToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTxtWorldId});
            this.joinToolStripMenuItem.Name = "joinToolStripMenuItem";
            this.joinToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.joinToolStripMenuItem.Text = "Join";
            // 
            // toolStripTxtWorldId
            // 
            this.toolStripTxtWorldId.Name = "toolStripTxtWorldId";
            this.toolStripTxtWorldId.Size = new System.Drawing.Size(100, 23);
            this.toolStripTxtWorldId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTxtWorldId_KeyDown);
            // 
            // updaterToolStripMenuItem
            // 
            this.updaterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.disableErrorWhenFailedCheckingToolStripMenuItem});
            this.updaterToolStripMenuItem.Name = "updaterToolStripMenuItem";
            this.updaterToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.updaterToolStripMenuItem.Text = "Updater";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Checked = true;
            this.checkForUpdatesToolStripMenuItem.CheckOnClick = true;
            this.checkForUpdatesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            // 
            // disableErrorWhenFailedCheckingToolStripMenuItem
            // 
            this.disableErrorWhenFailedCheckingToolStripMenuItem.CheckOnClick = true;
            this.disableErrorWhenFailedCheckingToolStripMenuItem.Name = "disableErrorWhenFailedCheckingToolStripMenuItem";
            this.disableErrorWhenFailedCheckingToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.disableErrorWhenFailedCheckingToolStripMenuItem.Text = "Disable error when failed checking";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 551);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(875, 590);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EEPerfect Loader 3.3.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.tabControl1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem clientStripMenu;
        private System.Windows.Forms.ToolStripMenuItem removeClientToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStripMenuItem disableGraphicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeConfirmationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem overviewToolStripMenuItem;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripMenuItem accountsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem showIconTrayToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem removeTabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableTabInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysLoadWithFlashVarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joinToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTxtWorldId;
        private System.Windows.Forms.ToolStripMenuItem updaterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableErrorWhenFailedCheckingToolStripMenuItem;
    }
}

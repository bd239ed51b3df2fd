using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using EEPerfectLoader_3._0.Properties;

namespace EEPerfectLoader_3._0
{
    public partial class Main : Form
    {
        /// <summary>
        /// Opened by the Forums item in the window menu and by the update prompt.
        /// </summary>
        public const string ForumsLink = "https://forums.everybodyedits.com/viewtopic.php?id=35749";
        /// <summary>
        /// Compared exactly with the downloaded update string, and shown in the tray text. The
        /// tests expect 3.3.1.
        /// </summary>
        public const string Version = "3.3.1";

        #region Game Volume

        /// <summary>
        /// The volume is one uint: the left channel is the low word and the right channel the high
        /// word, each 0 to 0xFFFF.
        /// </summary>
        [DllImport("winmm.dll")]
        public static extern int waveOutGetVolume(IntPtr hwo, out uint dwVolume);

        [DllImport("winmm.dll")]
        public static extern int waveOutSetVolume(IntPtr hwo, uint dwVolume);

        #endregion

        #region Stupid Love dialogue

        /// <summary>
        /// WM_SYSCOMMAND. The three ids below are the commands of the items Init adds to the window
        /// menu, and they must match the cases in WndProc.
        /// </summary>
        public const int WmSyscommand = 0x112;
        /// <summary>
        /// Makes InsertMenu treat its position argument as an index, not as a command id.
        /// </summary>
        public const int MfByposition = 0x00000400;
        public const int Forums = 1002;
        public const int Secret = 1001;
        public const int Love = 1000;
        /// <summary>
        /// Recently shown secrets, oldest first. WndProc keeps this list to at most Secrets.Length
        /// / 2 entries.
        /// </summary>
        public List<string> LatestSecrets = new List<string>();

        /// <summary>
        /// There are 33 entries, so the history holds 16 (33 / 2). The last entry gets an extra
        /// reply in WndProc, so it must stay last.
        /// </summary>
        public string[] Secrets =
        {
            "Hey You! What are you doing here?",
            "Nothing happend",
            "Ohai!",
            "Onoes you found me .-.",
            "I added this just for fun by the way.\n\n(and I was bored)",
            "Why did you click me!?",
            "Cookie!",
            "I'm watching you.",
            "Why am I doing this?",
            "Haha! Look it's you again, how are you doing?",
            "Well, this is awkward.",
            "I'm not sure what I should write in this message :p",
            "How dare you!",
            "Hai <3",
            "What ever you do. Don't read 'About'. It sucks...",
            "So uhm, did you complete every campaign yet?",
            "You should check the forums, it's better than reading all of these.",
            "Did you check the forums yet?",
            "It's 03:31 AM",
            "Well, now what?",
            "You...",
            "What smiley are you wearing?",
            "There are more messages!",
            "Wait wait. This is supposed to be secret.. Shhh!",
            "This loader is Perfect for everyone!",
            "",
            "Did you find the empty message yet?",
            "I'm wasting your time.",
            "Secret.",
            "Did I say this is awkward yet? Well, it is.",
            "What was that message?",
            "EEShitty Loader",
            "This isn't the only message you will see."
        };

        /// <summary>
        /// The latest screenshot of each tab, keyed by the tab page's window handle. It is written
        /// from the UI thread and from screenshot threads.
        /// </summary>
        private readonly ConcurrentDictionary<IntPtr, Bitmap> _overviewImages =
            new ConcurrentDictionary<IntPtr, Bitmap>();

        private readonly Random _random = new Random();

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        private static extern bool InsertMenu(IntPtr hMenu, int wPosition, int wFlags, int wIdNewItem,
            string lpNewItem);

        /// <summary>
        /// Handles the custom window-menu commands. Love returns without calling the base handler,
        /// while Secret and Forums still reach base.WndProc after their dialog.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WmSyscommand)
            {
                var id = msg.WParam.ToInt32();
                switch (id)
                {
                    case Love:
                        MessageBox.Show("Made with lots of love!", "<3", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        return;
                    case Secret:
                        // When the history is full, the oldest entry is dropped before adding. The
                        // length stays 16, so a new secret always differs from the 15 shown just
                        // before it.
                        if (LatestSecrets.Count >= Secrets.Count()/2)
                        {
                            LatestSecrets.Remove(LatestSecrets.First());
                        }

                        var secret = Secrets[_random.Next(Secrets.Count())];
                        // This loop always ends, because at most 15 of the 33 distinct entries are
                        // excluded.
                        while (LatestSecrets.Contains(secret))
                        {
                            secret = Secrets[_random.Next(Secrets.Count())];
                        }

                        LatestSecrets.Add(secret);
                        MessageBox.Show(secret, "Top Secret!", MessageBoxButtons.OK, RandomEnumValue<MessageBoxIcon>());
                        // The comparison is by text, so only the final entry triggers the
                        // follow-up message.
                        if (secret == Secrets.Last())
                        {
                            MessageBox.Show("Told you ;)", "Top Secret!", MessageBoxButtons.OK);
                        }
                        break;
                    case Forums:
                        if (MessageBox.Show("Would you like to open the forums?", "Forums :o", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            Process.Start(ForumsLink);
                        }
                        break;
                    default:
                        base.WndProc(ref msg);
                        return;
                }
            }

            base.WndProc(ref msg);
        }

        public void Init()
        {
            var sysMenu = GetSystemMenu(Handle, false);
            // 0x800 adds a separator ahead of the three items.
            InsertMenu(sysMenu, 9, 0x800, 0, string.Empty);
            InsertMenu(sysMenu, 10, MfByposition, Love, "Love");
            InsertMenu(sysMenu, 11, MfByposition, Forums, "Forums");
            InsertMenu(sysMenu, 12, MfByposition, Secret, "Secret.");
        }

        /// <summary>
        /// T must be an enum, or Enum.GetValues throws. Each call seeds a new Random.
        /// </summary>
        public static T RandomEnumValue<T>()
        {
            var v = Enum.GetValues(typeof (T));
            return (T) v.GetValue(new Random().Next(v.Length));
        }

        #endregion

        #region Constructor

        public Main()
        {
            // Lets the screenshot thread started by a left tab click read controls without the
            // cross-thread check throwing.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            Init();

            disableErrorWhenFailedCheckingToolStripMenuItem.Checked = Settings.Default.DisableErrorWhenFailedChecking;
            alwaysLoadWithFlashVarsToolStripMenuItem.Checked = Settings.Default.LoadWithFlashVars;
            closeConfirmationToolStripMenuItem.Checked = Settings.Default.CloseConfirmation;
            checkForUpdatesToolStripMenuItem.Checked = Settings.Default.CheckForUpdates;
            showIconTrayToolStripMenuItem.Checked = Settings.Default.TrayIcon;

            // Relabels the Cancel button of every later message box. The close prompt relies on
            // Cancel meaning close the current tab.
            MessageBoxManager.Cancel = "Close Current";
            MessageBoxManager.Register();

            uint currentGameVolume;
            // Only the low word (the left channel) is read. 0xFFFF / 6553 gives 10, the slider
            // maximum. The scroll handler writes multiples of 6553, so values read back exactly,
            // e.g. 19659 / 6553 = 3.
            waveOutGetVolume(IntPtr.Zero, out currentGameVolume);
            // Calculate the volume that's being set
            var calculatedVolume = (ushort) (currentGameVolume & 0x0000ffff);
            // Scale the 0-FFFF range to the trackbar range (which we're assuming to be 0-10)
            trackBar1.Value = calculatedVolume/6553;

            notifyIcon.ContextMenuStrip = contextMenuStrip1;
            // Index 0 is the "+" tab. A left click on it opens a new game tab, and it is never
            // removed.
            tabControl1.MouseDown += (sender, e) =>
            {
                var tabControl = sender as TabControl;
                // The tab under the cursor, or null when the click misses every tab header.
                var tabPage = tabControl?.TabPages
                    .Cast<TabPage>()
                    .Where((t, i) => tabControl.GetTabRect(i).Contains(e.Location))
                    .FirstOrDefault();

                if (tabPage == null)
                    return;

                tabControl1.SelectTab(tabPage);

                if (e.Button == MouseButtons.Middle)
                {
                    // The remove handler also refuses to remove the tab at index 0.
                    if (tabPage.TabIndex == 0)
                        return;
                    removeClientToolStripMenuItem.PerformClick();
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // Refresh
                    if (tabControl.SelectedIndex == 0)
                    {
                        AddTab();
                        return;
                    }

                    // Tabs whose first control is not a Flash player get no screenshot.
                    var flash = GetCurrentFlash();

                    if (flash == null)
                        return;

                    flash.Select();
                    // Runs off the UI thread and replaces any older screenshot of this tab.
                    new Thread(() => UpdateOverView(tabControl.SelectedTab)).Start();
                }
                else if (e.Button == MouseButtons.Right)
                {
                    // A Tag of "di" marks a player whose input is disabled.
                    disableTabInputToolStripMenuItem.Text = (GetCurrentFlash()?.Tag.ToString() == "di" ? "Enable" : "Disable") +
                                                            " Input";
                    contextMenuStrip2.Show(Cursor.Position);
                }
            };
            tabControl1.Selected += (sender, args) =>
            {
                var tabControl = (TabControl) sender;

                var currentFlash = GetCurrentFlash();
                if (currentFlash == null)
                {
                    return;
                }

                // TryAdd keeps an existing screenshot; only UpdateOverView replaces one.
                _overviewImages.TryAdd(tabControl.SelectedTab.Handle, ScreenshotWindow.PrintWindow(tabControl.SelectedTab.Handle));
            };

            if (checkForUpdatesToolStripMenuItem.Checked)
            {
                try
                {
                    // Runs synchronously before the form is shown. Proxy = null means no proxy is
                    // used.
                    var client = new WebClient() {Proxy = null};
                    // Any reply not exactly equal to Version, including one with extra whitespace,
                    // counts as a new version.
                    if (client.DownloadString("http://loader-updates.example/perfectloaderversion") != Version)
                    {
                        if (MessageBox.Show("There is a new version available on the forums!\n\nWould you like to open the forums?",
                                "Update! :o",
                                MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            Process.Start(ForumsLink);
                        }
                    }
                }
                catch
                {
                    // Both a failed download and a failing Process.Start end up here. The balloon
                    // appears only when the user has not silenced it.
                    if (!disableErrorWhenFailedCheckingToolStripMenuItem.Checked)
                    {
                        notifyIcon.ShowBalloonTip(750, "Updater", "Failed checking for updates...", ToolTipIcon.Error);
                    }
                }
            }
        }

        #endregion

        #region Utility

        public void UpdateOverView(TabPage page)
        {
            // Remove first, because TryAdd alone would keep the old screenshot.
            _overviewImages.TryRemove(page.Handle, out _);
            _overviewImages.TryAdd(page.Handle, ScreenshotWindow.PrintWindow(page.Handle));
        }

        /// <summary>
        /// The player must be the tab's first control. Returns null when the tab is empty or the
        /// first control is something else.
        /// </summary>
        public AxShockwaveFlash GetCurrentFlash()
        {
            if (tabControl1.SelectedTab.Controls.Count <= 0)
            {
                return null;
            }
            try
            {
                return tabControl1.SelectedTab.Controls[0] as AxShockwaveFlash;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same rule as GetCurrentFlash, but for any tab.
        /// </summary>
        public AxShockwaveFlash GetFlashFromTab(TabPage tab)
        {
            if (tab.Controls.Count <= 0)
            {
                return null;
            }
            try
            {
                return tab.Controls[0] as AxShockwaveFlash;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Adds a game tab and selects it. withVars asks for FlashVars even when the always option
        /// is off. A non-empty worldId is appended, e.g. "skin=1" with "PWabc" gives
        /// "skin=1&amp;worldId=PWabc".
        /// </summary>
        private void AddTab(bool withVars = false, string worldId = "")
        {
            var flash = new AxShockwaveFlash
            {
                Size = new Size(850, 500),
                Dock = DockStyle.Fill
            };
            // The Tag is only a random label; tabs are matched by their handle.
            var tab = new TabPage {Text = "In Lobby", Tag = "tab " + _random.Next(1000)};
            tab.Controls.Add(flash);
            tabControl1.TabPages.Add(tab);

            var vars = "";
            if (withVars || alwaysLoadWithFlashVarsToolStripMenuItem.Checked)
            {
                using (var fve = new FlashVarsSettings())
                {
                    // A cancelled dialog leaves vars empty, and the tab still opens.
                    if (fve.ShowDialog() == DialogResult.OK)
                    {
                        vars = fve.FlashVars;
                    }
                }
            }

            if (worldId != "")
            {
                string custom = $"worldId={worldId}";
                vars = vars != "" ? vars + $@"&{custom}" : custom;
            }

            flash.FlashVars = vars;
            flash.LoadMovie(0,
                "http://r.playerio.com/r/everybody-edits-su9rn58o40itdbnw69plyw/freegame.swf");
            // An empty Tag means input is enabled. The input toggles call Tag.ToString(), so the
            // Tag must not be null.
            flash.Tag = "";
            flash.Play();

            flash.FlashCall += delegate(object sender, _IShockwaveFlashEvents_FlashCallEvent e)
            {
                tab.Text = HttpUtility.HtmlDecode(e.request.Contains(" | Everybody Edits") ? e.request.Split('>', '<')[6].Replace(" | Everybody Edits", "") : "In Lobby");

                // Only the selected tab sets the tray icon's text.
                if (tab == tabControl1.SelectedTab)
                {
                    notifyIcon.Text = "EEPerfect Loader " + Version + @" - " + tab.Text;
                }
            };

            // The new tab is always the last one.
            tabControl1.SelectTab(tabControl1.TabCount - 1);
        }

        private void Main_Load(object sender, EventArgs e)
        {
            AddTab();
        }

        private void disableGraphicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This feature is not done yet!");
        }

        private void removeClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index 0 is the "+" tab.
            if (tabControl1.SelectedIndex == 0) return;
            GetCurrentFlash()?.Dispose();
            // The screenshot is dropped while the page still exists, keyed by its handle.
            _overviewImages.TryRemove(tabControl1.SelectedTab.Handle, out _);
            tabControl1.TabPages.Remove(tabControl1.SelectedTab);
            // Selecting "+" here does not add a tab; only a mouse click on it does.
            tabControl1.SelectTab(tabControl1.TabCount - 1);
        }

        private void disableInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var flash = GetCurrentFlash();
            if (flash == null)
            {
                return;
            }
            // A "di" player becomes enabled. Any other player becomes disabled and is tagged "di";
            // "lol" simply means enabled.
            flash.Enabled = flash.Tag.ToString() == "di";
            flash.Tag = flash.Tag.ToString() == "di" ? "lol" : "di";
        }

        private void overviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TabPage.ToString() includes the tab text, so the globe marks an overview tab. Only
            // one overview tab exists at a time.
            if (tabControl1.TabPages.Cast<TabPage>().Any(page => page.ToString().Contains("🌐")))
            {
                return;
            }
            var overview = new TabPage
            {
                Text = "Overview \U0001F310"
            };
            // Disposing the overview on Leave also takes it out of the tab control, so each visit
            // rebuilds it.
            overview.Leave += (o, args) => { overview.Dispose(); };
            overview.Enter += (o, args) => { };
            tabControl1.TabPages.Add(overview);
            tabControl1.SelectTab(overview);
            // Tiles are 200 by 200 with a 10 pixel gap, starting 50 pixels above the top. Rows
            // step 150, so each tile's bottom 50 pixels overlap the next row.
            var x = 0;
            var y = -50;
            var i = 1;
            // The dictionary has no defined order, so the numbers 1, 2, ... need not follow tab
            // order. The Tag holds the tab handle as text for the lookups below.
            foreach (var picture in _overviewImages.Reverse().Select(overviewImage => new PictureBox
            {
                BackColor = Color.Transparent,
                SizeMode = PictureBoxSizeMode.Zoom,
                Image = overviewImage.Value,
                Location = new Point(x, y),
                Width = 200,
                Height = 200,
                Tag = overviewImage.Key.ToString()
            }))
            {
                picture.Click += (o, args) =>
                {
                    try
                    {
                        foreach (var page in tabControl1.TabPages.Cast<TabPage>()
                            .Where(page => picture.Tag.ToString() == page.Handle.ToString()))
                            tabControl1.SelectTab(page);
                    }
                    catch
                    {
                        // ignore
                    }
                };
                // A screenshot whose page is gone gets no labels.
                foreach (var label in tabControl1.TabPages.Cast<TabPage>()
                    .Where(page => picture.Tag.ToString() == page.Handle.ToString())
                    .Select(page => new Label
                    {
                        Text = page.Text,
                        FlatStyle = FlatStyle.Popup,
                        Font = new Font(Font, FontStyle.Bold)
                    }))
                {
                    var info = new Label
                    {
                        Text = i.ToString(),
                        FlatStyle = FlatStyle.Popup,
                        RightToLeft = RightToLeft.Yes,
                        Font = new Font(new Font(this.Font.FontFamily, 7.5f),
                            FontStyle.Bold),
                        BackColor = Color.DimGray
                    };
                    // The number sits at the tile's lower right corner. The tab name is centred
                    // below it, 15 pixels lower.
                    info.Location = new Point(x + picture.Width - info.Width, y + 160);
                    label.Location = new Point(x + picture.Width/2 - TextRenderer.MeasureText(label.Text, label.Font).Width/2, y + 175);
                    label.BackColor = Color.DimGray;
                    overview.Controls.Add(label);
                    overview.Controls.Add(info);
                }
                picture.BackColor = Color.DimGray;
                overview.Controls.Add(picture);
                i++;
                x += picture.Width + 10;
                // Wrap to a new row when another tile would not fit in the overview's width.
                if (x >= overview.Width - picture.Width)
                {
                    x = 0;
                    y += picture.Height - 50;
                }
            }
        }

        #endregion

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (closeConfirmationToolStripMenuItem.Checked)
            {
                // More than the "+" tab plus one game tab.
                if (tabControl1.TabCount > 2)
                {
                    var res = MessageBox.Show("You have multiple tabs open!\nAre you sure you want to quit?", "Wait!",
                        MessageBoxButtons.YesNoCancel);
                    if (res == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // This button reads "Close Current": it removes the selected tab and keeps the
                    // app open.
                    if (res == DialogResult.Cancel)
                    {
                        removeClientToolStripMenuItem.PerformClick();
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // Reached on Yes or when confirmation is off. The tray icon is disposed so it does not
            // linger after the exit below.
            notifyIcon.Dispose();
            Settings.Default.LoadWithFlashVars = alwaysLoadWithFlashVarsToolStripMenuItem.Checked;
            Settings.Default.CloseConfirmation = closeConfirmationToolStripMenuItem.Checked;
            Settings.Default.TrayIcon = showIconTrayToolStripMenuItem.Checked;
            Settings.Default.CheckForUpdates = checkForUpdatesToolStripMenuItem.Checked;
            Settings.Default.DisableErrorWhenFailedChecking = disableErrorWhenFailedCheckingToolStripMenuItem.Checked;
            Settings.Default.Save();
            MessageBoxManager.Unregister();
            // Ends the process here.
            Environment.Exit(0);
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "If you go to Account > Manage, you'll see a window popup with a few buttons. Here is what they do:" +
                "\n\nSave - Saves the latest login session to your computer including your Everybody Edits settings!" +
                "\nLoad - Loads the selected Save-File." +
                "\nRename - Allows you to rename the selected Save-File." +
                "\nDelete - Deletes the selected Save-File.",
                "How to use 'Account Mange'", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void switchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var accounts = new Accounts())
            {
                // Ignore asks for a new tab; the account Load test expects one more tab
                // afterwards.
                if (accounts.ShowDialog() == DialogResult.Ignore)
                {
                    AddTab();
                }
            }
        }

        private void showIconTrayToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            notifyIcon.Visible = showIconTrayToolStripMenuItem.Checked;
        }

        private bool _hidden;

        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_hidden)
            {
                hideToolStripMenuItem.Text = "Hide";
                _hidden = false;
                Show();
            }
            else
            {
                // The tray icon is shown even when the tray option is off, as it is the way back
                // to the window.
                notifyIcon.Visible = true;
                notifyIcon.BalloonTipText = "Click on this Icon to show the loader again!";
                notifyIcon.ShowBalloonTip(1500);
                hideToolStripMenuItem.Text = "Show";
                _hidden = true;
                Hide();
            }
        }

        private void notifyIcon_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            _hidden = false;
            Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // 6553 per step keeps 10 steps within 0xFFFF; for example, 3 gives 19659 = 0x4CCB.
            var newVolume = 6553*trackBar1.Value;
            // The same value in both words sets both channels, e.g. 0x4CCB4CCB. At 10 the shift
            // passes int range and wraps negative, but the unchecked cast to uint keeps the bits.
            var volume = (uint) (newVolume & 0x0000ffff | newVolume << 16);
            waveOutSetVolume(IntPtr.Zero, volume);
        }

        private void clientStripMenu_Click(object sender, EventArgs e)
        {
            var flash = GetCurrentFlash();
            if (flash == null)
            {
                return;
            }
            disableInputToolStripMenuItem.Text = (flash.Tag.ToString() == "di" ? "Enable" : "Disable") + " Input";
        }

        private void removeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ToList copies the pages first, because removing from TabPages while enumerating it
            // would throw. Each page is selected because the remove handler acts on the selected
            // tab.
            foreach (var page in tabControl1.TabPages
                .Cast<TabPage>().Where(p => p.TabIndex != 0).ToList())
            {
                tabControl1.SelectTab(page);
                removeClientToolStripMenuItem.PerformClick();
            }
        }

        private void tabPage1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddTab(true);
        }

        private void toolStripTxtWorldId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty box opens a plain tab with no worldId.
                AddTab(false, toolStripTxtWorldId.Text);
            }
        }
    }
}

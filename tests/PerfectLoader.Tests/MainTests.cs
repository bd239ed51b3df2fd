using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EEPerfectLoader_3._0;
using Xunit;

namespace PerfectLoader.Tests
{
    public class MainTests
    {
        private static string[] TabTexts(Main main)
        {
            return main.tabControl1.TabPages.Cast<TabPage>().Select(tab => tab.Text).ToArray();
        }

        private static ToolStripMenuItem Item(Main main, string name)
        {
            return Ui.Get<ToolStripMenuItem>(main, name);
        }

        [Fact]
        public void StartShowsThePlusTabAndALobbyTabLoadingTheGame()
        {
            using (var main = Ui.StartMain())
            {
                Assert.Equal(new[] {"+", "In Lobby"}, TabTexts(main));
                Assert.Equal(1, main.tabControl1.SelectedIndex);
                Assert.EndsWith("/freegame.swf", main.GetCurrentFlash().Movie);
            }
        }

        [Fact]
        public void PlusAddsATabAndRemovingNeverTakesPlus()
        {
            using (var main = Ui.StartMain())
            {
                var tabs = main.tabControl1;
                // Two clicks on "+" add two tabs and select the last one.
                Ui.ClickTab(tabs, 0, MouseButtons.Left);
                Ui.ClickTab(tabs, 0, MouseButtons.Left);
                Assert.Equal(new[] {"+", "In Lobby", "In Lobby", "In Lobby"}, TabTexts(main));
                Assert.Equal(3, tabs.SelectedIndex);
                Assert.EndsWith("/freegame.swf", main.GetCurrentFlash().Movie);

                var second = tabs.TabPages[2];
                Ui.ClickTab(tabs, 2, MouseButtons.Middle);
                Assert.DoesNotContain(second, tabs.TabPages.Cast<TabPage>());
                Assert.Equal(3, tabs.TabCount);

                // Neither a middle click on "+" nor removal with "+" selected may remove that tab.
                Ui.ClickTab(tabs, 0, MouseButtons.Middle);
                tabs.SelectTab(0);
                Item(main, "removeClientToolStripMenuItem").PerformClick();
                Assert.Equal(3, tabs.TabCount);

                Item(main, "removeAllToolStripMenuItem").PerformClick();
                Assert.Equal(new[] {"+"}, TabTexts(main));
            }
        }

        [Fact]
        public void JoinAndFlashVarsMakeTheTabsFlashVars()
        {
            using (var main = Ui.StartMain())
            using (Ui.Answer("FlashVarsSettings", dialog =>
            {
                dialog.Controls["txtFlashVars"].Text = "skin=1";
                Ui.Press(dialog, "OK");
            }))
            {
                var worldId = Ui.Get<ToolStripTextBox>(main, "toolStripTxtWorldId");
                worldId.Text = "PWabc";
                // Without the always option, Enter sets only the worldId and asks for no
                // FlashVars.
                Ui.Call(main, "toolStripTxtWorldId_KeyDown", worldId, new KeyEventArgs(Keys.Enter));
                Assert.Equal("worldId=PWabc", main.GetCurrentFlash().FlashVars);

                // The add menu always asks, so the dialog's answer "skin=1" is used.
                Item(main, "addToolStripMenuItem").PerformClick();
                Assert.Equal("skin=1", main.GetCurrentFlash().FlashVars);

                Item(main, "alwaysLoadWithFlashVarsToolStripMenuItem").Checked = true;
                Ui.Call(main, "toolStripTxtWorldId_KeyDown", worldId, new KeyEventArgs(Keys.Enter));
                // With the always option on, the dialog vars come first and worldId is appended.
                // That makes five tabs: "+" and four game tabs.
                Assert.Equal("skin=1&worldId=PWabc", main.GetCurrentFlash().FlashVars);
                Assert.Equal(5, main.tabControl1.TabCount);
            }
        }

        [Fact]
        public void TheGameNamesItsTab()
        {
            using (var main = Ui.StartMain())
            {
                var flash = main.GetCurrentFlash();
                // Splitting this request on '<' and '>' puts the title at index 6. The suffix is
                // cut and &amp; decoded.
                flash.ExternalInterfaceCall("<invoke name=\"setTitle\" returntype=\"xml\"><arguments>" +
                                            "<string>Tom &amp; Jerry | Everybody Edits</string></arguments></invoke>");
                Assert.Equal("Tom & Jerry", main.tabControl1.SelectedTab.Text);
                Assert.Equal("EEPerfect Loader 3.3.1 - Tom & Jerry", Ui.Get<NotifyIcon>(main, "notifyIcon").Text);

                flash.ExternalInterfaceCall("<invoke name=\"setTitle\" returntype=\"xml\"><arguments>" +
                                            "<string>Everybody Edits</string></arguments></invoke>");
                // A title without the suffix resets the tab to In Lobby.
                Assert.Equal("In Lobby", main.tabControl1.SelectedTab.Text);
            }
        }

        [Fact]
        public void DisableInputFlipsTheControlAndTheMenuText()
        {
            using (var main = Ui.StartMain())
            {
                var flash = main.GetCurrentFlash();
                var menu = Item(main, "disableInputToolStripMenuItem");
                // The first toggle disables the player, since its Tag starts out empty.
                menu.PerformClick();
                Assert.False(flash.Enabled);
                Item(main, "clientStripMenu").PerformClick();
                Assert.Equal("Enable Input", menu.Text);
                // The right click refreshes the tab menu text and opens that menu, so it is closed
                // again below.
                Ui.ClickTab(main.tabControl1, 1, MouseButtons.Right);
                Assert.Equal("Enable Input", Item(main, "disableTabInputToolStripMenuItem").Text);
                Ui.Get<ContextMenuStrip>(main, "contextMenuStrip2").Close();

                Item(main, "disableTabInputToolStripMenuItem").PerformClick();
                Assert.True(flash.Enabled);
                Item(main, "clientStripMenu").PerformClick();
                Assert.Equal("Disable Input", menu.Text);
            }
        }

        [Fact]
        public void OverviewShowsEachVisitedTabAndSelectsTheClickedOne()
        {
            using (var main = Ui.StartMain())
            {
                var tabs = main.tabControl1;
                // Visiting a second tab gives two screenshots. The second Overview click is
                // ignored because an overview tab already exists.
                Ui.ClickTab(tabs, 0, MouseButtons.Left);
                Item(main, "overviewToolStripMenuItem").PerformClick();
                Item(main, "overviewToolStripMenuItem").PerformClick();
                Assert.Equal(new[] {"+", "In Lobby", "In Lobby", "Overview \U0001F310"}, TabTexts(main));

                var overview = tabs.SelectedTab;
                var pictures = overview.Controls.OfType<PictureBox>().ToList();
                Assert.Equal(2, pictures.Count);
                Assert.All(pictures, picture => Assert.NotNull(picture.Image));
                // Sorted, since the screenshot order and so the numbering are not defined.
                Assert.Equal(new[] {"1", "2", "In Lobby", "In Lobby"},
                    overview.Controls.OfType<Label>().Select(label => label.Text).OrderBy(text => text));

                var first = pictures.Single(picture => (string) picture.Tag == tabs.TabPages[1].Handle.ToString());
                // PictureBox has no PerformClick, so OnClick is called through reflection.
                // Selecting another tab makes the overview leave, which disposes it.
                typeof (Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(first, new object[] {EventArgs.Empty});
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.True(overview.IsDisposed);
            }
        }

        [Fact]
        public void TheVolumeSliderSetsTheDeviceAndIsReadBack()
        {
            using (var main = Ui.StartMain())
            {
                Ui.Get<TrackBar>(main, "trackBar1").Value = 3;
                Ui.Call(main, "trackBar1_Scroll", main, EventArgs.Empty);
                uint volume;
                Main.waveOutGetVolume(IntPtr.Zero, out volume);
                // 3 * 6553 = 19659 = 0x4CCB, written to both channels.
                Assert.Equal(0x4CCB4CCBu, volume);
            }
            using (var main = Ui.StartMain())
            {
                // A new form reads the device back: 19659 / 6553 = 3.
                Assert.Equal(3, Ui.Get<TrackBar>(main, "trackBar1").Value);
            }
        }

        [Fact]
        public void SecretsDoNotComeBackWhileAmongTheLatest()
        {
            using (var main = Ui.StartMain())
            {
                var shown = new List<string>();
                var wndProc = typeof (Main).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                using (Ui.Answer("MessageBoxForm", box =>
                {
                    shown.Add(Ui.Get<string>(box, "msgbox_text"));
                    Ui.Press(box, "OK");
                }))
                {
                    // At least 40 clicks, and up to 400 until the last secret has appeared.
                    for (var i = 0; i < 40 || (!shown.Contains(main.Secrets.Last()) && i < 400); i++)
                    {
                        wndProc.Invoke(main, new object[] {Message.Create(main.Handle, Main.WmSyscommand,
                            (IntPtr) Main.Secret, IntPtr.Zero)});
                    }
                }

                for (var i = 0; i < shown.Count - 1; i++)
                {
                    // "Told you ;)" must follow the last secret, and only that secret.
                    Assert.Equal(shown[i] == main.Secrets.Last(), shown[i + 1] == "Told you ;)");
                }
                var secrets = shown.Where(text => text != "Told you ;)").ToList();
                Assert.Contains(main.Secrets.Last(), secrets);
                for (var i = 1; i < secrets.Count; i++)
                {
                    // The history holds 33 / 2 = 16 secrets and drops the oldest before adding. So
                    // each secret differs from the 15 shown before it.
                    Assert.DoesNotContain(secrets[i], secrets.Skip(Math.Max(0, i - 15)).Take(Math.Min(i, 15)));
                }
            }
        }
    }
}

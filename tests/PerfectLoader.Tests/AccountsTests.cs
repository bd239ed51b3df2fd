using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EEPerfectLoader_3._0;
using Xunit;

namespace PerfectLoader.Tests
{
    public class AccountsTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own folder.
        /// </summary>
        private readonly string _appData = Path.Combine(Ui.Home, Guid.NewGuid().ToString());
        private readonly string _sharedObjects;

        public AccountsTests()
        {
            // The application data folder is redirected through XDG_CONFIG_HOME, which places the
            // shared objects below inside this test's folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _appData);
            _sharedObjects = Path.Combine(_appData, "Macromedia", "Flash Player", "#SharedObjects");
        }

        /// <summary>
        /// Opens the account dialog from the menu; answer drives the dialog before the click
        /// returns.
        /// </summary>
        private static void Manage(Main main, Action<Form> answer)
        {
            using (Ui.Answer("Accounts", answer))
            {
                Ui.Get<ToolStripMenuItem>(main, "switchToolStripMenuItem").PerformClick();
            }
        }

        [Fact]
        public void LoadBringsBackTheSavedSessionInANewTab()
        {
            Directory.CreateDirectory(Path.Combine(_sharedObjects, "ABC"));
            File.WriteAllText(Path.Combine(_sharedObjects, "ABC", "login.sol"), "Tom");
            File.WriteAllText(Path.Combine(_sharedObjects, "settings.sol"), "volume=3");
            using (var main = Ui.StartMain())
            {
                Manage(main, dialog =>
                {
                    dialog.Controls["txtName"].Text = "Tom";
                    Ui.Press(dialog, "Save");
                    // After saving, the live session is changed and the settings file removed, so
                    // Load must restore both.
                    File.WriteAllText(Path.Combine(_sharedObjects, "ABC", "login.sol"), "Jerry");
                    File.Delete(Path.Combine(_sharedObjects, "settings.sol"));

                    var saveFiles = (ListBox) dialog.Controls["lstSaveFiles"];
                    saveFiles.SelectedItem = "Tom";
                    Ui.Press(dialog, "Load");
                });

                Assert.Equal("Tom", File.ReadAllText(Path.Combine(_sharedObjects, "ABC", "login.sol")));
                Assert.Equal("volume=3", File.ReadAllText(Path.Combine(_sharedObjects, "settings.sol")));
                // The "+" tab, the first lobby tab, and the one opened after Load.
                Assert.Equal(3, main.tabControl1.TabCount);
            }
        }

        [Fact]
        public void NothingChangesWithoutANameASelectionOrASession()
        {
            var messages = new List<string>();
            using (var main = Ui.StartMain())
            using (Ui.Answer("MessageBoxForm", box =>
            {
                messages.Add(Ui.Get<string>(box, "msgbox_text"));
                Ui.Press(box, "OK");
            }))
            {
                Manage(main, dialog =>
                {
                    // The presses run in the order of the expected messages: no name, then no
                    // session, then three with no Save-File selected.
                    Ui.Press(dialog, "Save");
                    dialog.Controls["txtName"].Text = "Tom";
                    Ui.Press(dialog, "Save");
                    Ui.Press(dialog, "Load");
                    Ui.Press(dialog, "Rename");
                    Ui.Press(dialog, "Delete");
                    dialog.Close();
                });

                Assert.Equal(new[]
                {
                    "Please enter a name for the Save-File.", "There is no login session to save.",
                    "Please select a Save-File.", "Please select a Save-File.", "Please select a Save-File."
                }, messages);
                Assert.Empty(Directory.GetFiles(Path.Combine(_appData, "EEPerfectLoader", "Accounts")));
                // Closing without Load opens no tab.
                Assert.Equal(2, main.tabControl1.TabCount);
            }
        }
    }
}

using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace EEPerfectLoader_3._0
{
    public partial class Accounts : Form
    {
        // The login session and the game's settings, as the Flash Player keeps them
        private readonly string _sharedObjects = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Macromedia", "Flash Player",
            "#SharedObjects");

        /// <summary>
        /// Each saved account is one zip of the whole #SharedObjects folder, named after the text
        /// the user typed.
        /// </summary>
        private readonly string _saveFiles = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EEPerfectLoader", "Accounts");

        public Accounts()
        {
            InitializeComponent();
            RefreshSaveFiles();
        }

        /// <summary>
        /// List items are names without extension, so ".zip" is added back. Callers check
        /// HasSelection first.
        /// </summary>
        private string SelectedSaveFile => Path.Combine(_saveFiles, lstSaveFiles.SelectedItem + ".zip");

        private string NamedSaveFile => Path.Combine(_saveFiles, txtName.Text.Trim() + ".zip");

        private void RefreshSaveFiles()
        {
            // GetFiles throws if the folder is missing, so make sure it exists before listing.
            Directory.CreateDirectory(_saveFiles);
            lstSaveFiles.Items.Clear();
            lstSaveFiles.Items.AddRange(Directory.GetFiles(_saveFiles, "*.zip")
                .Select(Path.GetFileNameWithoutExtension).OrderBy(name => name).ToArray<object>());
        }

        private bool HasName()
        {
            if (txtName.Text.Trim() != "")
            {
                return true;
            }
            MessageBox.Show("Please enter a name for the Save-File.", Text);
            return false;
        }

        private bool HasSelection()
        {
            if (lstSaveFiles.SelectedItem != null)
            {
                return true;
            }
            MessageBox.Show("Please select a Save-File.", Text);
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!HasName())
            {
                return;
            }
            if (!Directory.Exists(_sharedObjects))
            {
                MessageBox.Show("There is no login session to save.", Text);
                return;
            }
            // CreateFromDirectory throws if the zip already exists, so saving under an existing
            // name replaces it.
            File.Delete(NamedSaveFile);
            ZipFile.CreateFromDirectory(_sharedObjects, NamedSaveFile);
            RefreshSaveFiles();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (!HasSelection())
            {
                return;
            }
            if (Directory.Exists(_sharedObjects))
            {
                // The current session is removed before extracting. If extraction fails, no
                // session is left.
                Directory.Delete(_sharedObjects, true);
            }
            ZipFile.ExtractToDirectory(SelectedSaveFile, _sharedObjects);
            // Setting DialogResult closes the modal dialog, with Ignore as the result.
            DialogResult = DialogResult.Ignore;
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (!HasSelection() || !HasName())
            {
                return;
            }
            // File.Move throws if a save file with the new name already exists.
            File.Move(SelectedSaveFile, NamedSaveFile);
            RefreshSaveFiles();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!HasSelection())
            {
                return;
            }
            File.Delete(SelectedSaveFile);
            RefreshSaveFiles();
        }
    }
}

/*
 * Runs a Windows Forms front end that collects folders, walks them recursively on a shared static
 * BackgroundWorker, asks the injected decrypter to decrypt each supported file, and streams
 * progress lines into the results box. The constructor stores the config and decrypter before
 * InitializeComponent. MainForm_Load then builds the settings checkboxes from Config.Settings,
 * fills the list with ready local drives and wires up the worker. DecryptButton_Click passes a
 * copy of the list to StartDecrypt. DoWork precomputes the key, then recurses through
 * DecryptDirectory, which reports through ReportProgress so the text is appended by the
 * ProgressChanged handler. The Enable* helpers keep button states in step with the list,
 * selection, log text and worker state, and telemetry counts decrypted files and is sent on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;

namespace DecrypterComponents
{
    public partial class MainForm : Form
    {

        #region Private Variables

        /// <summary>
        /// Created in MainForm_Load, incremented once per decrypted file on the worker thread, and
        /// sent when the form closes.
        /// </summary>
        private Telemetry DecryptionTelemetry;
        private BaseConfig Config;
        private BaseDecrypter Decrypter;

        #endregion

        #region Initialization

        /// <summary>
        /// Static, so every MainForm instance shares this one worker; its handlers and flags are
        /// set in MainForm_Load rather than here.
        /// </summary>
        public static BackgroundWorker DecryptWorker = new BackgroundWorker();

        /// <summary>
        /// Both fields are set before InitializeComponent, and MainForm_Load reads Config, so
        /// config must not be null.
        /// </summary>
        public MainForm(BaseConfig config, BaseDecrypter decrypter)
        {
            Config = config;
            Decrypter = decrypter;

            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Text
            Text = string.Format("Ralnetro Decryptor for {0}", Config.RansomwareName);
            AboutTitleLabel.Text = string.Format("Ralnetro Decryptor for {0} v{1}", Config.RansomwareName, Config.AssemblyVersion);
            VersionLabel.Text = string.Format("For {0} - Version {1}", Config.RansomwareName, Config.AssemblyVersion);
            AboutRichTextBox.Text = string.Format("Written by {0} - Ralnetro Ltd - www.ralnetro.com", Config.Author) + Environment.NewLine + Environment.NewLine
                                    + Config.LicenseTermsDisclaimer + Environment.NewLine + Environment.NewLine
                                    + Config.Credits;

            // General Settings
            SetupSettings();

            // Add Drives
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Skips drives that are not ready, and CD-ROM, RAM-disk and unknown drive types;
                // each remaining root, such as a root path ending in a separator, becomes one list
                // entry.
                if (drive.IsReady && drive.DriveType != DriveType.CDRom && drive.DriveType != DriveType.Ram && drive.DriveType != DriveType.Unknown)
                {
                    DecrypterObjectsListBox.Items.Add(drive.RootDirectory.FullName);
                }
            }

            // Telemetry
            DecryptionTelemetry = new Telemetry(Config.RansomwareName, Config.AssemblyVersion);

            // Background Decryption Worker
            DecryptWorker.DoWork += DecryptWorker_DoWork;
            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, and CancelAsync requires WorkerSupportsCancellation, so both flags must stay
            // set.
            DecryptWorker.ProgressChanged += DecryptWorker_ProgressChanged;
            DecryptWorker.RunWorkerCompleted += DecryptWorker_RunWorkerCompleted;
            DecryptWorker.WorkerReportsProgress = true;
            DecryptWorker.WorkerSupportsCancellation = true;

            // Misc
            EnableDecryptButton();
        }

        /// <summary>
        /// Any exception from sending is swallowed so that closing never fails, including the case
        /// where Load never ran and the telemetry object is still null.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Send telemetry
            try { DecryptionTelemetry.Send(); } catch { }
        }

        /// <summary>
        /// Adds one checkbox per entry in Config.Settings, stacked 25 pixels apart; the key is
        /// stored in Tag so the click handlers can write the new state back.
        /// </summary>
        private void SetupSettings()
        {
            //reset
            int index = 0;

            foreach (KeyValuePair<string, BaseConfig.Setting> setting in Config.Settings)
            {
                // The index is incremented before use, so the first box sits at y=25, the second
                // at y=50, and so on.
                index += 1;

                // AutoCheck is off here, so a click does not toggle the box; the handlers below
                // decide the new state themselves.
                CheckBox cb = new CheckBox()
                {
                    Text = setting.Value.DisplayText,
                    Tag = setting.Key,
                    AutoSize = true,
                    AutoCheck = false,
                    Checked = setting.Value.Checked,
                    Location = new System.Drawing.Point(10, (index * 25))
                };

                if (!string.IsNullOrEmpty(setting.Value.Disclaimer))
                {
                    cb.Click += (object o, EventArgs i) =>
                    {
                        CheckBox this_cb = o as CheckBox;

                        // Here the disclaimer guards turning the setting on. If the box is
                        // unchecked, it becomes checked only when the user answers Yes. If it is
                        // checked, the && short-circuits, no dialog is shown and it becomes
                        // unchecked.
                        if (setting.Value.DisplayDisclaimerWhenEnabled)
                        {
                            this_cb.Checked = (!this_cb.Checked && MessageBox.Show(setting.Value.Disclaimer, "Please confirm", MessageBoxButtons.YesNo) == DialogResult.Yes);
                        }
                        else
                        {
                            // Here the disclaimer guards turning the setting off. If the box is
                            // checked, Yes unchecks it and No leaves it checked. If it is
                            // unchecked, it becomes checked without a dialog.
                            this_cb.Checked = !(this_cb.Checked && MessageBox.Show(setting.Value.Disclaimer, "Please confirm", MessageBoxButtons.YesNo) == DialogResult.Yes);
                        }

                        // Writing back into the shared Config is what lets DecryptDirectory see
                        // the choice, for example the KeepEncryptedFiles setting.
                        Config.Settings[this_cb.Tag.ToString()].Checked = this_cb.Checked;
                    };
                }
                else
                {
                    // With AutoCheck on, CheckBox toggles Checked before raising Click, so the
                    // handler reads the new value.
                    cb.AutoCheck = true;
                    cb.Click += (object o, EventArgs i) =>
                    {
                        CheckBox this_cb = o as CheckBox;
                        Config.Settings[this_cb.Tag.ToString()].Checked = this_cb.Checked;
                    };
                }

                SettingsGroupBox.Controls.Add(cb);
            }
        }

        #endregion

        #region GUI Event Handler

        /// <summary>
        /// A cancelled dialog adds nothing. Duplicates are not filtered, so a folder added twice is
        /// walked twice.
        /// </summary>
        private void AddFolderButton_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog.ShowDialog() == DialogResult.OK)
                DecrypterObjectsListBox.Items.Add(FolderBrowserDialog.SelectedPath);
            EnableDecryptButton();
        }

        private void RemoveObjectsButton_Click(object sender, EventArgs e)
        {
            // Walking the selection from the end keeps each remaining index valid as items leave
            // it. For example, with three selected items, indexes 2, 1 and 0 are removed in that
            // order.
            for (int i = DecrypterObjectsListBox.SelectedItems.Count - 1; i >= 0; i--)
            {
                DecrypterObjectsListBox.Items.Remove(DecrypterObjectsListBox.SelectedItems[i]);
            }
            EnableDecryptButton();
        }

        private void ClearObjectsButton_Click(object sender, EventArgs e)
        {
            DecrypterObjectsListBox.Items.Clear();
            EnableDecryptButton();
        }

        private void SaveLogButton_Click(object sender, EventArgs e)
        {
            if (SaveLogFileDialog.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(SaveLogFileDialog.FileName, ResultsTextbox.Text);
            }
        }

        private void CopyLogButton_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(ResultsTextbox.Text);
        }

        private void DecryptButton_Click(object sender, EventArgs e)
        {
            // Switching tabs first puts the results box in view before the first progress line
            // arrives.
            TabControl.SelectedTab = ResultsTab;
            StartDecrypt(DecrypterObjectsListBox.Items);
        }

        private void AbortButton_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending; DecryptDirectory polls it, so the file in
            // progress still finishes, and RunWorkerCompleted later restores the buttons.
            DecryptWorker.CancelAsync();
            AbortButton.Enabled = false;
        }

        private void DecrypterObjectsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableRemoveButton();
        }

        private void Folder_DragEnter(object sender, DragEventArgs e)
        {
            // Only the first dropped path is tested. If it is not a directory, Effect stays None
            // and the drop is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && Directory.Exists(((string[])e.Data.GetData(DataFormats.FileDrop))[0]))
                e.Effect = DragDropEffects.Copy;
        }

        private void Folder_DragDrop(object sender, DragEventArgs e)
        {
            // Every dropped path is added, including files dropped together with a leading folder;
            // DoWork skips entries that are not existing directories.
            foreach (string directory in (string[])e.Data.GetData(DataFormats.FileDrop))
                DecrypterObjectsListBox.Items.Add(directory);
            EnableDecryptButton();
        }

        private void ResultsTextbox_TextChanged(object sender, EventArgs e)
        {
            EnableLogButtons();
        }

        private void WebsiteLabel_Click(object sender, EventArgs e)
        {
            // The ransomware name is passed along with every link opened from this form.
            Tools.OpenHyperlink(WebsiteLabel.Text, Config.RansomwareName);
        }

        private void AboutRichTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Tools.OpenHyperlink(e.LinkText, Config.RansomwareName);
        }

        private void TOSLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Tools.OpenHyperlink("https://www.ralnetro.com/en/company/terms/", Config.RansomwareName);
        }

        private void PrivacyLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Tools.OpenHyperlink("https://www.ralnetro.com/en/company/privacy/", Config.RansomwareName);
        }


        #endregion

        #region Worker Methods

        private void StartDecrypt(ListBox.ObjectCollection directories)
        {
            // A click while the worker is busy is ignored. Cast<string> relies on every list item
            // being a path string, which holds for every Add call in this class.
            if (!DecryptWorker.IsBusy)
            {
                // The worker gets a copy, since the user may change the list while it runs.
                DecryptWorker.RunWorkerAsync(directories.Cast<string>().ToArray());
                AbortButton.Enabled = true;
            }
        }

        /// <summary>
        /// Walks depth-first, handling all files of a folder before descending into its subfolders.
        /// </summary>
        private void DecryptDirectory(string directory)
        {
            // After an abort, no further folder is listed.
            if (DecryptWorker.CancellationPending)
                return;

            try
            {
                // Both listings are taken before any file is processed. If either call throws, the
                // outer handlers catch it: access denied is silent, and anything else is reported
                // as an error.
                string[] files = Directory.GetFiles(directory);
                IEnumerable<string> directories = Directory.GetDirectories(directory);

                foreach (string filePath in files)
                {
                    // Cancellation is checked once per file, so the current file always finishes.
                    // Returning here also skips this folder's subfolders, and each parent's next
                    // child folder returns before its listing.
                    if (DecryptWorker.CancellationPending)
                        return;

                    try
                    {
                        // check for the existance of the file to prevent exceptions when using eventual encrypted symlinks
                        if (File.Exists(filePath))
                        {
                            if (Decrypter.FileIsSupported(filePath))
                            {
                                DecryptWorker.ReportProgress(0, Environment.NewLine + "File: " + filePath);

                                long newFileSize;
                                string outputPath;
                                string decryptionDetails;
                                // decrypt           
                                outputPath = Decrypter.DecryptFile(filePath, Config.KeyFile, out newFileSize, out decryptionDetails);

                                if (outputPath != null)
                                {
                                    // decide what to do with the encrypted file if requested
                                    if (!Config.Settings["KeepEncryptedFiles"].Checked)
                                    {
                                        // if the original file was preserved in a backup, delete the original
                                        if (Config.BackupEncryptedFile)
                                        {
                                            // When the decrypter keeps a backup of the encrypted
                                            // data, that backup is what gets deleted; the equality
                                            // check keeps a backup path that equals the input path
                                            // from being removed.
                                            string backupPath = Decrypter.GetBackupPath(filePath);

                                            if (File.Exists(backupPath) && backupPath != filePath)
                                            {
                                                File.Delete(backupPath);
                                            }
                                        }
                                        else
                                        {
                                            // else there is no backup and we should delete unless it was overwritten in place
                                            if (outputPath != filePath)
                                            {
                                                File.Delete(filePath);
                                            }
                                        }
                                    }

                                    DecryptionTelemetry.IncrementFiles(newFileSize);

                                    DecryptWorker.ReportProgress(0, "Decrypted: " + outputPath);

                                    if (!string.IsNullOrEmpty(decryptionDetails))
                                        DecryptWorker.ReportProgress(0, decryptionDetails);
                                }
                                else
                                {
                                    DecryptWorker.ReportProgress(0, "Failed to decrypt");
                                }
                            }
                        }
                    }
                    catch (IOException)
                    {
                        continue;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        continue;
                    }
                    catch (SecurityException)
                    {
                        continue;
                    }
                    catch (DecryptWarningException ex)
                    {
                        DecryptWorker.ReportProgress(0, "Warning: " + ex.Message);
                        continue;
                    }
                    catch (Exception ex)
                    {
                        DecryptWorker.ReportProgress(0, "Error: " + ex.Message);
                        continue;
                    }
                }

                foreach (string directoryPath in directories)
                {
                    // check for the existance of the directory to prevent exceptions when using eventual encrypted symlinks
                    if (Directory.Exists(directoryPath))
                        DecryptDirectory(directoryPath);
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (Exception ex)
            {
                DecryptWorker.ReportProgress(0, "Error: " + ex.Message);
            }
        }

        private void DecryptWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] objects = (string[])e.Argument;

            // Runs once on the worker thread before any file is touched and may replace
            // Config.KeyFile. If it throws, DoWork ends and the message appears through e.Error in
            // RunWorkerCompleted.
            Decrypter.PreComputeKey(ref Config.KeyFile);

            DecryptWorker.ReportProgress(0, "Starting...");

            // Loop each path
            foreach (string directory in objects)
            {
                // Entries that no longer exist, or that are files rather than folders, are
                // skipped.
                if (Directory.Exists(directory))
                    DecryptDirectory(directory);
            }

        }

        private void DecryptWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every ReportProgress call in this class passes a string, so UserState is never null
            // here.
            UpdateResults(e.UserState.ToString());
        }

        private void DecryptWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run has no Error, so an aborted run also ends with the Finished line.
            if (e.Error != null)
                UpdateResults(Environment.NewLine + "Error: " + e.Error.Message);
            else
                UpdateResults(Environment.NewLine + "Finished!");

            AbortButton.Enabled = false;
            EnableDecryptButton();
        }

        #endregion

        #region General UI Methods

        // Enable decrypt button if there are objects in the decrypter objects listbox
        private void EnableDecryptButton()
        {
            // StartDecrypt does not call this, so the button can stay enabled during a run; the
            // IsBusy check in StartDecrypt then ignores further clicks. In RunWorkerCompleted,
            // IsBusy is already false, so the button is re-enabled if the list is not empty.
            DecryptButton.Enabled = DecrypterObjectsListBox.Items.Count > 0 && !DecryptWorker.IsBusy;
        }

        // Enable remove button if object(s) are selected in the decrypter objects listbox
        private void EnableRemoveButton()
        {
            RemoveObjectsButton.Enabled = DecrypterObjectsListBox.SelectedItems.Count > 0;
        }

        private void EnableLogButtons()
        {
            // Both log buttons share one state: they are enabled only while the results box holds
            // text.
            SaveLogButton.Enabled = CopyLogButton.Enabled = ResultsTextbox.Text.Length > 0;
        }

        /// <summary>
        /// Touches the text box directly, so callers must be on the UI thread; ProgressChanged and
        /// RunWorkerCompleted provide that for the worker's messages.
        /// </summary>
        public void UpdateResults(string text, bool newLine = true)
        {
            ResultsTextbox.AppendText(text);
            if (newLine)
                ResultsTextbox.AppendText(Environment.NewLine);
        }

        #endregion
    }
}

/*
 * Drives one shared MainForm through Ui on its UI thread, with a TestDecrypter whose key is loaded
 * once, against files that Toy writes into a fresh temporary folder for each test. A test fills
 * the object list through the preset folder dialog, clicks Decrypt, and waits for "Finished!" in
 * the results box before checking files and log lines. Dispose after each test reopens the
 * decrypter's Pause gate, deletes the Toy folder and clears the switches tests flip, so no state
 * carries into the next test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DecrypterComponents
{
    /// <summary>
    /// One MainForm for all tests, since every MainForm's Load subscribes to the static worker.
    /// </summary>
    public class MainFormFixture : IDisposable
    {
        public ToyConfig Config = new ToyConfig();
        public TestDecrypter Decrypter;
        public MainForm Form;

        public MainFormFixture()
        {
            // The options test takes the second check box as this setting, so its place in the
            // Settings order matters.
            Config.Settings["Verbose"] = new BaseConfig.Setting() { DisplayText = "Verbose log" };
            Decrypter = new TestDecrypter(Config);
            // Toy.Key() uses the default seed, so every file encrypted with the default seed
            // decrypts with this one key.
            Decrypter.LoadKey(new BaseBruteforcer.Params() { Key = Toy.Key() });
            // The form is built and shown on Ui's thread, where all form access must happen; Run
            // waits, so Form is set when the constructor returns.
            Ui.Run(() =>
            {
                Form = new MainForm(Config, Decrypter);
                Form.Show();
            });
        }

        public void Dispose()
        {
            Ui.Run(Form.Dispose);
        }
    }

    public class MainFormTests : IClassFixture<MainFormFixture>, IDisposable
    {
        private static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4 toy");

        private MainFormFixture Fixture;
        private MainForm Form;
        /// <summary>
        /// xUnit makes a new test class instance for each test, so each test gets its own folder,
        /// removed in Dispose.
        /// </summary>
        private Toy Toy = new Toy();

        public MainFormTests(MainFormFixture fixture)
        {
            Fixture = fixture;
            Form = fixture.Form;
        }

        public void Dispose()
        {
            // Reopening the gate keeps a test that stopped while paused from leaving later runs
            // blocked in DecryptFile.
            Fixture.Decrypter.Pause.Set();
            Toy.Dispose();
            Fixture.Config.BackupEncryptedFile = Fixture.Decrypter.Fail = Fixture.Decrypter.InPlace = false;
        }

        private void AddFolder(string path)
        {
            // Answer clicks the dialog's accept button, so the folder dialog returns this preset
            // path.
            Ui.Choose(Form, "FolderBrowserDialog", path);
            Ui.Answer(DialogResult.OK, () => Ui.Click(Form, "AddFolderButton"));
        }

        /// <summary>
        /// Decrypts the toy's folder alone, and returns the log.
        /// </summary>
        private string Decrypt()
        {
            // The form is shared across tests, so folders added by earlier tests must be removed
            // first.
            Ui.Click(Form, "ClearObjectsButton");
            AddFolder(Toy.Folder);
            TextBox log = Ui.Find<TextBox>(Form, "ResultsTextbox");
            // Clearing the box keeps an earlier run's "Finished!" from ending the wait at once.
            log.Clear();

            Ui.Click(Form, "DecryptButton");
            // WaitFor pumps the UI thread so the worker's log updates arrive, and fails after 30
            // seconds.
            Ui.WaitFor(() => log.Text.Contains("Finished!"));
            return log.Text;
        }

        [Fact]
        public void DecryptRestoresTheSupportedFilesOfTheFolderAndItsSubfolders()
        {
            Ui.Run(() =>
            {
                string top = Toy.Encrypt("a.pdf", Pdf);
                string sub = Toy.Encrypt(Path.Combine("sub", "b.pdf"), Pdf);
                // A .txt name is not a supported type, so the run must skip this file and leave
                // its bytes as they are.
                string other = Toy.Plain("notes.txt", Pdf);

                string log = Decrypt();

                Assert.Equal(Pdf, File.ReadAllBytes(Path.Combine(Toy.Folder, "a.pdf")));
                Assert.Equal(Pdf, File.ReadAllBytes(Path.Combine(Toy.Folder, "sub", "b.pdf")));
                // For example, Folder/a.pdf.toy is logged as the file and Folder/a.pdf as its
                // decrypted path.
                Assert.Contains("File: " + top + Environment.NewLine + "Decrypted: " + top.Replace(".toy", ""), log);
                Assert.Contains("File: " + sub + Environment.NewLine + "Decrypted: " + sub.Replace(".toy", ""), log);
                Assert.DoesNotContain(other, log);
                Assert.EndsWith("Finished!" + Environment.NewLine, log);
                // The keep setting starts checked, so the encrypted file stays beside the restored
                // one.
                Assert.True(File.Exists(top));
                Assert.Equal(Pdf, File.ReadAllBytes(other));
            });
        }

        [Fact]
        public void ListChangedDuringARunLeavesTheRunAsItStarted()
        {
            Ui.Run(() =>
            {
                using (Toy other = new Toy())
                {
                    string first = Toy.Encrypt("a.pdf", Pdf);
                    string second = other.Encrypt("b.pdf", Pdf);
                    Ui.Click(Form, "ClearObjectsButton");
                    AddFolder(Toy.Folder);
                    AddFolder(other.Folder);
                    TextBox log = Ui.Find<TextBox>(Form, "ResultsTextbox");
                    log.Clear();

                    // The run waits in the first file while the user clears the list.
                    Fixture.Decrypter.Pause.Reset();
                    Ui.Click(Form, "DecryptButton");
                    // With the gate closed, the run is now held inside the first file.
                    Ui.WaitFor(() => log.Text.Contains("File: " + first));
                    // Clearing the list mid-run must not drop the second folder, which the run
                    // took in when it started.
                    Ui.Click(Form, "ClearObjectsButton");
                    Fixture.Decrypter.Pause.Set();
                    // The worker is static, so its IsBusy tells when this form's run has ended.
                    Ui.WaitFor(() => !MainForm.DecryptWorker.IsBusy);

                    Assert.Contains("Decrypted: " + second.Replace(".toy", ""), log.Text);
                    Assert.DoesNotContain("Error", log.Text);
                }
            });
        }

        [Fact]
        public void UncheckedKeepEncryptedFilesDeletesTheEncryptedFileOrTheBackup()
        {
            Ui.Run(() =>
            {
                // Each setting's check box carries the setting key as its Tag.
                CheckBox keep = Ui.Find<GroupBox>(Form, "SettingsGroupBox").Controls.OfType<CheckBox>().Single(c => (string)c.Tag == "KeepEncryptedFiles");

                // The disclaimer guards turning the setting off.
                Ui.Answer(DialogResult.No, () => Ui.Click(keep));
                Assert.True(keep.Checked);
                Ui.Answer(DialogResult.Yes, () => Ui.Click(keep));
                Assert.False(Fixture.Config.Settings["KeepEncryptedFiles"].Checked);

                // The finally restores the setting, since the other tests expect encrypted files
                // to be kept.
                try
                {
                    string encrypted = Toy.Encrypt("a.pdf", Pdf);
                    Decrypt();
                    Assert.False(File.Exists(encrypted));

                    // Decrypted in place, the file stays, with or without a backup to delete.
                    Fixture.Decrypter.InPlace = true;
                    encrypted = Toy.Encrypt("b.pdf", Pdf);
                    Decrypt();
                    // In place, DecryptFile writes the plain bytes over the encrypted path and
                    // returns that path.
                    Assert.Equal(Pdf, File.ReadAllBytes(encrypted));

                    // TestDecrypter makes a .bak copy whenever InPlace is set; this flag marks
                    // that there is a backup for the form to delete.
                    Fixture.Config.BackupEncryptedFile = true;
                    encrypted = Toy.Encrypt("c.pdf", Pdf);
                    Decrypt();
                    Assert.Equal(Pdf, File.ReadAllBytes(encrypted));
                    Assert.False(File.Exists(encrypted + ".bak"));
                    // b was decrypted while the flag was off, so its backup copy was left in
                    // place.
                    Assert.True(File.Exists(Path.Combine(Toy.Folder, "b.pdf.toy.bak")));
                }
                finally
                {
                    // Turning it back on asks nothing.
                    Ui.Click(keep);
                    Assert.True(Fixture.Config.Settings["KeepEncryptedFiles"].Checked);
                }
            });
        }

        [Fact]
        public void FailuresAreLoggedAndLeaveTheFile()
        {
            Ui.Run(() =>
            {
                string failed = Toy.Encrypt("a.pdf", Pdf);
                Fixture.Decrypter.Fail = true;
                // Fail makes DecryptFile return null without throwing, which the form logs as a
                // failure.
                Assert.Contains("File: " + failed + Environment.NewLine + "Failed to decrypt", Decrypt());
                Assert.True(File.Exists(failed));
                Fixture.Decrypter.Fail = false;

                // The toy warns of a header that its extension doesn't match, and fails where the
                // original exists.
                Toy.Encrypt("b.pdf", Encoding.ASCII.GetBytes("not a pdf"));
                // a.pdf.toy from the first step was kept, so writing its original now collides
                // with this file.
                Toy.Plain("a.pdf", Pdf);
                string log = Decrypt();
                Assert.Contains("Warning: The header of " + Path.Combine(Toy.Folder, "b.pdf") + " does not match its extension", log);
                Assert.Contains("Error: The file already exists: " + Path.Combine(Toy.Folder, "a.pdf"), log);
            });
        }

        [Fact]
        public void ObjectListEnablesDecryptWhileItHoldsEntries()
        {
            Ui.Run(() =>
            {
                ListBox list = Ui.Find<ListBox>(Form, "DecrypterObjectsListBox");
                Ui.Click(Form, "ClearObjectsButton");
                Assert.Empty(list.Items);
                Assert.False(Ui.Find<Button>(Form, "DecryptButton").Enabled);

                AddFolder(Toy.Folder);
                // Three distinct folders give three entries to select among.
                AddFolder(Path.GetTempPath());
                AddFolder(Environment.CurrentDirectory);
                Assert.True(Ui.Find<Button>(Form, "DecryptButton").Enabled);

                list.SetSelected(0, true);
                list.SetSelected(2, true);
                Ui.Click(Form, "RemoveObjectsButton");
                // Removing entries 0 and 2 leaves only the temporary folder, the middle entry.
                Assert.Equal(new object[] { Path.GetTempPath() }, list.Items.Cast<object>());

                Ui.Click(Form, "ClearObjectsButton");
                Assert.Empty(list.Items);
                Assert.False(Ui.Find<Button>(Form, "DecryptButton").Enabled);
            });
        }

        [Fact]
        public void SaveLogWritesTheLog()
        {
            Ui.Run(() =>
            {
                Toy.Encrypt("a.pdf", Pdf);
                string log = Decrypt();
                // The log file goes in the Toy folder so Dispose removes it.
                string file = Path.Combine(Toy.Folder, "log.txt");

                Ui.Choose(Form, "SaveLogFileDialog", file);
                Ui.Answer(DialogResult.OK, () => Ui.Click(Form, "SaveLogButton"));

                Assert.Equal(log, File.ReadAllText(file));
            });
        }

        [Fact]
        public void WebsiteLinkOpensWithTheDecryptorsName()
        {
            Ui.Run(() =>
            {
                // In place of the desktop's xdg-open, first on the PATH, a script writes the link.
                string opened = Path.Combine(Toy.Folder, "opened");
                // The script writes to a .new file and then renames it, so WaitFor never reads a
                // half-written file.
                string script = Toy.Plain("xdg-open", Encoding.ASCII.GetBytes("#!/bin/sh\necho \"$1\" > " + opened + ".new && mv " + opened + ".new " + opened + "\n"));
                Process.Start("chmod", "+x " + script).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                // The colon is the Unix PATH separator; putting the folder first makes the script
                // win over the system command.
                Environment.SetEnvironmentVariable("PATH", Toy.Folder + ":" + path);

                try
                {
                    Ui.Find<StatusStrip>(Form, "StatusStrip").Items["WebsiteLabel"].PerformClick();
                    Ui.WaitFor(() => File.Exists(opened));
                    // The link carries the decrypter's name, Toy, as its source; echo adds the
                    // trailing newline.
                    Assert.Equal("https://www.ralnetro.com?utm_source=Toy\n", File.ReadAllText(opened));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            });
        }

        [Fact]
        public void OptionsHoldOneCheckBoxASettingAndWriteTheStateBack()
        {
            Ui.Run(() =>
            {
                CheckBox[] boxes = Ui.Find<GroupBox>(Form, "SettingsGroupBox").Controls.OfType<CheckBox>().ToArray();
                // The check boxes must follow the Settings keys in order, one box for each key.
                Assert.Equal(Fixture.Config.Settings.Keys, boxes.Select(c => c.Tag));
                Assert.Equal(Fixture.Config.Settings.Values.Select(s => s.DisplayText), boxes.Select(c => c.Text));

                CheckBox verbose = boxes[1];
                // Each click toggles the box and writes its state back to the setting.
                Ui.Click(verbose);
                Assert.True(Fixture.Config.Settings["Verbose"].Checked);
                Ui.Click(verbose);
                Assert.False(Fixture.Config.Settings["Verbose"].Checked);
            });
        }
    }
}

/*
 * Drives FileSelectForm with toy files. The tests check which paths it accepts and when its start
 * button enables. Files are picked through the form's open dialogs or passed to a control's drop
 * handler. Once the required paths are set, start uses a key from GetParams, runs the bruteforcer,
 * or shows that no key was found. xUnit builds a new instance per test, so each test gets a fresh
 * Toy, and Dispose hides and disposes the form before disposing the Toy.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DecrypterComponents
{
    public class FileSelectFormTests : IDisposable
    {
        /// <summary>
        /// Both files of a pair are made from this text, so their sizes can agree for
        /// ToyDecrypter's size check.
        /// </summary>
        private static readonly byte[] Text = Encoding.ASCII.GetBytes("hello toy world");

        private Toy Toy = new Toy();
        private FileSelectForm Form;

        public void Dispose()
        {
            // Closed while visible, it would exit the application.
            Ui.Run(() =>
            {
                Form.Hide();
                Form.Dispose();
            });
            Toy.Dispose();
        }

        /// <summary>
        /// Show does not block, so the test goes on while the form is up. The form is kept for
        /// Dispose.
        /// </summary>
        private FileSelectForm Show(ToyConfig config, BaseDecrypter decrypter, BaseBruteforcer bruteforcer)
        {
            Form = new FileSelectForm(config, decrypter, bruteforcer);
            Form.Show();
            return Form;
        }

        private void Browse(string dialog, string button, string path)
        {
            Ui.Choose(Form, dialog, path);
            Ui.Answer(DialogResult.OK, () => Ui.Click(Form, button));
        }

        /// <summary>
        /// The same name and text on both sides give the pair that ToyDecrypter accepts in the
        /// later tests.
        /// </summary>
        private void BrowsePair()
        {
            Browse("OpenEncryptedFileDialog", "EncryptedFileButton", Toy.Encrypt("a.txt", Text));
            Browse("OpenOriginalFileDialog", "OriginalFileButton", Toy.Plain("a.txt", Text));
        }

        private void Drop(string control, string path)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new string[] { path });
            // OnDragDrop is protected, so reflection calls it on the named control, raising its
            // DragDrop event as a real drop would. The event args carry one path in the FileDrop
            // format.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Find<Control>(Form, control), new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        /// <summary>
        /// Each case requires the pair, the note, or both. Start must stay off until the last
        /// required path is set.
        /// </summary>
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        [InlineData(true, true)]
        public void StartIsEnabledOnceTheRequiredPathsAreSet(bool pair, bool note)
        {
            Ui.Run(() =>
            {
                ToyConfig config = new ToyConfig() { FilePairRequired = pair, RansomNoteRequired = note };
                // ToyDecrypter refuses every ransom note, so the note cases need a decrypter that
                // accepts one.
                Show(config, new TestDecrypter(config), null);
                Button start = Ui.Find<Button>(Form, "StartButton");

                if (pair)
                {
                    Browse("OpenEncryptedFileDialog", "EncryptedFileButton", Toy.Encrypt("a.txt", Text));
                    Assert.False(start.Enabled);
                    Browse("OpenOriginalFileDialog", "OriginalFileButton", Toy.Plain("a.txt", Text));
                    // With a note also required, the pair alone leaves start off.
                    Assert.Equal(!note, start.Enabled);
                }
                if (note)
                {
                    Browse("OpenRansomNoteDialog", "RansomNoteButton", Toy.Plain("note.txt", Text));
                    Assert.True(start.Enabled);
                }
            });
        }

        [Fact]
        public void RefusedPairIsNotSupportedAndKeepsTheEarlierPath()
        {
            Ui.Run(() =>
            {
                ToyConfig config = new ToyConfig();
                // ToyDecrypter's size check decides whether the pair is accepted.
                Show(config, new ToyDecrypter(config), null);
                BrowsePair();

                // The longer text makes the sizes differ, so IsValidFilePair refuses this
                // original.
                Browse("OpenOriginalFileDialog", "OriginalFileButton", Toy.Plain("longer.txt", Encoding.ASCII.GetBytes("hello longer toy world")));

                Assert.Equal("File not supported", Ui.Find<Label>(Form, "OriginalFileSelectedLabel").Text);
                // Start stays enabled, so the refusal did not clear the original chosen earlier.
                Assert.True(Ui.Find<Button>(Form, "StartButton").Enabled);
            });
        }

        [Fact]
        public void DroppedFilesAreCheckedAsChosenOnes()
        {
            Ui.Run(() =>
            {
                ToyConfig config = new ToyConfig() { RansomNoteRequired = true };
                Show(config, new ToyDecrypter(config), null);

                // A plain file dropped on the button is refused, just as a browsed one would be.
                Drop("EncryptedFileButton", Toy.Plain("a.txt", Text));
                Assert.Equal("File not supported", Ui.Find<Label>(Form, "EncryptedFileSelectedLabel").Text);
                string encrypted = Toy.Encrypt("a.txt", Text);
                // A drop on the label next to the button is taken too, and its path shows as the
                // selection.
                Drop("EncryptedFileLabel", encrypted);
                Assert.Equal(encrypted, Ui.Find<Label>(Form, "EncryptedFileSelectedLabel").Text);

                // The size check applies to dropped originals as well.
                Drop("OriginalFileButton", Toy.Plain("longer.txt", Encoding.ASCII.GetBytes("hello longer toy world")));
                Assert.Equal("File not supported", Ui.Find<Label>(Form, "OriginalFileSelectedLabel").Text);

                // The toy leaves no ransom note, so it takes none.
                Drop("RansomNoteButton", Toy.Plain("note.txt", Text));
                Assert.Equal("File not supported", Ui.Find<Label>(Form, "RansomNoteSelectedLabel").Text);
                // RansomNoteRequired is set and no note was accepted, so start stays off.
                Assert.False(Ui.Find<Button>(Form, "StartButton").Enabled);
            });
        }

        [Fact]
        public void StartFindsTheKeyLoadsItAndShowsIt()
        {
            Ui.Run(() =>
            {
                ToyConfig config = new ToyConfig();
                Form dialog = null;

                // Modal, as the example shows it. Hidden once the key is found, it ends without
                // exiting the application.
                Form = new FileSelectForm(config, new ToyDecrypter(config), new ToyBruteforcer());
                // The files are chosen and start is clicked from Shown. ShowDialog below blocks
                // until the form ends, so this work cannot follow it.
                Form.Shown += (object o, EventArgs e) =>
                {
                    BrowsePair();
                    dialog = Ui.Answer(DialogResult.OK, () => Ui.Click(Form, "StartButton"));
                };
                Form.ShowDialog();

                // The dialog that start opened shows the key in DisplayKey's hex form.
                Assert.Equal("481FC9CE", Ui.Find<TextBox>(dialog, "KeyTextBox").Text);
                // LoadKey's temporary file holds the raw key bytes. Its path in KeyFile is what
                // Program checks before opening MainForm.
                Assert.Equal(Toy.Key(), File.ReadAllBytes(config.KeyFile));

                // A window shown after it still runs, as the example's MainForm does.
                Assert.NotNull(Ui.Answer(DialogResult.OK, () => new Form().ShowDialog()));
            });
        }

        [Fact]
        public void KeyFromGetParamsSkipsTheBruteforcer()
        {
            Ui.Run(() =>
            {
                // The bruteforcer would fail, having no file pair.
                ToyConfig config = new ToyConfig() { FilePairRequired = false, RansomNoteRequired = true };
                // With only a note to go on, the shown key is expected to be the note's four
                // bytes, in hex.
                Show(config, new TestDecrypter(config), new ToyBruteforcer());
                Browse("OpenRansomNoteDialog", "RansomNoteButton", Toy.Plain("note.txt", new byte[] { 1, 2, 3, 4 }));

                Form dialog = Ui.Answer(DialogResult.OK, () => Ui.Click(Form, "StartButton"));

                Assert.Equal("01020304", Ui.Find<TextBox>(dialog, "KeyTextBox").Text);
            });
        }

        [Fact]
        public void NoKeyAndNoBruteforcerShowsKeyNotFoundAndStaysOpen()
        {
            Ui.Run(() =>
            {
                ToyConfig config = new ToyConfig();
                Show(config, new ToyDecrypter(config), null);
                BrowsePair();

                // ToyDecrypter.GetParams returns no key and there is no bruteforcer, so start
                // shows KeyNotFoundDialog.
                Assert.IsType<KeyNotFoundDialog>(Ui.Answer(DialogResult.OK, () => Ui.Click(Form, "StartButton")));
                // The form stays up so that other files can be tried.
                Assert.True(Form.Visible);
                // No key was loaded, so Program would not open MainForm.
                Assert.Null(config.KeyFile);
            });
        }
    }
}

/*
 * Collects an encrypted/original file pair and/or a ransom note through browse dialogs or drag and
 * drop, checks each choice with the decrypter, and enables Start once every input the config
 * requires has a path. Start asks the decrypter for parameters. If no key comes back and a
 * bruteforcer exists, workers are launched with the chosen thread count, and their callbacks,
 * wired in the constructor, lead to the finished or error handler. The finished handler loads the
 * key, shows it in a dialog and hides this form. The error handler shows a not-found dialog and
 * may exit the application. Path fields change only when a selection passes its checks, so a
 * rejected file keeps the earlier path while the label reads "File not supported".
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DecrypterComponents
{
  public partial class FileSelectForm : Form
  {
    /// <summary>
    /// The bruteforcer may be null; only when one is given are its error and finish callbacks
    /// pointed at this form's handlers.
    /// </summary>
    public FileSelectForm(BaseConfig config, BaseDecrypter decrypter, BaseBruteforcer bruteforcer)
    {
      Config = config;
      Decrypter = decrypter;
      Bruteforcer = bruteforcer;

      if (bruteforcer != null)
      {
        bruteforcer.OnError = OnBruteforceError;
        bruteforcer.OnWorkersFinished = OnBruteforceFinished;
      }

      InitializeComponent();
    }
    
    protected BaseConfig Config;
    protected BaseDecrypter Decrypter;
    protected BaseBruteforcer Bruteforcer;

    /// <summary>
    /// Each path stays null until a file passes validation, and EnableStartButton tests these
    /// fields rather than the labels.
    /// </summary>
    protected string EncryptedFilePath;
    protected string OriginalFilePath;
    protected string RansomNoteFilePath;

    private void FileSelectForm_Load(object sender, EventArgs e)
    {
      Text = string.Format("Ralnetro Decryptor for {0}", Config.RansomwareName);
      VersionLabel.Text = string.Format("For {0} - Version {1}", Config.RansomwareName, Config.AssemblyVersion);
      FilePairGroup.Enabled = Config.FilePairRequired;
      RansomNoteGroup.Enabled = Config.RansomNoteRequired;

      // The designer sets minimum, maximum and value to 1, so the real ceiling comes from the core
      // count, e.g. 8 cores allow up to 8 threads.
      ThreadsNumericUpDown.Maximum = Environment.ProcessorCount;

      if (!string.IsNullOrEmpty(Config.SelectFileTitle))
      {
        RansomNoteGroup.Text = Config.SelectFileTitle;
        OpenRansomNoteDialog.Title = Config.SelectFileTitle;
      }

      if (!string.IsNullOrEmpty(Config.SelectFileLabel))
      {
        RansomNoteLabel.Text = Config.SelectFileLabel;
      }

      // One core is left free by default, e.g. 8 cores give 7 threads, while a single core keeps
      // the value 1.
      if (Environment.ProcessorCount > 1)
      {
        ThreadsNumericUpDown.Value = Environment.ProcessorCount - 1;
      }

      // This runs after the default above, so with no bruteforcer or no multithreading support the
      // control is disabled and forced back to 1.
      if (Bruteforcer == null || Bruteforcer.SupportsMultiThreading == false)
      {
        ThreadsLabel.Enabled = ThreadsNumericUpDown.Enabled = false;
        ThreadsNumericUpDown.Value = 1;
      }
    }

    /// <summary>
    /// When neither flag is set, control falls to the last branch, so a ransom note path is still
    /// required.
    /// </summary>
    private void EnableStartButton()
    {
      if (Config.FilePairRequired && Config.RansomNoteRequired)
      {
        StartButton.Enabled = !string.IsNullOrEmpty(EncryptedFilePath) && !string.IsNullOrEmpty(OriginalFilePath) && !string.IsNullOrEmpty(RansomNoteFilePath);
      }
      else if (Config.FilePairRequired)
      {
        StartButton.Enabled = !string.IsNullOrEmpty(EncryptedFilePath) && !string.IsNullOrEmpty(OriginalFilePath);
      }
      else
      {
        StartButton.Enabled = !string.IsNullOrEmpty(RansomNoteFilePath);
      }
    }

    private void EncryptedFileButton_Click(object sender, EventArgs e)
    {
      try
      {
        // Cancelling the dialog leaves the path and label as they were, but Start is still
        // re-evaluated below.
        if (OpenEncryptedFileDialog.ShowDialog() == DialogResult.OK)
        {
          // throws exception if cannot, let's display "File not supported"
          if (!Decrypter.FileIsSupported(OpenEncryptedFileDialog.FileName))
          { throw new Exception(); }

          // The pair is checked only if the original is already chosen; otherwise
          // OriginalFileButton_Click checks it later. Exceptions thrown by the decrypter also land
          // in the catch.
          if (!string.IsNullOrEmpty(OriginalFilePath))
          {
            // throws exception if comparison fails, let's display "File not supported"
            if (!Decrypter.IsValidFilePair(OpenEncryptedFileDialog.FileName, OriginalFilePath))
            { throw new Exception(); }
          }

          // made it to the end, all good!
          EncryptedFilePath = OpenEncryptedFileDialog.FileName;
          EncryptedFileSelectedLabel.Text = OpenEncryptedFileDialog.FileName; 
        }
      }
      catch
      {
        EncryptedFileSelectedLabel.Text = "File not supported";
      }

      EnableStartButton();
    }

    private void OriginalFileButton_Click(object sender, EventArgs e)
    {
      try
      {
        if (OpenOriginalFileDialog.ShowDialog() == DialogResult.OK)
        {
          // The original file gets no FileIsSupported check, only the pair check, and only when an
          // encrypted file is already set.
          if (!string.IsNullOrEmpty(EncryptedFilePath))
          {
            // throws exception if comparison fails, let's display "File not supported"
            if (!Decrypter.IsValidFilePair(EncryptedFilePath, OpenOriginalFileDialog.FileName))
            { throw new Exception(); }
          }

          // made it to the end, all good!
          OriginalFilePath = OpenOriginalFileDialog.FileName;
          OriginalFileSelectedLabel.Text = OpenOriginalFileDialog.FileName; 
        }
      }
      catch
      {
        OriginalFileSelectedLabel.Text = "File not supported";
      }

      EnableStartButton();
    }

    private void RansomNoteButton_Click(object sender, EventArgs e)
    {
      if (OpenRansomNoteDialog.ShowDialog() == DialogResult.OK)
      {
        // Unlike the file pair handlers, this has no try block, so an exception from
        // IsValidRansomNote leaves this method.
        if (Decrypter.IsValidRansomNote(OpenRansomNoteDialog.FileName))
        {
          RansomNoteFilePath = OpenRansomNoteDialog.FileName;
          RansomNoteSelectedLabel.Text = OpenRansomNoteDialog.FileName;
        }
        else
        {
          RansomNoteSelectedLabel.Text = "File not supported";
        }
      }

      EnableStartButton();
    }

    private void StartButton_Click(object sender, EventArgs e)
    {
      // Paths are copied into the params after GetParams so the bruteforcer and
      // OnBruteforceFinished receive them; inputs that are not required may still be null.
      var solved = Decrypter.GetParams(EncryptedFilePath, OriginalFilePath, RansomNoteFilePath);
      solved.EncryptedPath = EncryptedFilePath;
      solved.OriginalPath = OriginalFilePath;
      solved.RansomNotePath = RansomNoteFilePath;

      // A key already found by GetParams skips bruteforcing; with no key and no bruteforcer the
      // error path runs.
      if (Bruteforcer != null && solved.Key == null)
      {
        Bruteforcer.StartWorkers((int)ThreadsNumericUpDown.Value, solved);
      }
      else if (solved.Key != null)
      {
        OnBruteforceFinished(solved);
      }
      else
      {
        // Passing false keeps the form open so the user can pick other files.
        OnBruteforceError(new System.Collections.Generic.KeyNotFoundException(), false);
      }
    }

    protected void OnBruteforceFinished(BaseBruteforcer.Params p)
    {
      // The key is loaded into the decrypter before its display text is built from the same
      // params.
      Decrypter.LoadKey(p);

      KeyFoundDialog dialog = new KeyFoundDialog();
      dialog.DisplayKey(Decrypter.DisplayKey(p));

      // The form is hidden rather than closed, and FileSelectForm_FormClosing uses Visible to tell
      // this state apart.
      Hide();
    }

    protected void OnBruteforceError(Exception e, bool exit)
    {
      new KeyNotFoundDialog().ShowDialog();

      if(exit)
        Application.Exit();
    }

    private void WebsiteLabel_Click(object sender, EventArgs e)
    {
      Tools.OpenHyperlink(WebsiteLabel.Text, Config.RansomwareName);
    }

    private void FileSelectForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Application.Exit raises FormClosing with a different reason, so this does not run again.
      // Mono raises it as UserClosing when the found key hides the modal form, which is no longer
      // visible then.
      if (e.CloseReason == CloseReason.UserClosing && Visible)
        Application.Exit();
    }

    /// <summary>
    /// Only file drops get the Copy effect; any other data keeps the default effect and is refused.
    /// </summary>
    private void File_DragEnter(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
        e.Effect = DragDropEffects.Copy;
    }

    private void EncryptedFile_DragDrop(object sender, DragEventArgs e)
    {
      string file = GetDroppedFile(e);

      try
      {
        if (!string.IsNullOrEmpty(file))
        {
          // A dropped file is checked as the button checks a chosen one.
          if (!Decrypter.FileIsSupported(file) || (!string.IsNullOrEmpty(OriginalFilePath) && !Decrypter.IsValidFilePair(file, OriginalFilePath)))
          { throw new Exception(); }

          EncryptedFilePath = file;
          EncryptedFileSelectedLabel.Text = file;
        }
      }
      catch
      {
        EncryptedFileSelectedLabel.Text = "File not supported";
      }

      EnableStartButton();
    }

    private void OriginalFile_DragDrop(object sender, DragEventArgs e)
    {
      string file = GetDroppedFile(e);

      try
      {
        if (!string.IsNullOrEmpty(file))
        {
          if (!string.IsNullOrEmpty(EncryptedFilePath) && !Decrypter.IsValidFilePair(EncryptedFilePath, file))
          { throw new Exception(); }

          OriginalFilePath = file;
          OriginalFileSelectedLabel.Text = file;
        }
      }
      catch
      {
        OriginalFileSelectedLabel.Text = "File not supported";
      }

      EnableStartButton();
    }
    
    /// <summary>
    /// Dropped ransom notes pass the same IsValidRansomNote check as the browse button.
    /// </summary>
    private void RansomNote_DragDrop(object sender, DragEventArgs e)
    {
      string file = GetDroppedFile(e);

      if(!string.IsNullOrEmpty(file))
      {
        if (Decrypter.IsValidRansomNote(file))
        {
          RansomNoteFilePath = file;
          RansomNoteSelectedLabel.Text = file;
        }
        else
        {
          RansomNoteSelectedLabel.Text = "File not supported";
        }
      }

      EnableStartButton();
    }

    /// <summary>
    /// Only the first of several dropped files is used; the rest are ignored.
    /// </summary>
    private string GetDroppedFile(DragEventArgs e)
    {
      string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);

      return files.First();
    }
  }
}

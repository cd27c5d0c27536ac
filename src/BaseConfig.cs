using System.Collections.Generic;

namespace DecrypterComponents
{
    /// <summary>
    /// What one ransomware's decryptor program tells the forms about itself. The program sets the
    /// texts and flags in its subclass and hands one instance to FileSelectForm and MainForm.
    /// </summary>
    public abstract class BaseConfig
    {
        #region Public Variables

        public string RansomwareName { get; set; }
        public string Author { get; set; }
        public string LicenseTermsDisclaimer { get; set; }
        public string Credits { get; set; }

        // Title and label of the ransom note group. Left empty, the designer's texts stay.
        public string SelectFileTitle { get; set; }
        public string SelectFileLabel { get; set; }

        public bool FilePairRequired { get; set; }
        public bool RansomNoteRequired { get; set; }
        public bool BackupEncryptedFile { get; set; }

        // A field, since MainForm hands it to BaseDecrypter.PreComputeKey by ref.
        public string KeyFile;

        // MainForm reads "KeepEncryptedFiles" for every decrypted file, so it is always present.
        // Its disclaimer guards turning it off.
        public Dictionary<string, Setting> Settings = new Dictionary<string, Setting>
        {
            {
                "KeepEncryptedFiles", new Setting
                {
                    DisplayText = "Keep encrypted files",
                    Checked = true,
                    Disclaimer = "The encrypted files will be deleted once they are decrypted. Please make sure that the decrypted files open before you delete anything. Continue?",
                    DisplayDisclaimerWhenEnabled = false
                }
            }
        };

        #endregion

        /// <summary>
        /// The version of the assembly that holds the concrete config, that is the decryptor's.
        /// </summary>
        public string AssemblyVersion
        {
            get { return GetType().Assembly.GetName().Version.ToString(); }
        }

        /// <summary>
        /// One check box on the Options tab. With a Disclaimer, the user confirms it before the
        /// box is turned on (DisplayDisclaimerWhenEnabled) or off.
        /// </summary>
        public class Setting
        {
            public string DisplayText;
            public bool Checked;
            public string Disclaimer;
            public bool DisplayDisclaimerWhenEnabled;
        }
    }
}

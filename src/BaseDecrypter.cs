namespace DecrypterComponents
{
    /// <summary>
    /// One ransomware's file format and key handling, as the forms call it.
    /// </summary>
    public abstract class BaseDecrypter
    {
        /// <summary>
        /// Whether the file looks like one this ransomware encrypted.
        /// </summary>
        public abstract bool FileIsSupported(string path);

        /// <summary>
        /// Restores one file and returns the output path, or null on failure. Throws
        /// DecryptWarningException for a doubtful restore and DecryptFailedException for a failed
        /// one.
        /// </summary>
        public abstract string DecryptFile(string path, string keyFile, out long newFileSize, out string decryptionDetails);

        /// <summary>
        /// Where DecryptFile keeps a backup of the encrypted file, when the config asks for one.
        /// </summary>
        public abstract string GetBackupPath(string path);

        /// <summary>
        /// Runs once before each decryption run. The decrypter may replace the key file.
        /// </summary>
        public abstract void PreComputeKey(ref string keyFile);

        public abstract bool IsValidFilePair(string encryptedPath, string originalPath);

        public abstract bool IsValidRansomNote(string path);

        /// <summary>
        /// Returns the parameters for the key search. A null Key means the key has to be
        /// bruteforced.
        /// </summary>
        public abstract BaseBruteforcer.Params GetParams(string encryptedPath, string originalPath, string ransomNotePath);

        /// <summary>
        /// Keeps the found key where DecryptFile gets it, through the config's KeyFile.
        /// </summary>
        public abstract void LoadKey(BaseBruteforcer.Params p);

        /// <summary>
        /// The key as text, for the user to keep.
        /// </summary>
        public abstract string DisplayKey(BaseBruteforcer.Params p);
    }
}

/*
 * Decrypts the toy format by XOR with a key held in a file. LoadKey writes a found key to a new
 * temporary file and records its path in the config's KeyFile, which the program shares with the
 * forms. DecryptFile reads the key from the path it is handed. File pairs are accepted only when
 * their sizes match, and no ransom note is ever accepted.
 */
using System;
using System.IO;

namespace DecrypterComponents
{
    public class ToyDecrypter : BaseDecrypter
    {
        private ToyConfig Config;

        public ToyDecrypter(ToyConfig config)
        {
            Config = config;
        }

        public override bool FileIsSupported(string path)
        {
            return path.EndsWith(".toy", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes the original beside the encrypted file, under its name less ".toy".
        /// </summary>
        public override string DecryptFile(string path, string keyFile, out long newFileSize, out string decryptionDetails)
        {
            byte[] key = File.ReadAllBytes(keyFile);
            // Relies on the ".toy" ending that FileIsSupported checks, so "a.txt.toy" becomes
            // "a.txt".
            string outputPath = path.Substring(0, path.Length - ".toy".Length);

            // Refusing here leaves an existing file of that name untouched.
            if (File.Exists(outputPath))
                throw new DecryptFailedException("The file already exists: " + outputPath);

            byte[] data = File.ReadAllBytes(path);
            // Byte i uses key byte i modulo the key length, so with a 4-byte key byte 5 takes
            // key[1]. Since XOR is its own inverse, the same loop would also encrypt.
            for (int i = 0; i < data.Length; i++)
                data[i] ^= key[i % key.Length];
            File.WriteAllBytes(outputPath, data);

            // The header check below runs after the write, so a doubtful restore still leaves its
            // output file behind.
            newFileSize = data.Length;
            decryptionDetails = null;

            // Only a header FileMagic knows can be checked.
            string extension = Path.GetExtension(outputPath);
            if (FileMagic.GetHeader(extension).Bytes != null && !FileMagic.VerifyHeader(data, extension))
                throw new DecryptWarningException("The header of " + outputPath + " does not match its extension");

            return outputPath;
        }

        // The toy keeps no backup.
        public override string GetBackupPath(string path)
        {
            return path;
        }

        // The key file needs no preparation.
        public override void PreComputeKey(ref string keyFile)
        {
        }

        public override bool IsValidFilePair(string encryptedPath, string originalPath)
        {
            // XOR keeps the size, so files of unequal length cannot belong together.
            return new FileInfo(encryptedPath).Length == new FileInfo(originalPath).Length;
        }

        // The toy leaves no ransom note.
        public override bool IsValidRansomNote(string path)
        {
            return false;
        }

        // The key has to be searched.
        public override BaseBruteforcer.Params GetParams(string encryptedPath, string originalPath, string ransomNotePath)
        {
            return new BaseBruteforcer.Params();
        }

        public override void LoadKey(BaseBruteforcer.Params p)
        {
            // Program opens MainForm only when this KeyFile is non-null.
            Config.KeyFile = Path.GetTempFileName();
            File.WriteAllBytes(Config.KeyFile, p.Key);
        }

        public override string DisplayKey(BaseBruteforcer.Params p)
        {
            // Hex without dashes, so the key bytes 1, 2, 3, 4 show as "01020304".
            return BitConverter.ToString(p.Key).Replace("-", "");
        }
    }
}

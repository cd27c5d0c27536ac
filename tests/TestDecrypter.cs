using System.IO;
using System.Threading;

namespace DecrypterComponents
{
    /// <summary>
    /// The toy's decrypter with the branches the toy never takes: a key that stands in the ransom
    /// note, a failure without an exception, and a decryption in place that keeps a backup. Reset,
    /// Pause holds each file back.
    /// </summary>
    public class TestDecrypter : ToyDecrypter
    {
        public bool Fail;
        public bool InPlace;
        public ManualResetEventSlim Pause = new ManualResetEventSlim(true);

        public TestDecrypter(ToyConfig config)
            : base(config)
        {
        }

        public override string DecryptFile(string path, string keyFile, out long newFileSize, out string decryptionDetails)
        {
            newFileSize = 0;
            decryptionDetails = null;
            Pause.Wait();
            if (Fail)
                return null;
            if (!InPlace)
                return base.DecryptFile(path, keyFile, out newFileSize, out decryptionDetails);

            File.Copy(path, GetBackupPath(path));
            string outputPath = base.DecryptFile(path, keyFile, out newFileSize, out decryptionDetails);
            File.Delete(path);
            File.Move(outputPath, path);
            return path;
        }

        public override string GetBackupPath(string path)
        {
            return path + ".bak";
        }

        public override bool IsValidRansomNote(string path)
        {
            return true;
        }

        public override BaseBruteforcer.Params GetParams(string encryptedPath, string originalPath, string ransomNotePath)
        {
            return new BaseBruteforcer.Params() { Key = File.ReadAllBytes(ransomNotePath) };
        }
    }
}

using System;
using System.IO;

namespace DecrypterComponents
{
    /// <summary>
    /// Writes files as the toy ransomware leaves them, in a folder of their own.
    /// </summary>
    public class Toy : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Toy()
        {
            Directory.CreateDirectory(Folder);
        }

        /// <summary>
        /// Writes the original of name and its ".toy" file, encrypted with the key of seed.
        /// Returns the original's path.
        /// </summary>
        public string Write(string name, byte[] data, int seed = 4242)
        {
            string path = Path.Combine(Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);

            byte[] key = new byte[4];
            new Random(seed).NextBytes(key);
            byte[] encrypted = (byte[])data.Clone();
            for (int i = 0; i < encrypted.Length; i++)
                encrypted[i] ^= key[i % 4];
            File.WriteAllBytes(path + ".toy", encrypted);

            return path;
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}

using System;
using System.IO;

namespace DecrypterComponents
{
    /// <summary>
    /// A folder of its own for files as the toy ransomware leaves them.
    /// </summary>
    public class Toy : IDisposable
    {
        public const int Seed = 4242;

        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Toy()
        {
            Directory.CreateDirectory(Folder);
        }

        public static byte[] Key(int seed = Seed)
        {
            byte[] key = new byte[4];
            new Random(seed).NextBytes(key);
            return key;
        }

        /// <summary>
        /// Writes name + ".toy", encrypted with the key of seed, and returns its path.
        /// </summary>
        public string Encrypt(string name, byte[] data, int seed = Seed)
        {
            string path = Path.Combine(Folder, name + ".toy");
            Directory.CreateDirectory(Path.GetDirectoryName(path));

            byte[] key = Key(seed);
            byte[] encrypted = (byte[])data.Clone();
            for (int i = 0; i < encrypted.Length; i++)
                encrypted[i] ^= key[i % 4];
            File.WriteAllBytes(path, encrypted);

            return path;
        }

        /// <summary>
        /// Writes a file as it is, and returns its path.
        /// </summary>
        public string Plain(string name, byte[] data)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}

/*
 * Recovers the toy key from an encrypted file and its original by trying the Random bytes of each
 * seed. Each worker takes every count-th seed and checks the XOR of the encrypted prefix against
 * the original.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace DecrypterComponents
{
    public class ToyBruteforcer : BaseBruteforcer
    {
        public override bool SupportsMultiThreading
        {
            get { return true; }
        }

        /// <summary>
        /// Worker index tries the seeds index, index + count, ... against the first bytes of the
        /// file pair.
        /// </summary>
        protected override byte[] FindKey(int index, int count, Params p, BackgroundWorker worker)
        {
            // Only the first 16 bytes are compared, so each seed costs at most 16 XORs.
            byte[] encrypted = File.ReadAllBytes(p.EncryptedPath).Take(16).ToArray();
            byte[] original = File.ReadAllBytes(p.OriginalPath);

            // With 4 workers, worker 1 tries 1, 5, 9 and so on. Together the workers cover seeds 0
            // to 65535 once each, and cancellation ends the loop with null.
            for (int seed = index; seed <= 65535 && !worker.CancellationPending; seed += count)
            {
                byte[] key = new byte[4];
                new Random(seed).NextBytes(key);

                if (encrypted.Select((b, i) => (byte)(b ^ key[i % key.Length])).SequenceEqual(original.Take(encrypted.Length)))
                    return key;
            }

            return null;
        }
    }
}

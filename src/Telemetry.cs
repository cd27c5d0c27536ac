using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Threading;

namespace DecrypterComponents
{
    /// <summary>
    /// Counts the files a decryptor restored and reports them when MainForm closes.
    /// </summary>
    public class Telemetry
    {
        #region Private Variables

        private string RansomwareName;
        private string Version;
        private long Files;
        private long Bytes;

        #endregion

        public Telemetry(string ransomwareName, string version)
        {
            RansomwareName = ransomwareName;
            Version = version;
        }

        /// <summary>
        /// Called from the decrypt worker's thread for each decrypted file.
        /// </summary>
        public void IncrementFiles(long size)
        {
            Interlocked.Increment(ref Files);
            Interlocked.Add(ref Bytes, size);
        }

        /// <summary>
        /// Posts the counts as a form to the decryptor program's "TelemetryUrl" app setting.
        /// Without that setting nothing is sent.
        /// </summary>
        public void Send()
        {
            string url = ConfigurationManager.AppSettings["TelemetryUrl"];

            if (string.IsNullOrEmpty(url))
                return;

            using (WebClient client = new WebClient())
            {
                client.UploadValues(url, new NameValueCollection()
                {
                    { "ransomware", RansomwareName },
                    { "version", Version },
                    { "files", Interlocked.Read(ref Files).ToString() },
                    { "bytes", Interlocked.Read(ref Bytes).ToString() }
                });
            }
        }
    }
}

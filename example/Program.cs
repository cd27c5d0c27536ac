using System;
using System.Windows.Forms;

namespace DecrypterComponents
{
    static class Program
    {
        /// <summary>
        /// Finds the key first. The decryption window opens only once a key is loaded: closing
        /// FileSelectForm without one leaves nothing to decrypt.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ToyConfig config = new ToyConfig();
            ToyDecrypter decrypter = new ToyDecrypter(config);

            new FileSelectForm(config, decrypter, new ToyBruteforcer()).ShowDialog();

            if (config.KeyFile != null)
                Application.Run(new MainForm(config, decrypter));
        }
    }
}

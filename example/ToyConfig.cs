namespace DecrypterComponents
{
    /// <summary>
    /// The toy ransomware XORs every byte of a file with a 4-byte key and adds ".toy" to its name.
    /// The key is the first 4 bytes of new Random(seed).NextBytes for a seed from 0 to 65535.
    /// </summary>
    public class ToyConfig : BaseConfig
    {
        public ToyConfig()
        {
            RansomwareName = "Toy";
            Author = "Example Author";
            LicenseTermsDisclaimer = "This example comes without any warranty.";
            Credits = "Thanks to everyone who reported the toy ransomware.";
            FilePairRequired = true;
            RansomNoteRequired = false;
            BackupEncryptedFile = false;
        }
    }
}

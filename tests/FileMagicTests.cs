using System.IO;
using Xunit;

namespace DecrypterComponents
{
    public class FileMagicTests
    {
        [Fact]
        public void BytesMatchUnderTheMask()
        {
            // The .jpg mask 0xF0 on the fourth byte lets 0xE1 through, the first byte must match.
            Assert.True(FileMagic.VerifyHeader(new byte[] { 0xFF, 0xD8, 0xFF, 0xE1, 0x00 }, ".jpg"));
            Assert.False(FileMagic.VerifyHeader(new byte[] { 0xFE, 0xD8, 0xFF, 0xE0 }, ".jpg"));
            Assert.False(FileMagic.VerifyHeader(new byte[] { 0xFF, 0xD8, 0xFF }, ".jpg"));

            // An extension the list lacks matches nothing, as with a stream.
            Assert.False(FileMagic.VerifyHeader(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 }, ".xyz"));

            // An MP4's first box may have another size than 24 bytes.
            Assert.True(FileMagic.VerifyHeader(new byte[] { 0x00, 0x00, 0x00, 0x20, 0x66, 0x74, 0x79, 0x70 }, ".mp4"));
        }

        [Fact]
        public void StreamIsCheckedAgainstTheExtensionsHeader()
        {
            byte[] pdf = { 0x25, 0x50, 0x44, 0x46 };

            Assert.True(FileMagic.VerifyHeader(new MemoryStream(pdf), ".PDF"));
            Assert.False(FileMagic.VerifyHeader(new MemoryStream(pdf), ".xyz"));
            Assert.False(FileMagic.VerifyHeader(new MemoryStream(pdf, 0, 2), ".pdf"));
        }
    }
}

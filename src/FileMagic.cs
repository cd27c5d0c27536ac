/*
 * Checks whether the leading bytes of a stream or byte array match the signature registered for a
 * file extension, comparing only the bits each mask keeps. Headers holds the signatures. GetHeader
 * looks one up by lowercased extension, and the string overloads of VerifyHeader pass its result
 * on to the MagicHeader overloads. The stream form reads exactly the signature's length of bytes
 * and then defers to the array form, which does the masked comparison. An extension with no entry
 * yields a default MagicHeader whose null Bytes makes every check return false.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DecrypterComponents
{
    public static class FileMagic
    {
        /// <summary>
        /// Public and mutable, so entries can be added at run time. Lookups return the first entry
        /// with a matching extension, so order decides which one wins if an extension appears
        /// twice. Several extensions share identical bytes and masks, so a match only shows the
        /// content is consistent with the extension, not which of those types it is.
        /// </summary>
        public static List<MagicHeader> Headers = new List<MagicHeader>
        {
            new MagicHeader
            (
                ".jpg",
                new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xF0 }
            ),
            new MagicHeader
            (
                ".jpeg",
                new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xF0 }
            ),
            new MagicHeader
            (
                ".png",
                new byte[] { 0x89, 0x50, 0x4E, 0x47 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".gif",
                new byte[] { 0x47, 0x49, 0x46, 0x38 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".tif",
                new byte[] { 0x49, 0x49, 0x00, 0x00 },
                new byte[] { 0xFB, 0xFB, 0xD5, 0xD5 }
            ),
            new MagicHeader
            (
                ".zip",
                new byte[] { 0x50, 0x4B, 0x01, 0x00 },
                new byte[] { 0xFF, 0xFF, 0xF9, 0xF1 }
            ),
            new MagicHeader
            (
                ".odt",
                new byte[] { 0x50, 0x4B, 0x01, 0x00 },
                new byte[] { 0xFF, 0xFF, 0xF9, 0xF1 }
            ),
            new MagicHeader
            (
                ".ods",
                new byte[] { 0x50, 0x4B, 0x01, 0x00 },
                new byte[] { 0xFF, 0xFF, 0xF9, 0xF1 }
            ),
            new MagicHeader
            (
                ".odp",
                new byte[] { 0x50, 0x4B, 0x01, 0x00 },
                new byte[] { 0xFF, 0xFF, 0xF9, 0xF1 }
            ),
            new MagicHeader
            (
                ".docx",
                new byte[] { 0x50, 0x4B, 0x01, 0x00 },
                new byte[] { 0xFF, 0xFF, 0xF9, 0xF1 }
            ),
            new MagicHeader
            (
                ".xlsx",
                new byte[] { 0x50, 0x4B, 0x01, 0x00 },
                new byte[] { 0xFF, 0xFF, 0xF9, 0xF1 }
            ),
            new MagicHeader
            (
                ".pptx",
                new byte[] { 0x50, 0x4B, 0x01, 0x00 },
                new byte[] { 0xFF, 0xFF, 0xF9, 0xF1 }
            ),
            new MagicHeader
            (
                ".doc",
                new byte[] { 0xD0, 0xCF, 0x11, 0xE0 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".xls",
                new byte[] { 0xD0, 0xCF, 0x11, 0xE0 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".ppt",
                new byte[] { 0xD0, 0xCF, 0x11, 0xE0 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".pdf",
                new byte[] { 0x25, 0x50, 0x44, 0x46 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".psd",
                new byte[] { 0x38, 0x42, 0x50, 0x53 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".wav",
                new byte[] { 0x52, 0x49, 0x46, 0x46 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".avi",
                new byte[] { 0x52, 0x49, 0x46, 0x46 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".vmdk",
                new byte[] { 0x4B, 0x44, 0x4D },
                new byte[] { 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".rtf",
                new byte[] { 0x7B, 0x5C, 0x72, 0x74 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".7z",
                new byte[] { 0x37, 0x7A, 0xBC, 0xAF },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".mpg",
                new byte[] { 0x00, 0x00, 0x01, 0xB2 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xF6 }
            ),
            new MagicHeader
            (
                ".mpeg",
                new byte[] { 0x00, 0x00, 0x01, 0xB2 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xF6 }
            ),
            new MagicHeader
            (
                ".lnk",
                new byte[] { 0x4C, 0x00, 0x00, 0x00 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }
            ),
            new MagicHeader
            (
                ".mp4",
                // The fourth byte is the size of the first box, which varies.
                new byte[] { 0x00, 0x00, 0x00, 0x18, 0x66, 0x74, 0x79 },
                new byte[] { 0xFF, 0xFF, 0xFF, 0x00, 0xFF, 0xFF, 0xFF }
            ),
        };

        public struct MagicHeader
        {
            /// <summary>
            /// Compared exactly, leading dot included, against the lowercased argument of
            /// GetHeader.
            /// </summary>
            public string Extension;
            public byte[] Bytes;
            /// <summary>
            /// Must be at least as long as Bytes, or the comparison loop indexes past its end; a
            /// zero bit makes that bit of the input irrelevant.
            /// </summary>
            public byte[] Mask;

            /// <summary>
            /// Stores the arrays by reference, so later changes to them change the signature.
            /// </summary>
            public MagicHeader(string extension, byte[] bytes, byte[] mask)
            {
                Extension = extension;
                Bytes = bytes;
                Mask = mask;
            }
        }

        /// <summary>
        /// Reads from the stream's current position and leaves the position advanced past the bytes
        /// read, so a caller checking again must seek back first.
        /// </summary>
        public static bool VerifyHeader(Stream stream, MagicHeader header)
        {
            // A default MagicHeader from a failed lookup has null Bytes, and returning here
            // consumes nothing from the stream.
            if (header.Bytes == null) return false;
            
            byte[] bytes = new byte[header.Bytes.Length];
            // A single Read that returns fewer bytes than the signature, as at end of stream,
            // counts as a mismatch.
            if (stream.Read(bytes, 0, bytes.Length) != bytes.Length) return false;
            return VerifyHeader(bytes, header);
        }

        /// <summary>
        /// GetHeader throws on a null extension before any bytes are read.
        /// </summary>
        public static bool VerifyHeader(Stream stream, string extension)
        {
            MagicHeader header = GetHeader(extension);
            return VerifyHeader(stream, header);
        }

        public static bool VerifyHeader(byte[] bytes, string extension)
        {
            MagicHeader header = GetHeader(extension);
            return VerifyHeader(bytes, header);
        }

        public static bool VerifyHeader(byte[] bytes, MagicHeader header)
        {
            // Input shorter than the signature cannot match, nor can an unknown extension's null
            // Bytes, as in the stream overload.
            if (header.Bytes == null || bytes.Length < header.Bytes.Length) return false;

            // Only the signature's length is examined; any further input bytes are ignored.
            for (int i = 0; i < header.Bytes.Length; i++)
            {
                // Both sides are masked, so bits cleared in the mask never matter. For .jpg, an
                // input fourth byte of 0xE5 gives 0xE5 & 0xF0 = 0xE0, which equals 0xE0 & 0xF0, so
                // the byte still matches.
                if ((bytes[i] & header.Mask[i]) != (header.Bytes[i] & header.Mask[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Lowercases first, so ".PDF" finds the ".pdf" entry. An extension without the dot, such
        /// as "pdf", finds nothing and returns a default MagicHeader with null fields.
        /// </summary>
        public static MagicHeader GetHeader(string extension)
        {
            extension = extension.ToLower();
            return Headers.FirstOrDefault(h => h.Extension == extension);
        }

        /// <summary>
        /// Builds a mask that keeps every bit, for a signature compared byte for byte; len 3 gives
        /// 0xFF, 0xFF, 0xFF.
        /// </summary>
        public static byte[] GetFullMask(int len) 
        {
            byte[] mask = new byte[len];
            for (int i = 0; i < mask.Length; i++) mask[i] = 255;
            return mask;
        }
    }
}

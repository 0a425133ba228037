/*
 * Unpacks a byte stream with a small header: three skipped bytes, then a bitwise-inverted flag
 * byte whose bit 2 selects DES decryption and bit 8 selects Deflate decompression, applied in that
 * order. When decryption runs, an 8-byte IV and an 8-byte key follow the flag; a key of eight zero
 * bytes is replaced by the executing assembly's public key token. Output is staged in two shared
 * static MemoryStreams, so Decode serializes callers on SyncRoot. If neither flag is set, the rest
 * of the input is returned unchanged.
 */
namespace GartaLor.Protection
{
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;
    using System.Security.Cryptography;

    internal class ResourceDecoder
    {
        private static readonly object SyncRoot = new object();
        private static readonly MemoryStream DecryptBuffer = new MemoryStream(0);
        private static readonly MemoryStream InflateBuffer = new MemoryStream(0);

        /// <summary>
        /// Reads the 16 hex digits after the token marker in the assembly's full name and returns
        /// them as 8 bytes in text order. For example, "0123456789abcdef" parses to one long; on a
        /// little-endian machine BitConverter yields ef..01, and Array.Reverse restores 01 23 45 67
        /// 89 ab cd ef. It returns null when the marker is missing, the token is "null", or parsing
        /// fails.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                string fullName = assembly.FullName;
                int index = fullName.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = fullName.IndexOf("publickeytoken=");
                }
                if (index < 0)
                {
                    return null;
                }
                // 15 is the length of "PublicKeyToken=", so index now points at the first hex
                // digit.
                index += 15;
                // An unsigned assembly shows "PublicKeyToken=null", so there is no token to
                // return.
                if ((fullName[index] == 'n') || (fullName[index] == 'N'))
                {
                    return null;
                }
                string s = fullName.Substring(index, 0x10);
                long bytes = long.Parse(s, System.Globalization.NumberStyles.HexNumber);
                byte[] buffer = BitConverter.GetBytes(bytes);
                Array.Reverse(buffer);
                return buffer;
            }
            catch
            {
            }
            return null;
        }

        internal static byte[] Decode(Stream stream)
        {
            lock (SyncRoot)
            {
                return DecodeCore(0x61L, stream);
            }
        }

        /// <summary>
        /// If Decode throws, the same stream is tried once more without the lock, and any exception
        /// from that second attempt reaches the caller.
        /// </summary>
        internal static byte[] SafeDecode(long tag, Stream stream)
        {
            try
            {
                return Decode(stream);
            }
            catch
            {
                return DecodeCore(0x61L, stream);
            }
        }

        /// <summary>
        /// source must be a Stream positioned at the header; the loop below consumes three bytes.
        /// </summary>
        internal static byte[] DecodeCore(long tag, object source)
        {
            Stream input = source as Stream;
            Stream current = input;
            MemoryStream result = null;
            for (int i = 1; i < 4; i++)
            {
                input.ReadByte();
            }
            ushort flags = (ushort) input.ReadByte();
            // The flag is stored inverted. For example, a stored 0xF5 becomes 0xFF0A, so both bit
            // 2 and bit 8 are set, and the data is decrypted and then inflated.
            flags = (ushort) ~flags;
            if ((flags & 2) != 0)
            {
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                byte[] iv = new byte[8];
                input.Read(iv, 0, 8);
                provider.IV = iv;
                byte[] key = new byte[8];
                input.Read(key, 0, 8);
                bool emptyKey = true;
                foreach (byte value in key)
                {
                    if (value != 0)
                    {
                        emptyKey = false;
                        break;
                    }
                }
                if (emptyKey)
                {
                    key = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                }
                provider.Key = key;
                DecryptBuffer.Position = 0L;
                ICryptoTransform transform = provider.CreateDecryptor();
                int inputBlockSize = transform.InputBlockSize;
                byte[] output = new byte[transform.OutputBlockSize];
                byte[] block = new byte[transform.InputBlockSize];
                // Whole blocks are fed only while more than one block remains, so
                // TransformFinalBlock always gets the last 1 to 8 bytes and strips the padding.
                // For example, with 24 cipher bytes left, the loop handles two blocks and the
                // final call gets 8.
                int position = (int) input.Position;
                while ((position + inputBlockSize) < input.Length)
                {
                    input.Read(block, 0, inputBlockSize);
                    int written = transform.TransformBlock(block, 0, inputBlockSize, output, 0);
                    DecryptBuffer.Write(output, 0, written);
                    position += inputBlockSize;
                }
                input.Read(block, 0, (int) (input.Length - position));
                byte[] last = transform.TransformFinalBlock(block, 0, (int) (input.Length - position));
                DecryptBuffer.Write(last, 0, last.Length);
                // Inflation, if flagged, then reads the decrypted bytes instead of the raw input.
                current = DecryptBuffer;
                current.Position = 0L;
                result = DecryptBuffer;
            }
            if ((flags & 8) != 0)
            {
                InflateBuffer.Position = 0L;
                DeflateStream inflater = new DeflateStream(current, CompressionMode.Decompress);
                int count = 1000;
                byte[] buffer = new byte[count];
                int read;
                // The loop ends at the first read that returns fewer than 1000 bytes.
                do
                {
                    read = inflater.Read(buffer, 0, count);
                    if (read > 0)
                    {
                        InflateBuffer.Write(buffer, 0, read);
                    }
                }
                while (read >= count);
                result = InflateBuffer;
            }
            // result stays null only when neither flag bit was set.
            if (result != null)
            {
                return result.ToArray();
            }
            byte[] data = new byte[input.Length - input.Position];
            input.Read(data, 0, data.Length);
            return data;
        }
    }
}

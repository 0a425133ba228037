/*
 * Converts strings to and from Base64 text with DES, and turns passwords into a text form of their
 * SHA-256 digest. Decrypt only reverses Encrypt when both use the same 8-byte _IV array, which
 * serves as both the key and the initialization vector. Each method returns false on null or empty
 * input and leaves the ref output unchanged. The two DES methods also log any exception and return
 * false.
 */
namespace GartaLor.Encryption
{
    using GartaLor.ExceptionLog;
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public class Encryption
    {
        /// <summary>
        /// The 8 ASCII bytes are passed as both key and IV, and DES accepts only 8-byte keys, so a
        /// string of any other length makes both DES methods fail through their catch blocks.
        /// </summary>
        private static byte[] _IV = Encoding.ASCII.GetBytes("CHANGEME");

        public static bool Decrypt(string szinString, ref string szoutstring)
        {
            try
            {
                if (string.IsNullOrEmpty(szinString))
                {
                    return false;
                }
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                // Input must be Base64 of cipher bytes as produced by Encrypt; malformed text
                // throws FormatException, which the catch turns into false.
                MemoryStream stream = new MemoryStream(Convert.FromBase64String(szinString));
                CryptoStream stream2 = new CryptoStream(stream, provider.CreateDecryptor(_IV, _IV), CryptoStreamMode.Read);
                // Wrong key, IV or padding throws CryptographicException while reading, and the
                // method returns false.
                szoutstring = new StreamReader(stream2).ReadToEnd();
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("[encrypted string 1]", exception);
                return false;
            }
        }

        public static bool Encrypt(string szinString, ref string szoutstring)
        {
            try
            {
                if (string.IsNullOrEmpty(szinString))
                {
                    return false;
                }
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                MemoryStream stream = new MemoryStream();
                CryptoStream stream2 = new CryptoStream(stream, provider.CreateEncryptor(_IV, _IV), CryptoStreamMode.Write);
                StreamWriter writer = new StreamWriter(stream2);
                writer.Write(szinString);
                // The writer must be flushed before FlushFinalBlock so every character reaches the
                // CryptoStream before the last block is padded.
                writer.Flush();
                stream2.FlushFinalBlock();
                writer.Flush();
                // GetBuffer returns the whole internal array, which can be longer than the data,
                // so only stream.Length bytes are encoded.
                szoutstring = Convert.ToBase64String(stream.GetBuffer(), 0, (int) stream.Length);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("[encrypted string 2]", exception);
                return false;
            }
        }

        public static bool EncryptPassword(string szinString, ref string szoutstring)
        {
            if (string.IsNullOrEmpty(szinString))
            {
                return false;
            }
            // Unlike the DES methods there is no try/catch here, so exceptions reach the caller;
            // the 32 digest bytes are each formatted and appended in order.
            SHA256Managed managed = new SHA256Managed();
            StringBuilder builder = new StringBuilder();
            foreach (byte num in managed.ComputeHash(Encoding.UTF8.GetBytes(szinString), 0, Encoding.UTF8.GetByteCount(szinString)))
            {
                builder.Append(num.ToString("[encrypted string 3]"));
            }
            szoutstring = builder.ToString();
            return true;
        }
    }
}

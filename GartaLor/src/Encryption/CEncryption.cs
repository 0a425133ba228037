/*
 * Encrypts and decrypts buffers in place in 8-byte blocks with the TEA block cipher: each block is
 * read as two big-endian 32-bit words, run through 32 rounds keyed by a shared 128-bit key and
 * delta, and written back in the same byte order. The key and delta are static, so SetParameters
 * changes them for every caller, and both sides of a round trip need the same parameters. The
 * uint[] overloads convert to bytes, reuse the byte overloads and convert back.
 */
namespace GartaLor.Encryption
{
    public class CEncryption
    {
        /// <summary>
        /// Added to the running sum once per round; changing it changes every ciphertext, so both
        /// sides must use the same value.
        /// </summary>
        private static uint DELTA = 0x9E3779B9;
        private static uint[] cKey = new uint[4] { 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// Sets the parameters to be used by encrypt and decrypt
        /// </summary>
        /// <param name="u32Delta"></param>
        /// <param name="u32Key"></param>
        public static void SetParameters(uint u32Delta, uint[] u32Key)
        {
            // Copies the four key words rather than keeping the caller's array, so later edits to
            // that array have no effect; u32Key needs at least four elements and extras are
            // ignored.
            DELTA = u32Delta;
            cKey[0] = u32Key[0];
            cKey[1] = u32Key[1];
            cKey[2] = u32Key[2];
            cKey[3] = u32Key[3];
        }

        /// <summary>
        /// Does the encryption on the passed in data
        /// </summary>
        /// <param name="ulBuffer"></param>
        /// <param name="usLength"></param>
        public static void DoEncryption(ref uint[] ulBuffer, ushort usLength)
        {
            byte[] ucBuffer = GartaLor.Utilities.Utilities.ConvertFromUintArray(ulBuffer);
            DoEncryption(ref ucBuffer, usLength);

            // The ref parameter is replaced by the array ConvertFromByteArray returns.
            ulBuffer = GartaLor.Utilities.Utilities.ConvertFromByteArray(ucBuffer);
        }

        /// <summary>
        /// Does the decryption on the passed in data
        /// </summary>
        /// <param name="ulBuffer"></param>
        /// <param name="usLength"></param>
        public static void DoDecryption(ref uint[] ulBuffer, ushort usLength)
        {
            byte[] ucBuffer = GartaLor.Utilities.Utilities.ConvertFromUintArray(ulBuffer);
            DoDecryption(ref ucBuffer, usLength);

            ulBuffer = GartaLor.Utilities.Utilities.ConvertFromByteArray(ucBuffer);
        }

        /// <summary>
        /// Does the encryption on the passed in data
        /// </summary>
        /// <param name="ucBuffer"></param>
        /// <param name="usLength"></param>
        public static void DoEncryption(ref byte[] ucBuffer, ushort usLength)
        {
            // Walks whole 8-byte blocks from offset 0 while i < usLength, so the buffer must hold
            // usLength rounded up to a multiple of 8: usLength 10 encrypts bytes 0 to 15, a
            // shorter array throws IndexOutOfRangeException, and usLength 0 changes nothing.
            for (int i = 0; i < usLength; i += 8)
            {
                // Big-endian packing: bytes 01 02 03 04 become 0x01020304.
                uint ulValue1 = (uint)(((ucBuffer[i] & 0xff) << 24) | ((ucBuffer[i + 1] & 0xff) << 16) | ((ucBuffer[i + 2] & 0xff) << 8) | (ucBuffer[i + 3] & 0xff));
                uint ulValue2 = (uint)(((ucBuffer[i + 4] & 0xff) << 24) | ((ucBuffer[i + 5] & 0xff) << 16) | ((ucBuffer[i + 6] & 0xff) << 8) | (ucBuffer[i + 7] & 0xff));

                btea(ref ulValue1, ref ulValue2);

                ucBuffer[i] = (byte)((ulValue1 >> 24) & 0xff);
                ucBuffer[i + 1] = (byte)((ulValue1 >> 16) & 0xff);
                ucBuffer[i + 2] = (byte)((ulValue1 >> 8) & 0xff);
                ucBuffer[i + 3] = (byte)((ulValue1) & 0xff);
                ucBuffer[i + 4] = (byte)((ulValue2 >> 24) & 0xff);
                ucBuffer[i + 5] = (byte)((ulValue2 >> 16) & 0xff);
                ucBuffer[i + 6] = (byte)((ulValue2 >> 8) & 0xff);
                ucBuffer[i + 7] = (byte)((ulValue2) & 0xff);
            }
        }

        /// <summary>
        /// Does the decryption on the passed in data
        /// </summary>
        /// <param name="ucBuffer"></param>
        /// <param name="usLength"></param>
        public static void DoDecryption(ref byte[] ucBuffer, ushort usLength)
        {
            // Same block walk and byte order as encryption, so the same length and padding rule
            // applies.
            for (int i = 0; i < usLength; i += 8)
            {
                uint ulValue1 = (uint)(((ucBuffer[i] & 0xff) << 24) | ((ucBuffer[i + 1] & 0xff) << 16) | ((ucBuffer[i + 2] & 0xff) << 8) | (ucBuffer[i + 3] & 0xff));
                uint ulValue2 = (uint)(((ucBuffer[i + 4] & 0xff) << 24) | ((ucBuffer[i + 5] & 0xff) << 16) | ((ucBuffer[i + 6] & 0xff) << 8) | (ucBuffer[i + 7] & 0xff));

                ibtea(ref ulValue1, ref ulValue2);

                ucBuffer[i] = (byte)((ulValue1 >> 24) & 0xff);
                ucBuffer[i + 1] = (byte)((ulValue1 >> 16) & 0xff);
                ucBuffer[i + 2] = (byte)((ulValue1 >> 8) & 0xff);
                ucBuffer[i + 3] = (byte)((ulValue1) & 0xff);
                ucBuffer[i + 4] = (byte)((ulValue2 >> 24) & 0xff);
                ucBuffer[i + 5] = (byte)((ulValue2 >> 16) & 0xff);
                ucBuffer[i + 6] = (byte)((ulValue2 >> 8) & 0xff);
                ucBuffer[i + 7] = (byte)((ulValue2) & 0xff);
            }
        }

        private static void btea(ref uint ulY, ref uint ulZ)
        {
            uint ulSum = 0;
            // Runs exactly 32 times, since the post-decrement test sees 32 down to 1.
            uint ucRounds = 32;

            while (ucRounds-- > 0)
            {
                ulSum += DELTA;

                // Each half is mixed from the other using shifts, the key words and the sum; uint
                // addition wraps modulo 2^32 in the default unchecked context.
                ulY += ((ulZ << 4) + cKey[0]) ^ (ulZ + ulSum) ^ ((ulZ >> 5) + cKey[1]);
                ulZ += ((ulY << 4) + cKey[2]) ^ (ulY + ulSum) ^ ((ulY >> 5) + cKey[3]);
            }
        }

        private static void ibtea(ref uint ulY, ref uint ulZ)
        {
            uint ucRounds = 32;
            // The sum starts where encryption ended, 32 deltas wrapped to 32 bits, so the rounds
            // can be undone in reverse.
            uint ulSum = ucRounds * DELTA;

            while (ucRounds-- > 0)
            {
                // Reverses one encryption round by subtracting in the opposite order, z before y,
                // before stepping the sum back.
                ulZ -= ((ulY << 4) + cKey[2]) ^ (ulY + ulSum) ^ ((ulY >> 5) + cKey[3]);
                ulY -= ((ulZ << 4) + cKey[0]) ^ (ulZ + ulSum) ^ ((ulZ >> 5) + cKey[1]);

                ulSum -= DELTA;
            }
        }
    }
}

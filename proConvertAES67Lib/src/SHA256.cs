using System;

namespace proConvertAES67Lib
{
    public class SHA256
    {
        /// <summary>
        /// Writes the SHA-256 of the first length bytes of data into digest as eight 32-bit words,
        /// each read big-endian as SHA-256 states its result.
        /// </summary>
        public static void zsha256(byte[] data, UInt32 length, UInt32[] digest)
        {
            byte[] hash = System.Security.Cryptography.SHA256.HashData(new ReadOnlySpan<byte>(data, 0, (int)length));

            for (int i = 0; i < 8; i++)
            {
                digest[i] = System.Buffers.Binary.BinaryPrimitives.ReadUInt32BigEndian(new ReadOnlySpan<byte>(hash, i * 4, 4));
            }
        }
    }
}

namespace SylaTra.classes.general
{
    /// <summary>
    /// The standard CRC-32 (reflected polynomial 0xEDB88320, start and final xor 0xFFFFFFFF).
    /// </summary>
    static class CRC32
    {
        private static uint[] table;

        public static void Init()
        {
            table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
        }

        /// <summary>
        /// Init must run first. Returns the checksum as four bytes, least significant first.
        /// </summary>
        public static byte[] Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
                crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            crc ^= 0xFFFFFFFF;
            return new byte[] { (byte)crc, (byte)(crc >> 8), (byte)(crc >> 16), (byte)(crc >> 24) };
        }
    }
}

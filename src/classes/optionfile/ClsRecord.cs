using System;

namespace SylaTra.classes.optionfile
{
    /// <summary>
    /// A fixed-size record of the option file: record n is the TOTAL_BYTES_REGISTRO bytes at
    /// OFFSET_GENERAL + TOTAL_BYTES_REGISTRO * n, kept as a copy in binary.
    /// </summary>
    class ClsRecord
    {
        protected int OFFSET_GENERAL;
        protected int TOTAL_BYTES_REGISTRO;
        protected int indice;
        public byte[] binary;

        /// <summary>
        /// Copies binary, not the loaded fields (such as numbers), so update must run first;
        /// returns false instead of throwing when the record does not fit in datos.
        /// </summary>
        public Boolean SaveInBuffer(byte[] datos, int index)
        {
            try
            {
                Buffer.BlockCopy(binary, 0, datos, OFFSET_GENERAL + (TOTAL_BYTES_REGISTRO * indice), TOTAL_BYTES_REGISTRO);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

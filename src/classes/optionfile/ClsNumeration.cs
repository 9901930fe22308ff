/*
 * Holds one 32-byte record copied out of a larger byte buffer, exposes its bytes as the int array
 * numbers, and supports removing, finding and swapping entries; update must be called to write
 * edits back into binary.
 */
using System;

namespace SylaTra.classes.optionfile
{
    class ClsNumeration : ClsRecord
    {
        public int[] numbers;

        /// <summary>
        /// The record index selects the slice: index 2 starts at 0xe70c0 + 2 * 32 = 0xe7100, and
        /// the buffer must hold 32 bytes from there.
        /// </summary>
        public ClsNumeration(byte[] datos, int index)
        {
            numbers = new int[32];

            OFFSET_GENERAL = 0xe70c0;
            TOTAL_BYTES_REGISTRO = 32;

            indice = index;

            binary = new byte[TOTAL_BYTES_REGISTRO];

            Buffer.BlockCopy(datos, OFFSET_GENERAL + (TOTAL_BYTES_REGISTRO * indice), binary, 0, TOTAL_BYTES_REGISTRO);

            load();
        }

        public void load()
        {
            for (int f = 0; f < 32; f++)
            {
                numbers[f] = binary[f];
            }
        }

        public void update()
        {
            for (int f = 0; f < 32; f++)
            {
                // Values outside 0 to 255, such as a negative number, make Convert.ToByte throw.
                binary[f] = Convert.ToByte(numbers[f]);
            }
        }

        public void deletebyIndex(int Index)
        {
            int[] tmparray = new int[32];
            int ix = 0;

            // lleno el array temporal con 0xff
            for (; ix < 32; ix++)
                tmparray[ix] = 0xff;

            // hago el recorrido.
            ix = 0;
            int itmp = 0;
            // Entries after Index move one slot left and the last slot keeps 0xff; for example,
            // deleting index 1 from 5,7,9 gives 5,9,...,0xff. An Index outside 0 to 31 leaves the
            // array unchanged.
            for (; ix < 32; ix++, itmp++)
            {
                if (ix == Index)
                    ix++;
                if (ix >= 32)
                    break;
                tmparray[itmp] = numbers[ix];
            }
            // asigno el temporal al real
            ix = 0;
            for (; ix < 32; ix++)
                numbers[ix] = tmparray[ix];


        }

        public int getIndexByNumber(int Number)
        {
            for (int f = 0; f < 32; f++)
            {
                if (numbers[f] == Number)
                {
                    return f;
                }
            }
            return -1;
        }
        public void changeIndexes(int index1, int index2)
        {
            int ipivote = numbers[index1];

            numbers[index1] = numbers[index2];
            numbers[index2] = ipivote;

        }
    }
}

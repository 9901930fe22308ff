using System;
using System.Text;

namespace SylaTra.classes.optionfile
{
    /// <summary>
    /// One team: its 32-byte ASCII name at 0xe0000 + 32*n, its 64-byte member record at
    /// 0xe2000 + 64*n (32 slots of a little-endian player ID, 0 = empty slot) and its shirt numbers
    /// (ClsNumeration), where number j belongs to member slot j.
    /// </summary>
    class ClsTeam : ClsRecord
    {
        public string Name;
        public int[] Members = new int[32];
        public int[] Numbers;
        private ClsNumeration numeration;

        public ClsTeam(byte[] datos, int index)
        {
            OFFSET_GENERAL = 0xe2000;
            TOTAL_BYTES_REGISTRO = 64;

            indice = index;

            binary = new byte[TOTAL_BYTES_REGISTRO];
            Buffer.BlockCopy(datos, OFFSET_GENERAL + (TOTAL_BYTES_REGISTRO * indice), binary, 0, TOTAL_BYTES_REGISTRO);

            Name = Encoding.ASCII.GetString(datos, 0xe0000 + 32 * indice, 32).TrimEnd('\0');
            numeration = new ClsNumeration(datos, index);
            Numbers = numeration.numbers;

            for (int f = 0; f < 32; f++)
                Members[f] = binary[2 * f] | binary[2 * f + 1] << 8;
        }

        public void update()
        {
            for (int f = 0; f < 32; f++)
            {
                binary[2 * f] = (byte)Members[f];
                binary[2 * f + 1] = (byte)(Members[f] >> 8);
            }
            numeration.update();
        }

        /// <summary>
        /// A number that does not fit its byte throws here, before it is kept.
        /// </summary>
        public void changeNumberxPlayerID(int playerID, int number)
        {
            Numbers[Array.IndexOf(Members, playerID)] = Convert.ToByte(number);
        }

        /// <summary>
        /// The player leaves the team: later members move up one slot, and its number leaves with
        /// it.
        /// </summary>
        public void excludeFromTeam(int playerID)
        {
            int index = Array.IndexOf(Members, playerID);
            Array.Copy(Members, index + 1, Members, index, 31 - index);
            Members[31] = 0;
            numeration.deletebyIndex(index);
        }

        /// <summary>
        /// The two players swap slots, each keeping its own number.
        /// </summary>
        public void changePlayersLocations(int playerID1, int playerID2)
        {
            int index1 = Array.IndexOf(Members, playerID1);
            int index2 = Array.IndexOf(Members, playerID2);
            Members[index1] = playerID2;
            Members[index2] = playerID1;
            numeration.changeIndexes(index1, index2);
        }

        /// <summary>
        /// Updates first, so that a change made without update() is saved too.
        /// </summary>
        public void SaveAllBuffers(byte[] datos, int index)
        {
            update();
            SaveInBuffer(datos, index);
            numeration.SaveInBuffer(datos, index);
        }
    }
}

using System;
using System.Text;
using SylaTra.classes.lists2008;

namespace SylaTra.classes.optionfile
{
    /// <summary>
    /// One player's 124-byte record; record n starts at 0x400 + 124*n. Offsets in the record:
    /// 0x00 name (32 bytes UTF-16LE), 0x20 back name (16 bytes ASCII), 0x30 spacing, 0x31 age,
    /// 0x32 height, 0x33 weight, 0x34 nationality, 0x35 stronger foot, 0x36 favourite side,
    /// 0x37 injury, 0x38 registered position, 0x39 positions (bit i of a 2-byte word),
    /// 0x3B special abilities (bit i of 3 bytes), 0x3E abilities 0..28 (a byte each),
    /// 0x5B the six motions, 0x61 face and 0x63 hair offsets (2 bytes each); the rest, from 0x65,
    /// is kept as read. Words are little-endian. The PlayerID is not stored: it is index + 1.
    /// </summary>
    class ClsPlayerStats : ClsRecord
    {
        public int PlayerID;
        public string Nombre;
        public string Camiseta;
        public int Spacing;
        public int Age;
        public int Height;
        public int Weight;
        public int Nacionality;
        public string StrongerFoot;
        public string FavoriteSide;
        public string Injury;
        public string PositionRegistred;
        public bool[] positions = new bool[12];
        public bool[] specialabilities = new bool[23];
        public int[] abilities = new int[29];
        public int Motion_Dribbling;
        public int Motion_FreeKick;
        public int Motion_PenaltyKick;
        public int Motion_DropKick;
        public int Motion_Goal1;
        public int Motion_Goal2;
        public int FaceOffset;
        public int HairOffset;

        // Set from the teams by openOptionFile; 0 is no team.
        public int NationalTeamIndex;
        public int NationalTeamNumber;
        public int ClubIndex;
        public int ClubNumber;

        public ClsPlayerStats(byte[] datos, int index)
        {
            OFFSET_GENERAL = 0x400;
            TOTAL_BYTES_REGISTRO = 124;

            indice = index;
            PlayerID = index + 1;

            binary = new byte[TOTAL_BYTES_REGISTRO];
            Buffer.BlockCopy(datos, OFFSET_GENERAL + (TOTAL_BYTES_REGISTRO * indice), binary, 0, TOTAL_BYTES_REGISTRO);

            load();
        }

        public void load()
        {
            Nombre = Encoding.Unicode.GetString(binary, 0, 32).TrimEnd('\0');
            Camiseta = Encoding.ASCII.GetString(binary, 0x20, 16).TrimEnd('\0');
            Spacing = binary[0x30];
            Age = binary[0x31];
            Height = binary[0x32];
            Weight = binary[0x33];
            Nacionality = binary[0x34];
            StrongerFoot = Lists.StrongerFoot[binary[0x35]];
            FavoriteSide = Lists.FavoriteSide[binary[0x36]];
            Injury = Lists.Injury[binary[0x37]];
            PositionRegistred = Lists.Positions[binary[0x38]];

            int bits = binary[0x39] | binary[0x3A] << 8;
            for (int i = 0; i < 12; i++)
                positions[i] = (bits >> i & 1) == 1;

            bits = binary[0x3B] | binary[0x3C] << 8 | binary[0x3D] << 16;
            for (int i = 0; i < 23; i++)
                specialabilities[i] = (bits >> i & 1) == 1;

            for (int i = 0; i < 29; i++)
                abilities[i] = binary[0x3E + i];

            Motion_Dribbling = binary[0x5B];
            Motion_FreeKick = binary[0x5C];
            Motion_PenaltyKick = binary[0x5D];
            Motion_DropKick = binary[0x5E];
            Motion_Goal1 = binary[0x5F];
            Motion_Goal2 = binary[0x60];
            FaceOffset = binary[0x61] | binary[0x62] << 8;
            HairOffset = binary[0x63] | binary[0x64] << 8;
        }

        /// <summary>
        /// Writes the fields back into binary (the face and hair offsets are only read). Like ClsNumeration.update, a value that does not
        /// fit its byte, or a text that is not in its lists2008 list, throws.
        /// </summary>
        public void update()
        {
            putText(Encoding.Unicode.GetBytes(Nombre), 0, 32);
            putText(Encoding.ASCII.GetBytes(Camiseta), 0x20, 16);
            binary[0x30] = Convert.ToByte(Spacing);
            binary[0x31] = Convert.ToByte(Age);
            binary[0x32] = Convert.ToByte(Height);
            binary[0x33] = Convert.ToByte(Weight);
            binary[0x34] = Convert.ToByte(Nacionality);
            binary[0x35] = Convert.ToByte(Array.IndexOf(Lists.StrongerFoot, StrongerFoot));
            binary[0x36] = Convert.ToByte(Array.IndexOf(Lists.FavoriteSide, FavoriteSide));
            binary[0x37] = Convert.ToByte(Array.IndexOf(Lists.Injury, Injury));
            binary[0x38] = Convert.ToByte(Array.IndexOf(Lists.Positions, PositionRegistred));

            int bits = 0;
            for (int i = 0; i < 12; i++)
                if (positions[i]) bits |= 1 << i;
            binary[0x39] = (byte)bits;
            binary[0x3A] = (byte)(bits >> 8);

            bits = 0;
            for (int i = 0; i < 23; i++)
                if (specialabilities[i]) bits |= 1 << i;
            binary[0x3B] = (byte)bits;
            binary[0x3C] = (byte)(bits >> 8);
            binary[0x3D] = (byte)(bits >> 16);

            for (int i = 0; i < 29; i++)
                binary[0x3E + i] = Convert.ToByte(abilities[i]);

            binary[0x5B] = Convert.ToByte(Motion_Dribbling);
            binary[0x5C] = Convert.ToByte(Motion_FreeKick);
            binary[0x5D] = Convert.ToByte(Motion_PenaltyKick);
            binary[0x5E] = Convert.ToByte(Motion_DropKick);
            binary[0x5F] = Convert.ToByte(Motion_Goal1);
            binary[0x60] = Convert.ToByte(Motion_Goal2);
        }

        // A text longer than its field is cut; a shorter one is zero padded.
        private void putText(byte[] text, int offset, int size)
        {
            Array.Clear(binary, offset, size);
            Buffer.BlockCopy(text, 0, binary, offset, Math.Min(text.Length, size));
        }

        /// <summary>
        /// Takes a .Player file's bytes as this record and reloads the fields; the PlayerID and the
        /// team places stay, since they are not in the record.
        /// </summary>
        public void ImportFromBuffer(byte[] datos)
        {
            Buffer.BlockCopy(datos, 0, binary, 0, TOTAL_BYTES_REGISTRO);
            load();
        }
    }
}

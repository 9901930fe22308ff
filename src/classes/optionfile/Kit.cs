using System;

namespace SylaTra.classes.optionfile
{
    class Kit
    {
        string _radarcolor;
        string _editkitcolors;
        string _editnumberfontcolors;
        string _kitcollar;
        string _editkitstyles;
        string _font;
        string _fronnumberposition;
        string _shortnumberposition;
        string _flagposition;
        string _kitstyle;
        string _kitrelink;
        /// <summary>
        /// datos must hold at least 128 characters; each field is read from a fixed position.
        /// </summary>
        public Kit(char[] datos)
        {
            _radarcolor = ToHex(new string(datos, 8, 4).ToString());
            _editkitcolors = ToHex(new string(datos, 13, 56).ToString());
            _editnumberfontcolors = new string(datos, 69, 32).ToString();
            _kitcollar = new string(datos, 102, 1).ToString();
            _editkitstyles = new string(datos, 103, 9).ToString();
            _font = new string(datos, 114, 1).ToString();
            _fronnumberposition = new string(datos, 115, 1).ToString();
            _shortnumberposition = new string(datos, 116, 1).ToString();
            _flagposition = new string(datos, 119, 1).ToString();
            _kitstyle = new string(datos, 124, 1).ToString();
            _kitrelink = new string(datos, 126, 2).ToString();
        }
        /// <summary>
        /// Parses each character as one hex digit and appends its decimal value padded to two
        /// digits, so "A7" becomes "1007"; a non-hex character throws FormatException.
        /// </summary>
        string ToHex(string cad)
        {
            string tmp = "";
            for (int i = 0; i < cad.Length; i++)
            {
                tmp += Convert.ToInt32(Convert.ToChar((cad.Substring(i, 1))).ToString(), 16).ToString().PadLeft(2, '0');
            }
            return tmp;
        }
    }
}

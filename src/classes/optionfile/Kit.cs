/*
 * Reads a kit record from a char array at fixed offsets into eleven string fields, passing the
 * first two through ToHex; datos needs at least 128 chars or the string constructor throws.
 */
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
        public Kit(char[] datos)
        {
            _radarcolor = ToHex(new string(datos, 8, 4));
            _editkitcolors = ToHex(new string(datos, 13, 56));
            _editnumberfontcolors = new string(datos, 69, 32);
            _kitcollar = new string(datos, 102, 1);
            _editkitstyles = new string(datos, 103, 9);
            _font = new string(datos, 114, 1);
            _fronnumberposition = new string(datos, 115, 1);
            _shortnumberposition = new string(datos, 116, 1);
            _flagposition = new string(datos, 119, 1);
            _kitstyle = new string(datos, 124, 1);
            _kitrelink = new string(datos, 126, 2);
        }
        /// <summary>
        /// Each char is read as one hex digit and written as its decimal value padded to two
        /// digits, so "A3" becomes "1003" and the output is twice the input length; a non-hex char
        /// throws.
        /// </summary>
        string ToHex(string cad)
        {
            string tmp = "";
            for (int i = 0; i < cad.Length; i++)
            {
                tmp += Convert.ToInt32(cad.Substring(i, 1), 16).ToString().PadLeft(2, '0');
            }
            return tmp;
        }
    }
}

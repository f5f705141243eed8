/*
 * Converts text to and from a hex form of its UTF-16 little-endian bytes. TooHexSõne writes every
 * byte as two hex digits, and HexSõnest reads those pairs back into bytes and decodes them, so
 * each character becomes four digits.
 */
using System;
using System.Text;

namespace Sugupuu
{
    public class HEX
    {
        //-------------------------------------------------------------
        // Muutused eestikeelsete ja hex märkide vahel.
        // Juhuks kui hex märgid ei oleks iseendaga kooskõlas.
        // Hex string "H" on 48 00
        //-------------------------------------------------------------
        public static string TooHexSõne(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.Unicode.GetBytes(str))
            {
                // X2 pads to two uppercase digits, so a newline gives bytes 0A 00 and the text
                // "0A00". The fixed width is what lets HexSõnest slice the input every two
                // characters.
                sb.Append(b.ToString("X2"));
            }
            return (sb.ToString());
        }
        //-------------------------------------------------------------
        public static string HexSõnest(string strHexSõne)
        {
            string res;
            // Integer division drops an odd trailing digit: "4800A" yields two bytes and decodes
            // to "H".
            byte[] bytar = new byte[strHexSõne.Length / 2];
            for (int count = 0; count < bytar.Length; count++)
            {
                // Convert.ToByte with base 16 throws if a pair contains a non-hex character.
                var byteValue = Convert.ToByte(strHexSõne.Substring(count * 2, 2), 16);
                bytar[count] = byteValue;
            }
            res = Encoding.Unicode.GetString(bytar).ToString();
            return (res);
        }
    }
}

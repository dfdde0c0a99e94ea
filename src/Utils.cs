/*
 * Helpers for framed byte messages and a six-character numeric display. They compute a check byte,
 * turn raw bytes into an integer or ASCII, and convert between plain digit strings and padded,
 * signed display strings with a decimal point. The Formata methods pad with zeros, add a sign and
 * insert a point. The Desformata methods strip points and signs again, so a formatted value can be
 * turned back into bare digits. No method keeps state, so the methods can be called in any order.
 */
namespace TELVINOR
{
    using System;

    internal class Utils
    {
        /// <summary>
        /// XORs the bytes from index 4 through longitud inclusive, so the array needs at least
        /// longitud + 1 elements. A result below 0x20 is raised by 0x20; for example, bytes 0x01
        /// and 0x02 XOR to 0x03, which is returned as 0x23.
        /// </summary>
        public byte CalcularBCC(byte[] array_para_BCC, int longitud)
        {
            byte bcc = array_para_BCC[4];
            for (int i = 5; i <= longitud; i++)
            {
                bcc = (byte) (bcc ^ array_para_BCC[i]);
            }
            if (bcc < 0x20)
            {
                bcc = (byte) (bcc + 0x20);
            }
            return bcc;
        }

        /// <summary>
        /// Reads the bytes as one big-endian hex number: {0x01, 0x2C} gives "012C", which is 300.
        /// An empty array fails to parse, and more than four significant bytes overflow an int.
        /// </summary>
        public int Conversion_bytes(byte[] Input_byte)
        {
            string s = BitConverter.ToString(Input_byte);
            s = s.Replace("-", "");
            return int.Parse(s, System.Globalization.NumberStyles.HexNumber);
        }

        public string DesformataPantalla(string valorambpunt)
        {
            // Only '.' and '+' are removed, so a leading '-' survives.
            string str = valorambpunt.Replace(".", "");
            return str.Replace("+", "");
        }

        public string DesformataPantalla_Ret_Hys(string valorambpunt)
        {
            string str = valorambpunt.Replace(".", "");
            str = str.Replace("+", "");
            return str.Replace("-", "");
        }

        /// <summary>
        /// Builds a signed six-character value and then inserts the point puntdecimal places from
        /// the right. For example, "123" with 2 becomes "00123", then "+00123", then "+001.23". Six
        /// characters with no sign, or more than six, give "ERROR".
        /// </summary>
        public string FormataPantallaString(string valorsensepunt, int puntdecimal)
        {
            int num = valorsensepunt.Length;
            if (num > 6)
            {
                return "ERROR";
            }
            if ((num == 6) && !valorsensepunt.Contains("-") && !valorsensepunt.Contains("+"))
            {
                return "ERROR";
            }
            // Negative values get zeros after the sign: "-45" with 1 becomes "-00045", then
            // "-0004.5".
            if (valorsensepunt.Contains("-"))
            {
                while (num < 6)
                {
                    valorsensepunt = valorsensepunt.Insert(1, "0");
                    num++;
                }
            }
            else
            {
                while (num < 5)
                {
                    valorsensepunt = valorsensepunt.Insert(0, "0");
                    num++;
                }
            }
            if ((num == 5) && !valorsensepunt.Contains("-"))
            {
                valorsensepunt = valorsensepunt.Insert(0, "+");
                num = valorsensepunt.Length;
            }
            return valorsensepunt.Insert(num - puntdecimal, ".");
        }

        /// <summary>
        /// Unsigned variant that pads to five digits: "7" with 1 becomes "0000.7".
        /// </summary>
        public string FormataPantallaString_Hys(string valorsensepunt, int puntdecimal)
        {
            int length = valorsensepunt.Length;
            while (length < 5)
            {
                valorsensepunt = valorsensepunt.Insert(0, "0");
                length++;
            }
            return valorsensepunt.Insert(length - puntdecimal, ".");
        }

        /// <summary>
        /// Pads to two digits plus a sign: "-5" becomes "-05", and "7" becomes "+07".
        /// </summary>
        public string FormataPantallaString_Offset(string valorsensepunt)
        {
            int num = valorsensepunt.Length;
            if ((num < 3) && valorsensepunt.Contains("-"))
            {
                while (num < 3)
                {
                    valorsensepunt = valorsensepunt.Insert(1, "0");
                    num++;
                }
            }
            else
            {
                while (num < 2)
                {
                    valorsensepunt = valorsensepunt.Insert(0, "0");
                    num++;
                }
            }
            if (!valorsensepunt.Contains("-"))
            {
                valorsensepunt = valorsensepunt.Insert(0, "+");
            }
            return valorsensepunt;
        }

        /// <summary>
        /// Always places one decimal: "12" becomes "0001.2".
        /// </summary>
        public string FormataPantallaString_Ret(string valorsensepunt)
        {
            int length = valorsensepunt.Length;
            while (length < 5)
            {
                valorsensepunt = valorsensepunt.Insert(0, "0");
                length++;
            }
            return valorsensepunt.Insert(length - 1, ".");
        }

        /// <summary>
        /// Pads the magnitude to five digits and then puts the sign back, so -42 becomes "-00042".
        /// </summary>
        public string Num_Tractat_Omplir0(int valor)
        {
            bool negativo = valor < 0;
            string str = valor.ToString();
            str = str.Replace("-", "");
            if (negativo)
            {
                while (str.Length < 5)
                {
                    str = "0" + str;
                }
                return ("-" + str);
            }
            while (str.Length < 5)
            {
                str = "0" + str;
            }
            return str;
        }

        /// <summary>
        /// Removes up to four leading zeros but keeps a zero that sits just before the point:
        /// "0000.7" becomes "0.7", and "0001.2" becomes "1.2". The sign comes from num_valor, not
        /// from the text. Strings shorter than two characters make Substring throw.
        /// </summary>
        public string Num_Tractat_Treure0(string valor_display, int num_valor)
        {
            if (num_valor < 0)
            {
                valor_display = valor_display.Replace("-", "");
                for (int i = 0; i < 4; i++)
                {
                    if ((valor_display.Substring(0, 1) == "0") && (valor_display.Substring(1, 1) != "."))
                    {
                        valor_display = valor_display.Remove(0, 1);
                    }
                }
                return ("-" + valor_display);
            }
            for (int j = 0; j < 4; j++)
            {
                if ((valor_display.Substring(0, 1) == "0") && (valor_display.Substring(1, 1) != "."))
                {
                    valor_display = valor_display.Remove(0, 1);
                }
            }
            return valor_display;
        }

        public string Punto_Decimal(string valor_display, byte[] Input_byte)
        {
            string enteros;
            string decimales;
            // The first byte is the decimal count, from 0 to 4, so "12345" with 2 becomes
            // "123.45". Any other count returns an empty string.
            switch (Input_byte[0])
            {
                case 0:
                    return valor_display;

                case 1:
                    enteros = valor_display.Substring(0, valor_display.Length - 1);
                    decimales = valor_display.Remove(0, valor_display.Length - 1);
                    return enteros + "." + decimales;

                case 2:
                    enteros = valor_display.Substring(0, valor_display.Length - 2);
                    decimales = valor_display.Remove(0, valor_display.Length - 2);
                    return enteros + "." + decimales;

                case 3:
                    enteros = valor_display.Substring(0, valor_display.Length - 3);
                    decimales = valor_display.Remove(0, valor_display.Length - 3);
                    return enteros + "." + decimales;

                case 4:
                    enteros = valor_display.Substring(0, valor_display.Length - 4);
                    decimales = valor_display.Remove(0, valor_display.Length - 4);
                    return enteros + "." + decimales;
            }
            return "";
        }

        public byte[] StrToByteArray(string str)
        {
            // ASCII encoding gives one byte per character and turns characters outside ASCII into
            // '?'.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        public string TreuDecimal(string valorambpunt)
        {
            return valorambpunt.Replace(",", "");
        }
    }
}

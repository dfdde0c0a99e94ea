/*
 * Maps named fields onto fixed offsets of the 256-byte configuration. Most fields are ASCII text:
 * one-character codes, a four-character offset and code, three-digit numbers and five-character
 * setpoint values; three raw lock bytes sit beside them. Getters read whichever array the caller
 * passes, but every setter writes into Principal.arrayConf, through putTexto or a direct index.
 * Numeric setters strip the box text down, parse it with Digitos and pad it back to the field
 * width, and putTexto rejects any result whose length differs from the field.
 */
using System;
using System.Globalization;
using System.Text;

namespace TELVINOR
{
    /// <summary>
    /// Reads and writes the fields of the 256-byte configuration array. Each get reads the array
    /// it is given; each put writes into Principal.arrayConf and throws when the value does not
    /// fit its field.
    /// </summary>
    class TractaConf
    {
        /// <summary>
        /// Byte offsets into the array. OFFSET spans 108 to 111, the FLO fields take three bytes
        /// each from 112, 115 and 118, the lock bytes take 123 to 125 and CODIGO spans 126 to 129,
        /// so neighbouring fields touch without overlapping.
        /// </summary>
        const int ENTRADA = 100, UNIDAD = 101, TIPO_PROCESO = 102, INPUT_ERROR = 103, TIPO_TEMP = 104,
            TIPO_LOAD = 105, RES = 106, TIPO_TC = 107, OFFSET = 108, FLO1 = 112, FLO2 = 115, FLO3 = 118,
            BLOQUEO1 = 123, BLOQUEO2 = 124, BLOQUEO3 = 125, CODIGO = 126, SETPOINTS = 182;

        // Each setpoint has six one-byte codes from SETPOINTS + 6 * (n - 1), in this order.
        const int ONOFF = 0, COMP = 1, HILO = 2, ACT = 3, NO_NC = 4, COLOR = 5;

        /// <summary>
        /// Encoding.ASCII gives one character per byte, so the result is always longitud characters
        /// long.
        /// </summary>
        string getTexto(byte[] configs, int posicion, int longitud)
        {
            return Encoding.ASCII.GetString(configs, posicion, longitud);
        }

        void putTexto(string valor, int posicion, int longitud)
        {
            // The length is counted in characters. A null value gets this ArgumentException rather
            // than a NullReferenceException.
            if (valor == null || valor.Length != longitud)
            {
                throw new ArgumentException("El valor no cabe en el campo", nameof(valor));
            }
            // Encoding.ASCII turns any non-ASCII character into '?', one byte each, so bytes has
            // exactly longitud bytes and the copy cannot run past it.
            byte[] bytes = Encoding.ASCII.GetBytes(valor);
            Array.Copy(bytes, 0, Principal.arrayConf, posicion, longitud);
        }

        /// <summary>
        /// Setpoints are numbered from 1: setpoint 3's HILO code is at 182 + 6 * 2 + 2 = 196, and
        /// setpoint 4's COLOR, the last code, is at 182 + 18 + 5 = 205.
        /// </summary>
        string getCodigoSP(byte[] configs, int setpoint, int campo)
        {
            return getTexto(configs, SETPOINTS + 6 * (setpoint - 1) + campo, 1);
        }

        void putCodigoSP(string valor, int setpoint, int campo)
        {
            putTexto(valor, SETPOINTS + 6 * (setpoint - 1) + campo, 1);
        }

        /// <summary>
        /// Only digits count as a number here: no sign, space or separator.
        /// </summary>
        int Digitos(string valor)
        {
            // NumberStyles.None rejects signs and spaces, so callers remove the sign before
            // calling. For example, "042" gives 42 and "-42" throws FormatException. An empty
            // string also throws FormatException, and more digits than an int holds throw
            // OverflowException.
            return int.Parse(valor, NumberStyles.None, CultureInfo.InvariantCulture);
        }

        public string getEntrada(byte[] configs) { return getTexto(configs, ENTRADA, 1); }
        public string getUnidad(byte[] configs) { return getTexto(configs, UNIDAD, 1); }
        public string getTipo_Proceso(byte[] configs) { return getTexto(configs, TIPO_PROCESO, 1); }
        public string getInputError(byte[] configs) { return getTexto(configs, INPUT_ERROR, 1); }
        public string getTipo_Temp(byte[] configs) { return getTexto(configs, TIPO_TEMP, 1); }
        public string getTipo_Load(byte[] configs) { return getTexto(configs, TIPO_LOAD, 1); }
        public string getRes(byte[] configs) { return getTexto(configs, RES, 1); }
        public string getTipo_TC(byte[] configs) { return getTexto(configs, TIPO_TC, 1); }

        /// <summary>
        /// Each of these needs exactly one character, such as "3"; an empty string or "12" throws
        /// ArgumentException.
        /// </summary>
        public void putEntrada(string valor) { putTexto(valor, ENTRADA, 1); }
        public void putUnidad(string valor) { putTexto(valor, UNIDAD, 1); }
        public void putTipo_Proceso(string valor) { putTexto(valor, TIPO_PROCESO, 1); }
        public void putInputError(string valor) { putTexto(valor, INPUT_ERROR, 1); }
        public void putTipo_Temp(string valor) { putTexto(valor, TIPO_TEMP, 1); }
        public void putTipo_Load(string valor) { putTexto(valor, TIPO_LOAD, 1); }
        public void putRes(string valor) { putTexto(valor, RES, 1); }
        public void putTipo_TC(string valor) { putTexto(valor, TIPO_TC, 1); }

        /// <summary>
        /// A sign and three digits, "+005" or "-199".
        /// </summary>
        public string getOffset(byte[] configs) { return getTexto(configs, OFFSET, 4); }

        /// <summary>
        /// Takes the masked box text, with or without point, comma or plus: "+00.5" and "5" are
        /// both stored as "+005".
        /// </summary>
        public void putOffset(string valor)
        {
            // For example, "+00.5" becomes "005" and "-1.99" becomes "-199". A minus that is not
            // the first character stays in the text and makes Digitos throw.
            string limpio = valor.Replace(".", "").Replace(",", "").Replace("+", "").Replace(" ", "");
            bool negativo = limpio.StartsWith("-");
            int numero = Digitos(negativo ? limpio.Substring(1) : limpio);
            // Values above 999 would also fail the length check in putTexto; this check makes them
            // fail with ArgumentOutOfRangeException instead. For example, "+100.0" becomes 1000
            // and is rejected here.
            if (numero > 999)
            {
                throw new ArgumentOutOfRangeException(nameof(valor));
            }
            // For example, 5 gives "+005". Input "-0" keeps its minus and is stored as "-000".
            putTexto((negativo ? "-" : "+") + numero.ToString("D3"), OFFSET, 4);
        }

        /// <summary>
        /// The field must hold three ASCII digits. The factory array's "000" reads as 0, and any
        /// other byte in the field throws FormatException.
        /// </summary>
        public int getFlo1(byte[] configs) { return Digitos(getTexto(configs, FLO1, 3)); }
        public int getFlo2(byte[] configs) { return Digitos(getTexto(configs, FLO2, 3)); }
        public int getFlo3(byte[] configs) { return Digitos(getTexto(configs, FLO3, 3)); }
        /// <summary>
        /// D3 pads to three digits, so only 0 to 999 fit. 1000 gives "1000" and -5 gives "-005";
        /// both are four characters, and putTexto throws.
        /// </summary>
        public void putFlo1(int valor) { putTexto(valor.ToString("D3"), FLO1, 3); }
        public void putFlo2(int valor) { putTexto(valor.ToString("D3"), FLO2, 3); }
        public void putFlo3(int valor) { putTexto(valor.ToString("D3"), FLO3, 3); }

        /// <summary>
        /// The lock bytes are returned raw, not decoded as ASCII; the factory value is 0.
        /// </summary>
        public byte getBloqueo1(byte[] configs) { return configs[BLOQUEO1]; }
        public byte getBloqueo2(byte[] configs) { return configs[BLOQUEO2]; }
        public byte getBloqueo3(byte[] configs) { return configs[BLOQUEO3]; }

        /// <summary>
        /// The lock dialog packs its eight bits into element 0 of the array it passes.
        /// </summary>
        public void putBloqueo1(byte[] bits) { Principal.arrayConf[BLOQUEO1] = bits[0]; }
        /// <summary>
        /// Only bits[0] is used; an empty array throws IndexOutOfRangeException.
        /// </summary>
        public void putBloqueo2(byte[] bits) { Principal.arrayConf[BLOQUEO2] = bits[0]; }
        public void putBloqueo3(byte[] bits) { Principal.arrayConf[BLOQUEO3] = bits[0]; }

        /// <summary>
        /// Four ASCII characters, "0000" in the factory array.
        /// </summary>
        public string getCodigo(byte[] configs) { return getTexto(configs, CODIGO, 4); }

        /// <summary>
        /// A setpoint value as stored: five digits, "00042", or a minus and four digits, "-0042".
        /// </summary>
        public string get5bytes(byte[] configs, int posicion) { return getTexto(configs, posicion, 5); }

        /// <summary>
        /// Takes the value as the box shows it, "+000.42" or "-000.42", and stores its digits.
        /// </summary>
        public void put5bytes(string valor, int posicion)
        {
            // DesformataPantalla is expected to leave only an optional leading minus and digits;
            // anything else reaching Digitos throws FormatException.
            string limpio = new Utils().DesformataPantalla(valor);
            bool negativo = limpio.StartsWith("-");
            int numero = Digitos(negativo ? limpio.Substring(1) : limpio);
            // A positive value gets five digits and a negative one a minus and four. So 42 gives
            // "00042" and -42 gives "-0042". A positive value above 99999 or a negative one below
            // -9999 comes out six characters long, and putTexto throws.
            string texto = negativo ? "-" + numero.ToString("D4") : numero.ToString("D5");
            putTexto(texto, posicion, 5);
        }

        /// <summary>
        /// A delay or hysteresis, five digits with no point.
        /// </summary>
        public string getValorRETHISSPn(byte[] configs, int posicion) { return getTexto(configs, posicion, 5); }

        public void putValorRHSetpointn(string valor, int posicion)
        {
            // The point is dropped, not moved: "12.5" and "1.25" both become "00125". A sign makes
            // Digitos throw, and more than five digits fail putTexto.
            putTexto(Digitos(valor.Replace(".", "")).ToString("D5"), posicion, 5);
        }

        /// <summary>
        /// Setpoints 1 to 4, one getter for each of the six one-byte codes; each returns a single
        /// ASCII character.
        /// </summary>
        public string getONOFFSP1(byte[] configs) { return getCodigoSP(configs, 1, ONOFF); }
        public string getONOFFSP2(byte[] configs) { return getCodigoSP(configs, 2, ONOFF); }
        public string getONOFFSP3(byte[] configs) { return getCodigoSP(configs, 3, ONOFF); }
        public string getONOFFSP4(byte[] configs) { return getCodigoSP(configs, 4, ONOFF); }
        public string getCOMPSP1(byte[] configs) { return getCodigoSP(configs, 1, COMP); }
        public string getCOMPSP2(byte[] configs) { return getCodigoSP(configs, 2, COMP); }
        public string getCOMPSP3(byte[] configs) { return getCodigoSP(configs, 3, COMP); }
        public string getCOMPSP4(byte[] configs) { return getCodigoSP(configs, 4, COMP); }
        public string getHILOSP1(byte[] configs) { return getCodigoSP(configs, 1, HILO); }
        public string getHILOSP2(byte[] configs) { return getCodigoSP(configs, 2, HILO); }
        public string getHILOSP3(byte[] configs) { return getCodigoSP(configs, 3, HILO); }
        public string getHILOSP4(byte[] configs) { return getCodigoSP(configs, 4, HILO); }
        public string getACTSP1(byte[] configs) { return getCodigoSP(configs, 1, ACT); }
        public string getACTSP2(byte[] configs) { return getCodigoSP(configs, 2, ACT); }
        public string getACTSP3(byte[] configs) { return getCodigoSP(configs, 3, ACT); }
        public string getACTSP4(byte[] configs) { return getCodigoSP(configs, 4, ACT); }
        public string getNO_NCSP1(byte[] configs) { return getCodigoSP(configs, 1, NO_NC); }
        public string getNO_NCSP2(byte[] configs) { return getCodigoSP(configs, 2, NO_NC); }
        public string getNO_NCSP3(byte[] configs) { return getCodigoSP(configs, 3, NO_NC); }
        public string getNO_NCSP4(byte[] configs) { return getCodigoSP(configs, 4, NO_NC); }
        public string getColorAlSP1(byte[] configs) { return getCodigoSP(configs, 1, COLOR); }
        public string getColorAlSP2(byte[] configs) { return getCodigoSP(configs, 2, COLOR); }
        public string getColorAlSP3(byte[] configs) { return getCodigoSP(configs, 3, COLOR); }
        public string getColorAlSP4(byte[] configs) { return getCodigoSP(configs, 4, COLOR); }

        /// <summary>
        /// The matching setters for the six codes of setpoints 1 to 4; each takes exactly one
        /// character.
        /// </summary>
        public void putONOFFSP1(string valor) { putCodigoSP(valor, 1, ONOFF); }
        public void putONOFFSP2(string valor) { putCodigoSP(valor, 2, ONOFF); }
        public void putONOFFSP3(string valor) { putCodigoSP(valor, 3, ONOFF); }
        public void putONOFFSP4(string valor) { putCodigoSP(valor, 4, ONOFF); }
        public void putCOMPSP1(string valor) { putCodigoSP(valor, 1, COMP); }
        public void putCOMPSP2(string valor) { putCodigoSP(valor, 2, COMP); }
        public void putCOMPSP3(string valor) { putCodigoSP(valor, 3, COMP); }
        public void putCOMPSP4(string valor) { putCodigoSP(valor, 4, COMP); }
        public void putHILOSP1(string valor) { putCodigoSP(valor, 1, HILO); }
        public void putHILOSP2(string valor) { putCodigoSP(valor, 2, HILO); }
        public void putHILOSP3(string valor) { putCodigoSP(valor, 3, HILO); }
        public void putHILOSP4(string valor) { putCodigoSP(valor, 4, HILO); }
        public void putACTSP1(string valor) { putCodigoSP(valor, 1, ACT); }
        public void putACTSP2(string valor) { putCodigoSP(valor, 2, ACT); }
        public void putACTSP3(string valor) { putCodigoSP(valor, 3, ACT); }
        public void putACTSP4(string valor) { putCodigoSP(valor, 4, ACT); }
        public void putNO_NCSP1(string valor) { putCodigoSP(valor, 1, NO_NC); }
        public void putNO_NCSP2(string valor) { putCodigoSP(valor, 2, NO_NC); }
        public void putNO_NCSP3(string valor) { putCodigoSP(valor, 3, NO_NC); }
        public void putNO_NCSP4(string valor) { putCodigoSP(valor, 4, NO_NC); }
        public void putColorAlSP1(string valor) { putCodigoSP(valor, 1, COLOR); }
        public void putColorAlSP2(string valor) { putCodigoSP(valor, 2, COLOR); }
        public void putColorAlSP3(string valor) { putCodigoSP(valor, 3, COLOR); }
        public void putColorAlSP4(string valor) { putCodigoSP(valor, 4, COLOR); }
    }
}

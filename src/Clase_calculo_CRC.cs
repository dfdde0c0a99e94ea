using System;

namespace TELVINOR
{
    class Clase_calculo_CRC
    {
        /// <summary>
        /// CRC-16/MODBUS of the bytes that a hex text spells (dashes allowed, as from
        /// BitConverter.ToString), returned low byte first, the order it goes on the wire.
        /// </summary>
        public byte[] calculo_crc_metodo_String(string Trama)
        {
            string hex = Trama.Replace("-", "");
            ushort crc = 0xFFFF;
            for (int i = 0; i + 1 < hex.Length; i += 2)
            {
                crc ^= Convert.ToByte(hex.Substring(i, 2), 16);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new byte[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
    }
}

using System;
using System.Configuration;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace TELVINOR
{
    /// <summary>
    /// Reads and writes the 256-byte configuration over Modbus TCP, Modbus RTU or ISO 1745. The
    /// array travels as 128 holding registers in two blocks of 64; ISO 1745 sends it whole.
    /// </summary>
    class Clase_Comunicacions
    {
        public static string Protocolo = ConfigurationManager.AppSettings["Protocolo"];
        public static int ID = 1;

        /// <summary>
        /// The address each serial protocol puts in its frames, set by TractaID from ID.
        /// </summary>
        public static byte Direccion_Modbus = 1;
        public static byte[] Direccion_ISO = { 0x30, 0x31 };

        const int BLOQUE = 0x40;
        const byte EOT = 0x04, ENQ = 0x05, STX = 0x02, ETX = 0x03;

        Clase_Control_Repuesta Control = new Clase_Control_Repuesta();
        Clase_calculo_CRC Crc = new Clase_calculo_CRC();

        public void TractaID()
        {
            Direccion_Modbus = (byte)ID;
            Direccion_ISO = Encoding.ASCII.GetBytes((ID % 100).ToString("D2"));
        }

        /// <summary>
        /// Reads the configuration from the device; on failure shows why and returns null.
        /// </summary>
        public byte[] lee_Configuracio()
        {
            try
            {
                return Leer();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Clase_Var_Static.Error_de_conexion.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Writes the configuration to the device; on failure shows why.
        /// </summary>
        public void envia_Configuracio(byte[] conf)
        {
            try
            {
                Escribir(conf);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Clase_Var_Static.Error_de_envio.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The exchange beneath lee_Configuracio: returns the 256 bytes or throws with the text to
        /// show.
        /// </summary>
        internal byte[] Leer()
        {
            Clase_Var_Static.Metodo_Mensage_Error = "";
            byte[] conf = new byte[256];
            try
            {
                switch (Protocolo)
                {
                    case "Modbus TCP":
                        for (int bloque = 0; bloque < 2; bloque++)
                        {
                            byte[] datos = Tcp(Pdu(0x03, bloque, null));
                            Comprobar(datos.Length == 2 * BLOQUE);
                            Array.Copy(datos, 0, conf, 2 * BLOQUE * bloque, 2 * BLOQUE);
                        }
                        break;

                    case "Modbus RTU":
                        for (int bloque = 0; bloque < 2; bloque++)
                        {
                            byte[] respuesta = Serie(Rtu(Pdu(0x03, bloque, null)), 5 + 2 * BLOQUE);
                            string hex = BitConverter.ToString(respuesta);
                            Comprobar(respuesta.Length >= 3 && Control.Control_Repuesta_Tipo_Terminal(hex) && Control.Control_Repuesta_Lectura_Modbus(hex, BLOQUE));
                            Array.Copy(respuesta, 3, conf, 2 * BLOQUE * bloque, 2 * BLOQUE);
                        }
                        break;

                    case "ISO 1745":
                        byte[] trama = Serie(new byte[] { EOT, Direccion_ISO[0], Direccion_ISO[1], ENQ }, 262);
                        Comprobar(trama.Length == 262 && trama[3] == STX && trama[260] == ETX && trama[261] == new Utils().CalcularBCC(trama, 260));
                        Array.Copy(trama, 4, conf, 0, 256);
                        break;

                    default:
                        throw new InvalidOperationException();
                }
            }
            catch (Exception)
            {
                throw new Exception(Clase_Var_Static.Error_de_conexion.Item1 + Clase_Var_Static.Metodo_Mensage_Error);
            }
            return conf;
        }

        /// <summary>
        /// The exchange beneath envia_Configuracio: returns when the device has taken the whole
        /// array, or throws with the text to show.
        /// </summary>
        internal void Escribir(byte[] conf)
        {
            Clase_Var_Static.Metodo_Mensage_Error = "";
            try
            {
                switch (Protocolo)
                {
                    case "Modbus TCP":
                        for (int bloque = 0; bloque < 2; bloque++)
                        {
                            byte[] respuesta = Tcp(Pdu(0x10, bloque, conf));
                            Comprobar(!(respuesta.Length == 1 && respuesta[0] == 255));
                        }
                        break;

                    case "Modbus RTU":
                        for (int bloque = 0; bloque < 2; bloque++)
                        {
                            byte[] respuesta = Serie(Rtu(Pdu(0x10, bloque, conf)), 8);
                            Comprobar(Control.Control_Repuesta_Escritura_Modbus(BitConverter.ToString(respuesta)));
                        }
                        break;

                    case "ISO 1745":
                        byte[] trama = new byte[262];
                        trama[0] = EOT;
                        trama[1] = Direccion_ISO[0];
                        trama[2] = Direccion_ISO[1];
                        trama[3] = STX;
                        Array.Copy(conf, 0, trama, 4, 256);
                        trama[260] = ETX;
                        trama[261] = new Utils().CalcularBCC(trama, 260);
                        Comprobar(Control.Control_Repuesta_ISO1745(BitConverter.ToString(Serie(trama, 3))));
                        break;

                    default:
                        throw new InvalidOperationException();
                }
            }
            catch (Exception)
            {
                throw new Exception(Clase_Var_Static.Error_de_envio.Item1 + Clase_Var_Static.Metodo_Mensage_Error);
            }
        }

        static void Comprobar(bool valido)
        {
            if (!valido)
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Function, start register and count of one block; a write (0x10) adds the byte count
        /// and the block's 128 bytes.
        /// </summary>
        static byte[] Pdu(byte funcion, int bloque, byte[] conf)
        {
            int inicio = BLOQUE * bloque;
            byte[] pdu = new byte[funcion == 0x10 ? 6 + 2 * BLOQUE : 5];
            pdu[0] = funcion;
            pdu[1] = (byte)(inicio >> 8);
            pdu[2] = (byte)inicio;
            pdu[3] = 0;
            pdu[4] = BLOQUE;
            if (funcion == 0x10)
            {
                pdu[5] = 2 * BLOQUE;
                Array.Copy(conf, 2 * inicio, pdu, 6, 2 * BLOQUE);
            }
            return pdu;
        }

        /// <summary>
        /// Sends the PDU behind an MBAP header through Client and returns what Client gives back.
        /// </summary>
        static byte[] Tcp(byte[] pdu)
        {
            byte[] trama = new byte[7 + pdu.Length];
            trama[5] = (byte)(pdu.Length + 1);
            trama[4] = (byte)((pdu.Length + 1) >> 8);
            trama[6] = (byte)Client.ID;
            Array.Copy(pdu, 0, trama, 7, pdu.Length);
            Client cliente = new Client();
            Comprobar(cliente.Connect() == "");
            return cliente.Write_Read(trama);
        }

        byte[] Rtu(byte[] pdu)
        {
            byte[] trama = new byte[pdu.Length + 3];
            trama[0] = Direccion_Modbus;
            Array.Copy(pdu, 0, trama, 1, pdu.Length);
            byte[] crc = Crc.calculo_crc_metodo_String(BitConverter.ToString(trama, 0, pdu.Length + 1));
            trama[pdu.Length + 1] = crc[0];
            trama[pdu.Length + 2] = crc[1];
            return trama;
        }

        /// <summary>
        /// Sends a frame on the Puerto port, 9600 8N1, and reads until the expected length, a
        /// Modbus exception frame, or a second of silence.
        /// </summary>
        static byte[] Serie(byte[] trama, int esperado)
        {
            using (SerialPort puerto = new SerialPort(ConfigurationManager.AppSettings["Puerto"], 9600, Parity.None, 8, StopBits.One))
            {
                puerto.ReadTimeout = 1000;
                puerto.Open();
                puerto.DiscardInBuffer();
                puerto.Write(trama, 0, trama.Length);
                byte[] respuesta = new byte[esperado];
                int leidos = 0;
                try
                {
                    while (leidos < esperado)
                    {
                        leidos += puerto.Read(respuesta, leidos, esperado - leidos);
                        if (Protocolo == "Modbus RTU" && leidos == 5 && (respuesta[1] & 0x80) != 0)
                        {
                            break;
                        }
                    }
                }
                catch (TimeoutException)
                {
                }
                Array.Resize(ref respuesta, leidos);
                return respuesta;
            }
        }
    }
}

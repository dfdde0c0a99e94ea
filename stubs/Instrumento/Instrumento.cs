// STAND-IN for the panel instrument, which this project does not have. It is not the device's
// firmware: it only keeps the 256-byte configuration in a file and answers the three protocols
// the configuration program speaks (Modbus TCP on 127.0.0.1:502; Modbus RTU and ISO 1745 on a
// serial path) so that the program can be run and tested against it.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Instrumento
{
    public class Instrumento
    {
        const int REGISTROS = 128;
        readonly string archivo;
        readonly int id;
        readonly object cerrojo = new object();

        public Instrumento(string archivo, int id)
        {
            this.archivo = archivo;
            this.id = id;
            if (!File.Exists(archivo))
            {
                byte[] fabrica = new byte[2 * REGISTROS];
                for (int i = 0; i < fabrica.Length; i++)
                {
                    fabrica[i] = (byte)(i >= 123 && i <= 125 ? 0 : 0x30);
                }
                File.WriteAllBytes(archivo, fabrica);
            }
        }

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("uso: Instrumento.exe MEMORIA [RUTA_SERIE [ID]]");
                Environment.Exit(2);
            }
            Instrumento instrumento = new Instrumento(args[0], args.Length > 2 ? int.Parse(args[2]) : 1);
            if (args.Length > 1)
            {
                new Thread(() => instrumento.ServirSerie(args[1])) { IsBackground = true }.Start();
            }
            instrumento.ServirTcp(IPAddress.Loopback, 502);
        }

        /// <summary>
        /// Answers one Modbus PDU (function, data) on the memory file: 03 reads registers, 16
        /// writes them; exception 01 for another function, 02 for registers out of range.
        /// </summary>
        public byte[] Modbus(byte[] pdu, string origen)
        {
            lock (cerrojo)
            {
                byte funcion = pdu[0];
                if (funcion != 0x03 && funcion != 0x10)
                {
                    Console.WriteLine("{0}: función {1:X2} no admitida", origen, funcion);
                    return new byte[] { (byte)(funcion | 0x80), 0x01 };
                }
                int inicio = pdu.Length >= 5 ? (pdu[1] << 8) | pdu[2] : -1;
                int cantidad = pdu.Length >= 5 ? (pdu[3] << 8) | pdu[4] : 0;
                // This stub accepts any count from 1 up to the end of its 128 registers and
                // answers exception 02 for every bad request. The Modbus application protocol
                // limits a read to 125 registers and a write to 123, and answers a bad quantity or
                // byte count with exception 03.
                bool fuera = inicio < 0 || cantidad == 0 || inicio + cantidad > REGISTROS
                    || (funcion == 0x10 && (pdu.Length < 6 + 2 * cantidad || pdu[5] != 2 * cantidad));
                Console.WriteLine("{0}: función {1:X2}, registros {2} a {3}{4}", origen, funcion, inicio, inicio + cantidad - 1, fuera ? ", fuera de rango" : "");
                if (fuera)
                {
                    return new byte[] { (byte)(funcion | 0x80), 0x02 };
                }
                byte[] memoria = File.ReadAllBytes(archivo);
                if (funcion == 0x03)
                {
                    byte[] respuesta = new byte[2 + 2 * cantidad];
                    respuesta[0] = funcion;
                    respuesta[1] = (byte)(2 * cantidad);
                    Array.Copy(memoria, 2 * inicio, respuesta, 2, 2 * cantidad);
                    return respuesta;
                }
                Array.Copy(pdu, 6, memoria, 2 * inicio, 2 * cantidad);
                File.WriteAllBytes(archivo, memoria);
                byte[] eco = new byte[5];
                Array.Copy(pdu, eco, 5);
                return eco;
            }
        }

        public void ServirTcp(IPAddress direccion, int puerto)
        {
            TcpListener escucha = new TcpListener(direccion, puerto);
            escucha.Start();
            Console.WriteLine("Modbus TCP en {0}:{1}", direccion, puerto);
            while (true)
            {
                TcpClient cliente = escucha.AcceptTcpClient();
                new Thread(() => AtenderTcp(cliente)) { IsBackground = true }.Start();
            }
        }

        void AtenderTcp(TcpClient cliente)
        {
            using (cliente)
            using (NetworkStream flujo = cliente.GetStream())
            {
                try
                {
                    byte[] cabecera = new byte[7];
                    while (LeerTodo(flujo, cabecera))
                    {
                        byte[] pdu = new byte[((cabecera[4] << 8) | cabecera[5]) - 1];
                        if (!LeerTodo(flujo, pdu))
                        {
                            return;
                        }
                        byte[] respuesta = Modbus(pdu, "Modbus TCP");
                        byte[] trama = new byte[7 + respuesta.Length];
                        Array.Copy(cabecera, trama, 4);
                        trama[4] = (byte)((respuesta.Length + 1) >> 8);
                        trama[5] = (byte)(respuesta.Length + 1);
                        trama[6] = cabecera[6];
                        Array.Copy(respuesta, 0, trama, 7, respuesta.Length);
                        flujo.Write(trama, 0, trama.Length);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static bool LeerTodo(Stream flujo, byte[] destino)
        {
            int leidos = 0;
            while (leidos < destino.Length)
            {
                int n = flujo.Read(destino, leidos, destino.Length - leidos);
                if (n == 0)
                {
                    return false;
                }
                leidos += n;
            }
            return true;
        }

        /// <summary>
        /// Reads frames from the serial path, each ended by 50 ms of silence, and answers those
        /// addressed to this ID: ISO 1745 when the frame starts with EOT, Modbus RTU otherwise.
        /// </summary>
        public void ServirSerie(string ruta)
        {
            // Reading and writing go through two streams: one FileStream shared by the reading
            // thread and the answers loses its state when a frame comes in during an answer.
            FileStream linea = new FileStream(ruta, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            FileStream escritura = new FileStream(ruta, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            BlockingCollection<byte> recibidos = new BlockingCollection<byte>();
            new Thread(() =>
            {
                byte[] uno = new byte[1];
                while (linea.Read(uno, 0, 1) == 1)
                {
                    recibidos.Add(uno[0]);
                }
            }) { IsBackground = true }.Start();
            Console.WriteLine("Modbus RTU e ISO 1745 en {0}, ID {1}", ruta, id);
            while (true)
            {
                MemoryStream trama = new MemoryStream();
                trama.WriteByte(recibidos.Take());
                byte b;
                while (recibidos.TryTake(out b, 50))
                {
                    trama.WriteByte(b);
                }
                byte[] respuesta = trama.GetBuffer()[0] == 0x04 ? Iso1745(trama.ToArray()) : Rtu(trama.ToArray());
                if (respuesta != null)
                {
                    escritura.Write(respuesta, 0, respuesta.Length);
                    escritura.Flush();
                }
            }
        }

        byte[] Rtu(byte[] trama)
        {
            if (trama.Length < 4 || Crc(trama, trama.Length - 2) != (trama[trama.Length - 2] | trama[trama.Length - 1] << 8))
            {
                Console.WriteLine("Modbus RTU: trama de {0} bytes sin CRC válido, sin respuesta", trama.Length);
                return null;
            }
            if (trama[0] != id)
            {
                Console.WriteLine("Modbus RTU: para el ID {0}, sin respuesta", trama[0]);
                return null;
            }
            byte[] pdu = new byte[trama.Length - 3];
            Array.Copy(trama, 1, pdu, 0, pdu.Length);
            byte[] respuesta = Modbus(pdu, "Modbus RTU");
            byte[] salida = new byte[respuesta.Length + 3];
            salida[0] = trama[0];
            Array.Copy(respuesta, 0, salida, 1, respuesta.Length);
            int crc = Crc(salida, respuesta.Length + 1);
            salida[respuesta.Length + 1] = (byte)crc;
            salida[respuesta.Length + 2] = (byte)(crc >> 8);
            return salida;
        }

        static int Crc(byte[] datos, int longitud)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < longitud; i++)
            {
                crc ^= datos[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) == 1 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }

        /// <summary>
        /// [EOT A1 A2 ENQ] asks for the memory; [EOT A1 A2 STX 256 bytes ETX BCC] writes it and is
        /// answered [A1 A2 ACK], or NAK when the BCC (XOR of data and ETX, raised by 0x20 below
        /// 0x20) does not match.
        /// </summary>
        byte[] Iso1745(byte[] trama)
        {
            string direccion = trama.Length >= 3 ? ((char)trama[1]).ToString() + (char)trama[2] : "";
            if (direccion != id.ToString("D2"))
            {
                Console.WriteLine("ISO 1745: para la dirección '{0}', sin respuesta", direccion);
                return null;
            }
            lock (cerrojo)
            {
                if (trama.Length == 4 && trama[3] == 0x05)
                {
                    Console.WriteLine("ISO 1745: lectura");
                    byte[] respuesta = new byte[262];
                    Array.Copy(trama, respuesta, 3);
                    respuesta[3] = 0x02;
                    Array.Copy(File.ReadAllBytes(archivo), 0, respuesta, 4, 256);
                    respuesta[260] = 0x03;
                    respuesta[261] = Bcc(respuesta);
                    return respuesta;
                }
                bool valida = trama.Length == 262 && trama[3] == 0x02 && trama[260] == 0x03 && trama[261] == Bcc(trama);
                Console.WriteLine("ISO 1745: escritura{0}", valida ? "" : " no válida");
                if (valida)
                {
                    byte[] memoria = new byte[256];
                    Array.Copy(trama, 4, memoria, 0, 256);
                    File.WriteAllBytes(archivo, memoria);
                }
                return new byte[] { trama[1], trama[2], (byte)(valida ? 0x06 : 0x15) };
            }
        }

        static byte Bcc(byte[] trama)
        {
            byte bcc = 0;
            for (int i = 4; i <= 260; i++)
            {
                bcc ^= trama[i];
            }
            return bcc < 0x20 ? (byte)(bcc + 0x20) : bcc;
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELVINOR.Tests
{
    /// <summary>
    /// The device stand-in, run once for all tests: Modbus TCP on 127.0.0.1:502 and, through a
    /// socat pty pair whose program end is COM1 in the working directory, the serial protocols
    /// with ID 1. The tests write its memory file and read it back.
    /// </summary>
    public class Banco : IDisposable
    {
        public readonly string Memoria = Path.Combine(Path.GetTempPath(), "instrumento-" + Guid.NewGuid().ToString("N") + ".bin");
        readonly Process socat;

        public Banco()
        {
            Instrumento.Instrumento instrumento = new Instrumento.Instrumento(Memoria, 1);
            new Thread(() => instrumento.ServirTcp(IPAddress.Loopback, 502)) { IsBackground = true }.Start();
            File.Delete("COM1");
            File.Delete("instrumento.pty");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=instrumento.pty") { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists("COM1") && File.Exists("instrumento.pty")); i++)
            {
                Thread.Sleep(100);
            }
            new Thread(() => instrumento.ServirSerie("instrumento.pty")) { IsBackground = true }.Start();
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 502).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Fills the memory file with a pattern that differs in every register and returns it.
        /// </summary>
        public byte[] Preparar(int semilla)
        {
            byte[] memoria = new byte[256];
            for (int i = 0; i < memoria.Length; i++)
            {
                memoria[i] = (byte)(i * 7 + semilla);
            }
            File.WriteAllBytes(Memoria, memoria);
            return memoria;
        }

        public void Dispose()
        {
            socat.Kill();
            File.Delete(Memoria);
        }
    }

    [CollectionDefinition("Instrumento")]
    public class ColeccionInstrumento : ICollectionFixture<Banco>
    {
    }
}

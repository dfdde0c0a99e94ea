using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace TELVINOR.Tests
{
    [Collection("Instrumento")]
    public class ComunicacionesTests : IDisposable
    {
        readonly Banco banco;

        public ComunicacionesTests(Banco banco)
        {
            this.banco = banco;
        }

        public void Dispose()
        {
            Clase_Comunicacions.Protocolo = "Modbus TCP";
            Clase_Comunicacions.ID = 1;
            new Clase_Comunicacions().TractaID();
        }

        [Theory]
        [InlineData("Modbus TCP")]
        [InlineData("Modbus RTU")]
        [InlineData("ISO 1745")]
        public void Leer_trae_la_memoria_del_instrumento(string protocolo)
        {
            Clase_Comunicacions.Protocolo = protocolo;
            // A fresh pattern is written first so the comparison cannot pass on a file left by
            // another test. With seed 3, byte i is (i*7+3) mod 256; for example, byte 1 is 10.
            byte[] memoria = banco.Preparar(3);

            Assert.Equal(memoria, new Clase_Comunicacions().Leer());
        }

        [Theory]
        [InlineData("Modbus TCP")]
        [InlineData("Modbus RTU")]
        [InlineData("ISO 1745")]
        public void Escribir_deja_el_array_en_la_memoria_del_instrumento(string protocolo)
        {
            Clase_Comunicacions.Protocolo = protocolo;
            banco.Preparar(0);
            byte[] conf = new byte[256];
            // The fixed seed gives the same 256 bytes on every run. They differ from the
            // Preparar(0) pattern, so a write that did nothing would fail the assert.
            new Random(5).NextBytes(conf);

            new Clase_Comunicacions().Escribir(conf);

            Assert.Equal(conf, File.ReadAllBytes(banco.Memoria));
        }

        [Fact]
        public void Leer_de_un_equipo_TCP_que_no_responde_falla_en_vez_de_esperar_sin_fin()
        {
            Clase_Comunicacions.Protocolo = "Modbus TCP";
            // This listener accepts the connection but never answers, so Leer can only end through
            // its own timeout or error path.
            TcpListener mudo = new TcpListener(IPAddress.Parse("127.0.0.2"), 502);
            mudo.Start();
            string servidor = Client.server;
            try
            {
                Client.server = "127.0.0.2";
                // Leer runs on a task so that a hang shows up as WaitOne returning false after 5
                // seconds instead of blocking the test run.
                Task<byte[]> lectura = Task.Run(() => new Clase_Comunicacions().Leer());
                Assert.True(((IAsyncResult)lectura).AsyncWaitHandle.WaitOne(5000));
                // Task.Exception is an AggregateException, so the message thrown by Leer sits in
                // its InnerException.
                Assert.Equal(Clase_Var_Static.Error_de_conexion.Item1, lectura.Exception.InnerException.Message);
            }
            finally
            {
                Client.server = servidor;
                mudo.Stop();
            }
        }

        [Theory]
        [InlineData("Modbus RTU")]
        [InlineData("ISO 1745")]
        public void Leer_de_un_ID_que_no_responde_falla(string protocolo)
        {
            Clase_Comunicacions.Protocolo = protocolo;
            Clase_Comunicacions.ID = 2;
            new Clase_Comunicacions().TractaID();
            banco.Preparar(1);

            Exception error = Assert.ThrowsAny<Exception>(() => new Clase_Comunicacions().Leer());
            Assert.Equal(Clase_Var_Static.Error_de_conexion.Item1, error.Message);
        }
    }
}

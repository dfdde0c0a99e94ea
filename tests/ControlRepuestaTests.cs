/*
 * Feeds hand-built response frames, written as dash-separated hex bytes, to the checks in
 * Clase_Control_Repuesta and pins which ones pass. Each frame is address, function, data and two
 * trailing check bytes. The bad-check cases differ from a passing frame only in the last byte.
 */
using Xunit;

namespace TELVINOR.Tests
{
    public class ControlRepuestaTests
    {
        readonly Clase_Control_Repuesta control = new Clase_Control_Repuesta();

        [Fact]
        public void Una_lectura_buena_pasa_las_dos_comprobaciones()
        {
            // Function 03 with byte count 04 carries two words, 002A and 002B. The second argument
            // is the number of words requested, so 2 matches.
            Assert.True(control.Control_Repuesta_Tipo_Terminal("01-03-04-00-2A-00-2B-9B-E4"));
            Assert.True(control.Control_Repuesta_Lectura_Modbus("01-03-04-00-2A-00-2B-9B-E4", 2));
        }

        [Fact]
        public void Una_lectura_con_menos_palabras_de_las_pedidas_falla()
        {
            // The byte count 04 holds only 2 words, so asking for 64 must fail even though the
            // check bytes are right.
            Assert.False(control.Control_Repuesta_Lectura_Modbus("01-03-04-00-2A-00-2B-9B-E4", 64));
        }

        [Fact]
        public void Una_lectura_con_CRC_malo_falla()
        {
            Assert.False(control.Control_Repuesta_Lectura_Modbus("01-03-04-00-2A-00-2B-9B-E5", 2));
            // Same write reply as the passing one (start 0000, count 0040, which is 64 registers),
            // with the last byte F8 instead of F9.
            Assert.False(control.Control_Repuesta_Escritura_Modbus("01-10-00-00-00-40-C1-F8"));
        }

        [Fact]
        public void Una_trama_de_excepcion_falla_y_deja_su_texto()
        {
            Principal.Idioma = "es";
            Clase_Var_Static.Metodo_Mensage_Error = "";

            // 0x83 is function 0x03 with the high bit set, an exception reply, here with code 02.
            Assert.False(control.Control_Repuesta_Lectura_Modbus("01-83-02-C0-F1", 64));
            Assert.Equal(": Datos oCRC incorrectos", Clase_Var_Static.Metodo_Mensage_Error);
            // The terminal-type check rejects an exception reply carrying code 01 but accepts one
            // carrying code 02.
            Assert.False(control.Control_Repuesta_Tipo_Terminal("01-83-01-80-F0"));
            Assert.True(control.Control_Repuesta_Tipo_Terminal("01-83-02-C0-F1"));
        }

        [Fact]
        public void Una_escritura_buena_pasa()
        {
            Assert.True(control.Control_Repuesta_Escritura_Modbus("01-10-00-00-00-40-C1-F9"));
            // Second write block: it starts at register 0x40 and covers 0x3A = 58 registers.
            Assert.True(control.Control_Repuesta_Escritura_Modbus("01-10-00-40-00-3A-41-CE"));
        }

        [Fact]
        public void Una_excepcion_a_una_escritura_falla_sin_lanzar()
        {
            // 0x90 is the exception form of function 0x10. The check must return false rather than
            // throw.
            Assert.False(control.Control_Repuesta_Escritura_Modbus("01-90-02-CD-C1"));
        }

        [Fact]
        public void ISO1745_acepta_ACK_y_rechaza_NAK()
        {
            // The reply is judged by its last byte: 06 (ACK) passes and 15 (NAK) fails, after the
            // same two leading bytes.
            Assert.True(control.Control_Repuesta_ISO1745("30-31-06"));
            Assert.False(control.Control_Repuesta_ISO1745("30-31-15"));
        }
    }
}

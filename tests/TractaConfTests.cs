/*
 * Checks TractaConf's put and get pairs on a zeroed 256-byte Principal.arrayConf. Each put writes
 * ASCII text at a fixed offset, and the matching get reads it back from the array passed in. The
 * constructor replaces the static array for every test, because xUnit makes a new instance per
 * test. Cases cover single-character codes, signed five-byte setpoints, delays stored without a
 * point, the offset, logic function numbers, a lock byte, and values that must throw because they
 * do not fit their field.
 */
using System;
using Xunit;

namespace TELVINOR.Tests
{
    public class TractaConfTests
    {
        readonly TractaConf conf = new TractaConf();

        public TractaConfTests()
        {
            Principal.arrayConf = new byte[256];
        }

        string Bytes(int posicion, int longitud)
        {
            return System.Text.Encoding.ASCII.GetString(Principal.arrayConf, posicion, longitud);
        }

        [Fact]
        public void Un_codigo_va_a_su_byte_y_vuelve()
        {
            conf.putTipo_TC("3");
            conf.putColorAlSP3("2");

            Assert.Equal("3", Bytes(107, 1));
            // The third alarm colour lives at 182 + 12 + 5 = 199.
            Assert.Equal("2", Bytes(182 + 12 + 5, 1));
            Assert.Equal("3", conf.getTipo_TC(Principal.arrayConf));
            Assert.Equal("2", conf.getColorAlSP3(Principal.arrayConf));
        }

        [Theory]
        [InlineData("+000.42", "00042", 2, "+000.42")]
        [InlineData("-012.34", "-1234", 2, "-012.34")]
        public void Un_setpoint_con_signo_se_guarda_en_cinco_bytes(string pantalla, string guardado, int decimales, string vuelta)
        {
            // "+000.42" is stored as "00042", with the point and plus sign dropped. "-012.34" is
            // stored as "-1234", keeping the minus and dropping a leading zero to fit five bytes.
            // FormataPantallaString with 2 decimals rebuilds the display text.
            conf.put5bytes(pantalla, 147);

            Assert.Equal(guardado, Bytes(147, 5));
            Assert.Equal(vuelta, new Utils().FormataPantallaString(conf.get5bytes(Principal.arrayConf, 147), decimales));
        }

        [Fact]
        public void Un_retardo_se_guarda_sin_punto()
        {
            // "0012.3" is stored as "00123", and FormataPantallaString_Ret puts the point back
            // before the last digit.
            conf.putValorRHSetpointn("0012.3", 172);

            Assert.Equal("00123", conf.getValorRETHISSPn(Principal.arrayConf, 172));
            Assert.Equal("0012.3", new Utils().FormataPantallaString_Ret(conf.getValorRETHISSPn(Principal.arrayConf, 172)));
        }

        [Theory]
        [InlineData("+005", "+005")]
        [InlineData("-19.9", "-199")]
        public void El_offset_se_guarda_con_signo_y_tres_digitos(string texto, string guardado)
        {
            // "+005" is stored as written, while "-19.9" loses its point to become "-199".
            conf.putOffset(texto);

            Assert.Equal(guardado, conf.getOffset(Principal.arrayConf));
        }

        [Fact]
        public void Una_funcion_logica_se_guarda_en_tres_digitos()
        {
            // 52 is padded to "052" at 115 and read back as the number 52.
            conf.putFlo2(52);

            Assert.Equal("052", Bytes(115, 3));
            Assert.Equal(52, conf.getFlo2(Principal.arrayConf));
        }

        [Fact]
        public void Un_byte_de_bloqueo_guarda_el_primer_elemento()
        {
            // Only the first element of the array is written, into byte 125.
            conf.putBloqueo3(new byte[] { 0x0D, 0, 0, 0, 0, 0, 0, 0 });

            Assert.Equal(0x0D, Principal.arrayConf[125]);
            Assert.Equal(0x0D, conf.getBloqueo3(Principal.arrayConf));
        }

        [Fact]
        public void Un_valor_que_no_cabe_en_su_campo_lanza()
        {
            // Six characters ("+100000", "-10000"), non-digits, a negative delay, a four-digit
            // offset or function, a two-character single-byte field and a null unit must all
            // throw.
            Assert.ThrowsAny<Exception>(() => conf.put5bytes("+100000", 142));
            Assert.ThrowsAny<Exception>(() => conf.put5bytes("-10000", 142));
            Assert.ThrowsAny<Exception>(() => conf.put5bytes("ERROR", 142));
            Assert.ThrowsAny<Exception>(() => conf.putValorRHSetpointn("-5", 162));
            Assert.ThrowsAny<Exception>(() => conf.putOffset("+1000"));
            Assert.ThrowsAny<Exception>(() => conf.putFlo1(1000));
            Assert.ThrowsAny<Exception>(() => conf.putEntrada("10"));
            Assert.ThrowsAny<Exception>(() => conf.putUnidad(null));
        }
    }
}

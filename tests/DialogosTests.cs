using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TELVINOR.Tests
{
    /// <summary>
    /// Each dialog on a configuration the test sets, saved through its own button; sending goes
    /// to the stand-in over Modbus TCP.
    /// </summary>
    [Collection("Instrumento")]
    public class DialogosTests
    {
        readonly Banco banco;

        public DialogosTests(Banco banco)
        {
            this.banco = banco;
        }

        /// <summary>
        /// Looks up a private instance field by its designer name. A wrong name makes GetField
        /// return null, and the call then throws NullReferenceException.
        /// </summary>
        static T Control<T>(Form dialogo, string nombre)
        {
            return (T)dialogo.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo);
        }

        static void Pulsar(Form dialogo, string boton)
        {
            // Control.OnClick is protected, so it is invoked by reflection. This runs the button's
            // Click handlers even on a form that was never shown.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Control<Button>(dialogo, boton), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Starts from the factory configuration so that changes from earlier tests do not leak in.
        /// Each pair copies the ASCII bytes of its value at its offset; for example, (108, "-015")
        /// fills bytes 108 to 111.
        /// </summary>
        static void Configurar(params (int, string)[] campos)
        {
            Principal.arrayConf = Principal.Configuracion_de_Fabrica();
            foreach ((int posicion, string valor) in campos)
            {
                Encoding.ASCII.GetBytes(valor).CopyTo(Principal.arrayConf, posicion);
            }
        }

        static string Bytes(int posicion, int longitud)
        {
            return Encoding.ASCII.GetString(Principal.arrayConf, posicion, longitud);
        }

        /// <summary>
        /// Runs accion while a WinForms timer answers Yes to each message box titled titulo, and
        /// returns how many it answered.
        /// </summary>
        static int Respondiendo(string titulo, Action accion)
        {
            // The WinForms timer ticks on the UI thread, so it only fires while a modal message
            // box inside accion pumps messages. Setting DialogResult closes that box, and the
            // break answers one box per tick. The count lets a test assert exactly how many boxes
            // appeared.
            int respuestas = 0;
            using (Timer respuesta = new Timer { Interval = 50 })
            {
                respuesta.Tick += (s, e) =>
                {
                    foreach (Form abierto in Application.OpenForms)
                    {
                        if (abierto.Text == titulo)
                        {
                            respuestas++;
                            abierto.DialogResult = DialogResult.Yes;
                            break;
                        }
                    }
                };
                respuesta.Start();
                accion();
            }
            return respuestas;
        }

        [Fact]
        public void Entrada_guarda_el_termopar_elegido_y_el_offset()
        {
            Configurar((100, "2"), (104, "1"), (106, "1"), (107, "3"), (108, "-015"));
            using (Entrada dialogo = new Entrada())
            {
                Control<RadioButton>(dialogo, "radioTcJ").Checked = true;
                // Saving before the form is shown must leave the configured offset "-015"
                // untouched.
                Pulsar(dialogo, "button_Guarda_Entr");
                Assert.Equal("-015", Bytes(108, 4));

                // The form is shown, the offset is typed, and tab 0 and then tab 2 are selected
                // before the second save.
                dialogo.Show();
                Control<MaskedTextBox>(dialogo, "maskedTextBox_Offset").Text = "+020";
                TabControl pestanas = Control<TabControl>(dialogo, "tabControlEntrada");
                pestanas.SelectedIndex = 0;
                pestanas.SelectedIndex = 2;
                Pulsar(dialogo, "button_Guarda_Entr");
            }

            // After the second save, bytes 100 and 104 keep their configured values, byte 107
            // takes "0" from the J radio button, and the newly typed offset is stored.
            Assert.Equal("21", Bytes(100, 1) + Bytes(104, 1));
            Assert.Equal("0", Bytes(107, 1));
            Assert.Equal("+020", Bytes(108, 4));

            // Four spaces make the offset field unreadable. Sending must then raise exactly one
            // bad-input box and leave the seed-5 memory file unchanged.
            Configurar((108, "    "));
            byte[] memoria = banco.Preparar(5);
            using (Entrada dialogo = new Entrada())
            {
                Assert.Equal(1, Respondiendo(Clase_Var_Static.Error_en_entrada_de_Datos.Item2, () => Pulsar(dialogo, "buttonEnviaEntrada")));
            }
            Assert.Equal(memoria, File.ReadAllBytes(banco.Memoria));
        }

        [Fact]
        public void Setpoints_toma_los_decimales_de_la_configuracion_y_guarda_el_valor()
        {
            Configurar((100, "2"), (106, "1"), (142, "00042"));
            Entrada.resolucion = "0";
            using (Setpoints dialogo = new Setpoints())
            {
                TextBox valor = Control<TextBox>(dialogo, "textBoxValorSP1");
                // The five stored characters 00042 are shown as "+0004.2". The typed "-123.4" is
                // saved as "-1234", without the point.
                Assert.Equal("+0004.2", valor.Text);
                valor.Text = "-123.4";
                Pulsar(dialogo, "button_Guarda_setp");
                Assert.Equal("-1234", Bytes(142, 5));

                byte[] memoria = banco.Preparar(4);
                // An empty second setpoint is bad input, so sending must stop after one message
                // box and write nothing.
                Control<TextBox>(dialogo, "textBoxValorSP2").Text = "";
                Assert.Equal(1, Respondiendo(Clase_Var_Static.Error_en_entrada_de_Datos.Item2, () => Pulsar(dialogo, "button_Envia_Setpoints")));
                Assert.Equal(memoria, File.ReadAllBytes(banco.Memoria));
            }
        }

        [Fact]
        public void FunLogicas_guarda_la_funcion_elegida()
        {
            // Each logic function takes three ASCII digits, at 112, 115 and 118.
            Configurar((112, "052"), (115, "030"), (118, "120"));
            using (FunLogicas dialogo = new FunLogicas())
            {
                Control<ComboBox>(dialogo, "comboBox_Flo2").SelectedIndex = 9;
                Control<ComboBox>(dialogo, "comboBox_OptFlo2").SelectedIndex = 3;
                Pulsar(dialogo, "button_Guarda_Funlog");
            }

            // Only the middle field changes, to "093", while 052 and 120 stay as configured.
            Assert.Equal("052093120", Bytes(112, 9));
        }

        [Fact]
        public void FunLogicas_al_cerrar_pregunta_solo_si_hay_cambios_y_guarda_con_si()
        {
            Configurar((112, "052"), (115, "030"), (118, "120"));
            string titulo = Clase_Var_Static.Guardar_configuración.Item2;
            // Shows the form and handles pending messages before the test touches it or closes it.
            FunLogicas Abrir()
            {
                FunLogicas abierto = new FunLogicas();
                abierto.Show();
                Application.DoEvents();
                return abierto;
            }

            // Closing without changes must open no confirmation box.
            Assert.Equal(0, Respondiendo(titulo, () => Abrir().Close()));

            FunLogicas dialogo = Abrir();
            Control<ComboBox>(dialogo, "comboBox_Flo2").SelectedIndex = 9;
            // After a change, closing must ask once; the timer answers Yes, which saves.
            Assert.Equal(1, Respondiendo(titulo, () => dialogo.Close()));

            // Here the middle field becomes "090" after only the function index was changed.
            Assert.Equal("052090120", Bytes(112, 9));
        }

        [Fact]
        public void Bloqpara_con_el_codigo_bueno_desbloquea_y_guarda_los_bits()
        {
            // The unlock code sits at 126 to 129, and byte 123 is preset to 0x01.
            Configurar((126, "4321"));
            Principal.arrayConf[123] = 0x01;
            using (bloqpara dialogo = new bloqpara())
            {
                Control<TextBox>(dialogo, "textBox_Codigo").Text = "4321";
                Pulsar(dialogo, "button_Codigo");
                // The right code must enable the partial-lock group.
                Assert.True(Control<GroupBox>(dialogo, "groupBox_PARCIAL").Enabled);

                Control<CheckBox>(dialogo, "checkBox_TARA").Checked = true;
                Pulsar(dialogo, "button_Guardar_bloqpara");
            }

            // After ticking TARA and saving, byte 123 keeps 0x01, byte 124 is 0x00 and byte 125 is
            // 0x04.
            Assert.Equal(new byte[] { 0x01, 0x00, 0x04 }, new[] { Principal.arrayConf[123], Principal.arrayConf[124], Principal.arrayConf[125] });
        }

        [Fact]
        public void ID_IP_escribe_la_IP_en_la_configuracion_del_programa()
        {
            Clase_Comunicacions.Protocolo = "Modbus TCP";
            try
            {
                using (ID_IP dialogo = new ID_IP())
                {
                    Control<NumericUpDown>(dialogo, "numericUpDown_ID_IP4").Value = 2;
                    Pulsar(dialogo, "Button_OK");
                }

                Assert.Equal("127.0.0.2", Client.server);
                KeyValueConfigurationCollection guardado = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
                Assert.Equal("127.0.0.2", guardado["IP"].Value);
                Assert.Equal("2", guardado["IP4"].Value);
            }
            finally
            {
                // Sets the last field back to 1 through the same dialog, so the static server and
                // the saved settings are put back even if an assert fails.
                using (ID_IP dialogo = new ID_IP())
                {
                    Control<NumericUpDown>(dialogo, "numericUpDown_ID_IP4").Value = 1;
                    Pulsar(dialogo, "Button_OK");
                }
            }
        }
    }
}

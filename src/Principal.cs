/*
 * Loads the device ID from the application settings and derives the serial addresses from it. The
 * user picks the protocol, which goes straight into Clase_Comunicacions.Protocolo, so every later
 * exchange uses it. Conectar reads the configuration through Clase_Comunicacions and copies it
 * into the static arrayConf, which starts as the factory array; any dialog holding that same array
 * therefore sees the device's values. Each button below the status label opens a modal dialog
 * owned by this window.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace TELVINOR
{
    /// <summary>
    /// The main window: protocol, address, connection, and one button for each settings dialog.
    /// Its statics hold the configuration that every dialog reads and writes.
    /// </summary>
    public class Principal : Form
    {
        public static string Idioma = ConfigurationManager.AppSettings["Idioma"];
        /// <summary>
        /// Principal never reassigns arrayConf, and Conectar copies into it rather than replacing
        /// it, so a reference taken before connecting stays current.
        /// </summary>
        public static byte[] arrayConf = Configuracion_de_Fabrica();
        public static bool Conectado = false;
        public static bool Modifs_Application = false;
        public static string tarjesinst = "";

        ComboBox comboBox_Protocolo = new ComboBox();
        Label label_Estado = new Label();

        public Principal()
        {
            Text = "Configuración del instrumento";
            ClientSize = new Size(330, 250);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;

            // int.Parse throws when the ID setting is missing or not a whole number, so the window
            // cannot be built without it.
            Clase_Comunicacions.ID = int.Parse(ConfigurationManager.AppSettings["ID"]);
            // Must run after ID is set so the frame addresses follow it: ID 107 gives Modbus
            // address 107 and ISO address "07".
            new Clase_Comunicacions().TractaID();

            Label label_Protocolo = new Label { Text = "Protocolo:", Location = new Point(12, 15), AutoSize = true };
            comboBox_Protocolo.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Protocolo.Items.AddRange(new object[] { "Modbus TCP", "Modbus RTU", "ISO 1745" });
            // The handler is attached on the next line, so setting the initial selection here does
            // not write back to Protocolo.
            comboBox_Protocolo.SelectedItem = Clase_Comunicacions.Protocolo;
            comboBox_Protocolo.SelectedIndexChanged += (s, e) => Clase_Comunicacions.Protocolo = (string)comboBox_Protocolo.SelectedItem;
            comboBox_Protocolo.SetBounds(90, 12, 120, 21);

            Button button_ID_IP = Boton("ID / IP", 220, 10, 100, () => new ID_IP().ShowDialog(this));
            Button button_Conectar = Boton("Conectar", 12, 45, 308, Conectar);
            label_Estado.SetBounds(12, 80, 308, 20);
            label_Estado.Text = "Desconectado";

            Controls.AddRange(new Control[] { label_Protocolo, comboBox_Protocolo, button_ID_IP, button_Conectar, label_Estado,
                Boton("Entrada", 12, 110, 150, () => new Entrada().ShowDialog(this)),
                Boton("Setpoints", 170, 110, 150, () => new Setpoints().ShowDialog(this)),
                Boton("Funciones lógicas", 12, 150, 150, () => new FunLogicas().ShowDialog(this)),
                Boton("Bloqueo de parámetros", 170, 150, 150, () => new bloqpara().ShowDialog(this)) });
        }

        /// <summary>
        /// Every byte "0" except the three lock bytes, which are 0.
        /// </summary>
        internal static byte[] Configuracion_de_Fabrica()
        {
            byte[] conf = new byte[256];
            for (int i = 0; i < conf.Length; i++)
            {
                conf[i] = 0x30;
            }
            // Bytes 123 to 125 are the lock bytes, which TractaConf reads as raw bit masks rather
            // than ASCII digits, so they start with no bit set.
            conf[123] = conf[124] = conf[125] = 0;
            return conf;
        }

        Button Boton(string texto, int x, int y, int ancho, Action accion)
        {
            Button boton = new Button { Text = texto, UseVisualStyleBackColor = true };
            boton.SetBounds(x, y, ancho, 30);
            boton.Click += (s, e) => accion();
            return boton;
        }

        /// <summary>
        /// Reads the configuration into arrayConf, the array the dialogs already hold.
        /// </summary>
        void Conectar()
        {
            byte[] leida = new Clase_Comunicacions().lee_Configuracio();
            if (leida != null)
            {
                // lee_Configuracio gives either a 256-byte array or null after showing its
                // message, so a failed read leaves arrayConf, Conectado and the label unchanged.
                Array.Copy(leida, arrayConf, arrayConf.Length);
                // Bytes 130 and 131 of the read configuration, taken as two ASCII characters.
                tarjesinst = System.Text.Encoding.ASCII.GetString(arrayConf, 130, 2);
                Conectado = true;
                label_Estado.Text = "Conectado (" + Clase_Comunicacions.Protocolo + ")";
            }
        }
    }
}

/*
 * A small dialog that edits either a device ID or a four-part IP address, depending on
 * Clase_Comunicacions.Protocolo. The constructor hides the controls not needed and fills the
 * spinners from appSettings. The OK handler copies the values into static fields and the exe
 * config file, then closes. The last spinner doubles as the ID for serial protocols and as the
 * fourth octet for Modbus TCP.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

namespace TELVINOR
{
    public partial class ID_IP : Form
    {
        /// <summary>
        /// Opened once per form; writes go through this object, while reads use
        /// ConfigurationManager.AppSettings, which is why RefreshSection follows each save.
        /// </summary>
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        public ID_IP()
        {
            InitializeComponent();

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                case "Modbus RTU":
                    label2.Visible = false;
                    numericUpDown_IP1.Visible = false;
                    numericUpDown_IP2.Visible = false;
                    numericUpDown_IP3.Visible = false;
                    // int.Parse throws if the key is missing or not numeric, and setting Value
                    // throws if the number falls outside the spinner's 0–255 range.
                    numericUpDown_ID_IP4.Value = int.Parse(ConfigurationManager.AppSettings["ID"]);
                    break;

                case "Modbus TCP":
                    label1.Visible = false;
                    numericUpDown_IP1.Value = int.Parse(ConfigurationManager.AppSettings["IP1"]);
                    numericUpDown_IP2.Value = int.Parse(ConfigurationManager.AppSettings["IP2"]);
                    numericUpDown_IP3.Value = int.Parse(ConfigurationManager.AppSettings["IP3"]);
                    numericUpDown_ID_IP4.Value = int.Parse(ConfigurationManager.AppSettings["IP4"]);
                    break;

                // Any other protocol leaves all controls visible at their default values.
                default:
                    break;
            }
            


        }

          private void Button_OK_Click(object sender, EventArgs e)
          {
            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                case "Modbus RTU":
                    // The spinner caps the value at 255, so it always fits in a short; ID is set
                    // before TractaID runs on a new instance.
                    Clase_Comunicacions.ID = Convert.ToInt16(numericUpDown_ID_IP4.Value);
                    Clase_Comunicacions gestion_Protocol = new Clase_Comunicacions();
                    gestion_Protocol.TractaID();

                    config.AppSettings.Settings["ID"].Value = numericUpDown_ID_IP4.Value.ToString();
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("appSettings");
                    Close();
                    break;

                case "Modbus TCP":
                    Client.server = numericUpDown_IP1.Value.ToString() + "." + numericUpDown_IP2.Value.ToString() + "." + numericUpDown_IP3.Value.ToString() + "." + numericUpDown_ID_IP4.Value.ToString();

                    config.AppSettings.Settings["IP"].Value = Client.server;
                    config.AppSettings.Settings["IP1"].Value = numericUpDown_IP1.Value.ToString();
                    config.AppSettings.Settings["IP2"].Value = numericUpDown_IP2.Value.ToString();
                    config.AppSettings.Settings["IP3"].Value = numericUpDown_IP3.Value.ToString();
                    config.AppSettings.Settings["IP4"].Value = numericUpDown_ID_IP4.Value.ToString();

                    config.Save(ConfigurationSaveMode.Modified);

                    ConfigurationManager.RefreshSection("appSettings");

                    Close();
                    break;

                // For an unknown protocol OK does nothing and the form stays open.
                default:
                    break;
            }
          }

    

     
    }
}

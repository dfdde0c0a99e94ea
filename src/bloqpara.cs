/*
 * Edits lock flags held in three bytes of the shared configuration array. The constructor reads
 * the three bytes through TractaConf, spreads them over a BitArray and sets one checkbox per bit.
 * The group boxes and send button stay disabled until the code typed matches the one stored in the
 * configuration. Guardar_Cambios packs the checkboxes back into three bytes and passes them to
 * TractaConf. Snapshots of control state, taken on load and after each save, let FormClosing ask
 * to save only when something changed since then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Threading;

namespace TELVINOR
{
    public partial class bloqpara : Form
    {
        /// <summary>
        /// Holds the same array object as Principal.arrayConf, since assigning an array copies only
        /// the reference.
        /// </summary>
        byte[] configs;

        /// <summary>
        /// Static, so every instance of the form shares these three bytes.
        /// </summary>
        static Byte Bloqueo1;
        static Byte Bloqueo2;
        static Byte Bloqueo3;
        bool SP1;
        bool SP2;
        bool SP3;
        bool SP4;
        bool Entrada;
        bool Display;
        bool FiltroP;
        bool AccDirSP;
        bool SalSer_ETH;
        bool FunLog;
        bool Total;
        bool SalAna;
        bool Brillo_Eco_Col;
        bool TTara;
        bool MaxMin;

        string Estado_Controles1 = "";
        string Estado_Controles2 = "";

        public bloqpara()
        {
            InitializeComponent();

            // Without a connection the send button is hidden; saving locally is still possible.
            if (!Principal.Conectado) { button_Envia_Conf_BloqPara.Hide(); }
            groupBox_TOTAL.Enabled = false;
            groupBox_PARCIAL.Enabled = false;
            button_Envia_Conf_BloqPara.Enabled = false;

            configs = Principal.arrayConf;

            TractaConf conf = new TractaConf();
            Bloqueo1 = conf.getBloqueo1(configs);
            Bloqueo2 = conf.getBloqueo2(configs);
            Bloqueo3 = conf.getBloqueo3(configs);

            Byte[] Bloqueo = { Bloqueo1, Bloqueo2, Bloqueo3 };

            // BitArray numbers bits from the lowest bit of the first byte, so bits 8-15 come from
            // Bloqueo2 and 16-23 from Bloqueo3. For example, Bloqueo2 = 0x09 sets bits 8 and 11,
            // giving AccDirSP and Total true.
            BitArray value = new BitArray(Bloqueo);

            Thread.Sleep(10);

            SP1 = value[0];
            SP2 = value[1];
            SP3 = value[2];
            SP4 = value[3];
            Entrada = value[4];
            Display = value[5];
            FiltroP = value[6];
            AccDirSP = value[8];
            SalSer_ETH = value[9];
            FunLog = value[10];
            Total = value[11];
            SalAna = value[12];
            Brillo_Eco_Col = value[16];
            TTara = value[18];
            MaxMin = value[19];

            checkBox_SP1.Checked = SP1;
            checkBox_SP2.Checked = SP2;
            checkBox_SP3.Checked = SP3;
            checkBox_SP4.Checked = SP4;
            checkBox_ENTRADA.Checked = Entrada;
            checkBox_DISPLAY.Checked = Display;
            checkBox_FILTRO_P.Checked = FiltroP;
            checkBox_PDSETP.Checked = AccDirSP;
            checkBox_SALRS.Checked = SalSer_ETH;
            checkBox_FLOG.Checked = FunLog;
            // Setting this box raises checkBox_Total_CheckedChanged when the value changes. A
            // stored Total of true therefore forces all partial boxes above to true, while the
            // four lines below still apply their own stored bits afterwards.
            checkBox_Total.Checked = Total;
            checkBox_SALANA.Checked = SalAna;
            checkBox_BRILLO_COL_ECO.Checked = Brillo_Eco_Col;
            checkBox_TARA.Checked = TTara;
            checkBox_MAXMIN.Checked = MaxMin;

            Thread.Sleep(10);
        }

        /// <summary>
        /// Fields kept across saves; bits never assigned in Guardar_Cambios stay false, so they are
        /// written as zero.
        /// </summary>
        BitArray bitBloq1 = new BitArray(8);
        BitArray bitBloq2 = new BitArray(8);
        BitArray bitBloq3 = new BitArray(8);

        /// <summary>
        /// Only element 0 receives the 8 bits from CopyTo; the other seven bytes remain zero.
        /// </summary>
        Byte[] bloquarray1 = new Byte[8];
        Byte[] bloquarray2 = new Byte[8];
        Byte[] bloquarray3 = new Byte[8];

        private void button_Codigo_Click(object sender, EventArgs e)
        {
            TractaConf conf = new TractaConf();
                    
            string introducido = textBox_Codigo.Text;
            string original = conf.getCodigo(configs);
            // A result of 0 means the typed code matches the stored one. That unlocks the editing
            // controls and disables the code button, so the check runs once per form.
            int result = String.Compare(original, introducido);
            if (result == 0) { groupBox_TOTAL.Enabled = true; groupBox_PARCIAL.Enabled = true; button_Envia_Conf_BloqPara.Enabled = true; button_Codigo.Enabled = false; }
            else { MessageBox.Show(Clase_Var_Static.Error_de_codigo.Item1, Clase_Var_Static.Error_de_codigo.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error); textBox_Codigo.Text = ""; }
        }

        /// <summary>
        /// Ticking or clearing the total box sets every partial box to the same state, overwriting
        /// any individual choices.
        /// </summary>
        private void checkBox_Total_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Total.Checked)
            {
                checkBox_SP1.Checked = true;
                checkBox_SP2.Checked = true;
                checkBox_SP3.Checked = true;
                checkBox_SP4.Checked = true;
                checkBox_ENTRADA.Checked = true;
                checkBox_DISPLAY.Checked = true;
                checkBox_FILTRO_P.Checked = true;
                checkBox_PDSETP.Checked = true;
                checkBox_SALRS.Checked = true;
                checkBox_FLOG.Checked = true;
                checkBox_SALANA.Checked = true;
                checkBox_BRILLO_COL_ECO.Checked = true;
                checkBox_TARA.Checked = true;
                checkBox_MAXMIN.Checked = true;
            }
            else
            {
                checkBox_SP1.Checked = false;
                checkBox_SP2.Checked = false;
                checkBox_SP3.Checked = false;
                checkBox_SP4.Checked = false;
                checkBox_ENTRADA.Checked = false;
                checkBox_DISPLAY.Checked = false;
                checkBox_FILTRO_P.Checked = false;
                checkBox_PDSETP.Checked = false;
                checkBox_SALRS.Checked = false;
                checkBox_FLOG.Checked = false;
                checkBox_SALANA.Checked = false;
                checkBox_BRILLO_COL_ECO.Checked = false;
                checkBox_TARA.Checked = false;
                checkBox_MAXMIN.Checked = false;
            }
        }

        private void button_Envia_Conf_BloqPara_Click(object sender, EventArgs e)
        {
            // Saves the flags first and only then sends the whole Principal.arrayConf. The
            // snapshot is retaken so that closing afterwards does not ask again.
            Guardar_Cambios();
            Estado_Controles_Form Estado = new Estado_Controles_Form();
            Estado_Controles1 = Estado.Controles_Varios(this);
            Clase_Comunicacions comunicacions = new Clase_Comunicacions();
            comunicacions.envia_Configuracio(Principal.arrayConf);
        }

        private void button_Guardar_bloqpara_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();
            Estado_Controles_Form Estado = new Estado_Controles_Form();
            // Resets the reference snapshot to the saved state, so FormClosing compares against
            // this point.
            Estado_Controles1 = Estado.Controles_Varios(this);
            
        }
        private void checkBox_PDSETP_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox_SALANA_CheckedChanged(object sender, EventArgs e)
        {
         
        }
        private void groupBox_PARCIAL_Enter(object sender, EventArgs e)
        {

        }
        private void bloqpara_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form Estado = new Estado_Controles_Form();
            Estado_Controles2 = Estado.Controles_Varios(this);
            // Compares the current control state with the last snapshot; if they are equal, the
            // form closes without a prompt.
            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Closing goes ahead in both branches, since Cancel ends up false whether or
                    // not the user saves.
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else { e.Cancel = false; }
            }
        }
        private void bloqpara_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form Estado = new Estado_Controles_Form();
            // Takes the first snapshot once the controls hold the values loaded in the
            // constructor.
            Estado_Controles1 = Estado.Controles_Varios(this);
        }
        private void Guardar_Cambios()
        {
            TractaConf conf = new TractaConf();
            try
            {
                // Bit positions mirror the ones read in the constructor: bitBloq1 maps to bits
                // 0-6, bitBloq2 to bits 8-12 and bitBloq3 to bits 16, 18 and 19. Bits 7, 13-15, 17
                // and 20-23 are not carried over from the loaded bytes.
                bitBloq1[0] = checkBox_SP1.Checked;
                bitBloq1[1] = checkBox_SP2.Checked;
                bitBloq1[2] = checkBox_SP3.Checked;
                bitBloq1[3] = checkBox_SP4.Checked;
                bitBloq1[4] = checkBox_ENTRADA.Checked;
                bitBloq1[5] = checkBox_DISPLAY.Checked;
                bitBloq1[6] = checkBox_FILTRO_P.Checked;

                bitBloq2[0] = checkBox_PDSETP.Checked;
                bitBloq2[1] = checkBox_SALRS.Checked;
                bitBloq2[2] = checkBox_FLOG.Checked;
                bitBloq2[3] = checkBox_Total.Checked;
                bitBloq2[4] = checkBox_SALANA.Checked;

                bitBloq3[0] = checkBox_BRILLO_COL_ECO.Checked;
                bitBloq3[2] = checkBox_TARA.Checked;
                bitBloq3[3] = checkBox_MAXMIN.Checked;

                bitBloq1.CopyTo(bloquarray1, 0);
                bitBloq2.CopyTo(bloquarray2, 0);
                bitBloq3.CopyTo(bloquarray3, 0);

                conf.putBloqueo1(bloquarray1);
                conf.putBloqueo2(bloquarray2);
                conf.putBloqueo3(bloquarray3);

                // Marks the application as having unsaved configuration changes.
                Principal.Modifs_Application = true;
            }
            catch { MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
    }
}

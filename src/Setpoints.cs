/*
 * Lets the user view and edit four setpoints held in the configuration byte array that
 * Principal.arrayConf refers to, save them back, and pass the array to
 * Clase_Comunicacions.envia_Configuracio. The constructor reads each setpoint's value, on/off
 * code, Bruto/Neto code, HI/LO code, delay or hysteresis action and value, NO/NC code and colour
 * code through TractaConf. It copies them into static string fields and selects the matching
 * controls. CheckedChanged handlers keep those fields in step with the user's choices, while text
 * boxes are filtered as typed and reformatted on Validated. Guardar_Cambios writes everything back
 * through TractaConf put calls at the offsets used for reading. A string snapshot of the controls
 * is taken on Load and after each save, and closing compares it with a fresh one to decide whether
 * to offer saving.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

    namespace TELVINOR
    {
     public partial class Setpoints : Form
    {
         /// <summary>
         /// Baseline snapshot from Estado_Controles_Form.Controles_Varios, taken on Load and after
         /// each save or send; FormClosing builds Estado_Controles2 the same way and prompts only
         /// when the two strings differ.
         /// </summary>
         private string Estado_Controles1 = "";
         private string Estado_Controles2 = "";
         /// <summary>
         /// Used by the TextChanged handlers: Filtro_Display for setpoint and hysteresis text,
         /// Filtro_Delay for delay text.
         /// </summary>
         Filtro_TexBox Fil = new Filtro_TexBox();
         Utils u = new Utils();
        /// <summary>
        /// The field initializer runs before the constructor body, so configs refers to whatever
        /// array Principal.arrayConf held when this form was created, and every setpoint read in
        /// the constructor comes from it.
        /// </summary>
        private byte[] configs = Principal.arrayConf;
        /// <summary>
        /// These fields are static and therefore shared by every Setpoints instance; each
        /// constructor overwrites them from configs, and the CheckedChanged handlers overwrite them
        /// again as buttons change. Apart from the value fields, each holds a short code string,
        /// mostly "0" or "1", in the form the TractaConf put calls receive.
        /// </summary>
        private static string ValorSP1;
        private static string ValorSP2;
        private static string ValorSP3;
        private static string ValorSP4;
        private static string SP1ONOFF;
        private static string SP2ONOFF;
        private static string SP3ONOFF;
        private static string SP4ONOFF;
        private static string SP1Comp;
        private static string SP2Comp;
        private static string SP3Comp;
        private static string SP4Comp;
        private static string SP1Modo;
        private static string SP2Modo;
        private static string SP3Modo;
        private static string SP4Modo;
        private static string ACTSP1;
        private static string ACTSP2;
        private static string ACTSP3;
        private static string ACTSP4;
        private static string ValorRHSP1;
        private static string ValorRHSP2;
        private static string ValorRHSP3;
        private static string ValorRHSP4;
        private static string SP1NO_NC;
        private static string SP2NO_NC;
        private static string SP3NO_NC;
        private static string SP4NO_NC;
        /// <summary>
        /// Colour codes pair with the buttons as "0" NC, "1" Naranja, "2" Rojo, "3" Verde, both in
        /// the constructor's switch and in the colour handlers.
        /// </summary>
        private static string ColorSP1;
        private static string ColorSP2;
        private static string ColorSP3;
        private static string ColorSP4;
        /// <summary>
        /// Decimal count passed to the setpoint and hysteresis formatting calls. Being static, it
        /// keeps the value left by an earlier instance whenever the constructor's switch matches no
        /// case.
        /// </summary>
        private static int decDisp;
        public Setpoints()
        {
            InitializeComponent();
            // Without a connection the send button is hidden, so only saving into the
            // configuration remains available.
            if (!Principal.Conectado)
            {
                button_Envia_Setpoints.Hide();
            }
            TractaConf tConf = new TractaConf();
            // TabPages[2] and [3] are the third and fourth setpoint tabs; for the four tarjesinst
            // codes listed below both are disabled, leaving only setpoints 1 and 2 editable. Any
            // other code leaves all four tabs enabled.
            TabPage tp3 = tabControl_setpoints.TabPages[2];
            TabPage tp4 = tabControl_setpoints.TabPages[3];
            switch (Principal.tarjesinst)
            {
                case "05":
                    tp3.Enabled = false;
                    tp4.Enabled = false;
                    break;
                case "09":
                    tp3.Enabled = false;
                    tp4.Enabled = false;
                    break;
                case "45":
                    tp3.Enabled = false;
                    tp4.Enabled = false;
                    break;
                case "49":
                    tp3.Enabled = false;
                    tp4.Enabled = false;
                    break;
            }
            // decDisp comes from configs[122] when getEntrada returns "0" or "1", from getRes when
            // it returns "2", and stays unchanged for any other result.
            switch (tConf.getEntrada(configs))
            {
                case "0":
                case "1":
                    decDisp = 3;
                    // The byte at index 122 is read as a character digit, so a byte holding '2'
                    // gives decDisp 2. A non-digit makes Int32.Parse throw a FormatException that
                    // nothing here catches, so it leaves the constructor. The 3 assigned just
                    // above is always replaced.
                    decDisp = Int32.Parse(((char)configs[122]).ToString());
                    break;
                case "2":
                    // A getRes result other than "1" or "0" leaves decDisp at its previous value.
                    switch (tConf.getRes(configs))
                    {
                        case "1":
                            decDisp = 1;
                            break;
                        case "0":
                            decDisp = 0;
                            break;
                    }
                    break;
            }


            // Setpoint values are read at offsets 142, 147, 152 and 157, five apart, and delay or
            // hysteresis values at 162, 167, 172 and 177. Guardar_Cambios writes to the same
            // offsets, so both lists must change together.
            string valorSP1 = tConf.get5bytes(configs, 142);
            ValorSP1 = u.FormataPantallaString(valorSP1, decDisp);
            SP1ONOFF = tConf.getONOFFSP1(configs);
            SP1Comp = tConf.getCOMPSP1(configs);
            SP1Modo = tConf.getHILOSP1(configs);
            ACTSP1 = tConf.getACTSP1(configs);
            ValorRHSP1 = tConf.getValorRETHISSPn(configs, 162);
            SP1NO_NC = tConf.getNO_NCSP1(configs);
            ColorSP1 = tConf.getColorAlSP1(configs);

            string valorSP2 = tConf.get5bytes(configs, 147);
            ValorSP2 = u.FormataPantallaString(valorSP2, decDisp);
            SP2ONOFF = tConf.getONOFFSP2(configs);
            SP2Comp = tConf.getCOMPSP2(configs);
            SP2Modo = tConf.getHILOSP2(configs);
            ACTSP2 = tConf.getACTSP2(configs);
            ValorRHSP2 = tConf.getValorRETHISSPn(configs, 167);
            SP2NO_NC = tConf.getNO_NCSP2(configs);
            ColorSP2 = tConf.getColorAlSP2(configs);

            string valorSP3 = tConf.get5bytes(configs, 152);
            ValorSP3 = u.FormataPantallaString(valorSP3, decDisp);
            SP3ONOFF = tConf.getONOFFSP3(configs);
            SP3Comp = tConf.getCOMPSP3(configs);
            SP3Modo = tConf.getHILOSP3(configs);
            ACTSP3 = tConf.getACTSP3(configs);
            ValorRHSP3 = tConf.getValorRETHISSPn(configs, 172);
            SP3NO_NC = tConf.getNO_NCSP3(configs);
            ColorSP3 = tConf.getColorAlSP3(configs);

            string valorSP4 = tConf.get5bytes(configs, 157);
            ValorSP4 = u.FormataPantallaString(valorSP4, decDisp);
            SP4ONOFF = tConf.getONOFFSP4(configs);
            SP4Comp = tConf.getCOMPSP4(configs);
            SP4Modo = tConf.getHILOSP4(configs);
            ACTSP4 = tConf.getACTSP4(configs);
            ValorRHSP4 = tConf.getValorRETHISSPn(configs, 177);
            SP4NO_NC = tConf.getNO_NCSP4(configs);
            ColorSP4 = tConf.getColorAlSP4(configs);

            // Each code maps "0" to one button and any other value to its partner, so an
            // unexpected code shows as ON, Bruto, LO, RET or NC. Any Checked change caused here
            // raises the button's CheckedChanged handler, which rewrites the same static field
            // and, for ON/OFF, enables or disables the other groups.
            textBoxValorSP1.Text = ValorSP1;
            if (SP1ONOFF == "0") radioButton_SP1OFF.Select();
            else radioButton_SP1ON.Select();

            if (SP1Comp == "0") radioButton_NetoSP1.Select();
            else radioButton_BrutoSP1.Select();

            if (SP1Modo == "0") radioButton_HISP1.Select();
            else radioButton_LOSP1.Select();

            if (ACTSP1 == "0") radioButton_HISTSP1.Select();
            else radioButton_RETSP1.Select();
            // The delay or hysteresis box is formatted according to whichever of RET or HIST reads
            // as checked: delay without decDisp, hysteresis with it. If neither reads as checked,
            // the box keeps its designer text.
            if (radioButton_RETSP1.Checked == true)
                textBox_ValRETHISP1.Text = u.FormataPantallaString_Ret(ValorRHSP1); 
            if (radioButton_HISTSP1.Checked == true)
                textBox_ValRETHISP1.Text = u.FormataPantallaString_Hys(ValorRHSP1,decDisp); 
            
            if (SP1NO_NC == "0") radioButton_SP1NO.Select();
            else radioButton_SP1NC.Select();

            // A code outside "0" to "3" selects no colour button, and ColorSP1 keeps that code
            // until the user picks a colour.
            switch (ColorSP1)
            {
                case "0":
                    radioButton_NCSP1.Select();
                    break;
                case "1":
                    radioButton_NaranjaSP1.Select();
                    break;
                case "2":
                    radioButton_RojoSP1.Select();
                    break;
                case "3":
                    radioButton_VerdeSP1.Select();
                    break;
            }

            // Setpoint 2 is loaded with the same mappings as setpoint 1.
            textBoxValorSP2.Text = ValorSP2;
            if (SP2ONOFF == "0") radioButton_SP2OFF.Select();
            else radioButton_SP2ON.Select();

            if (SP2Comp == "0") radioButton_NetoSP2.Select();
            else radioButton_BrutoSP2.Select();

            if (SP2Modo == "0") radioButton_HISP2.Select();
            else radioButton_LOSP2.Select();

            if (ACTSP2 == "0") radioButton_HISTSP2.Select();
            else radioButton_RETSP2.Select();
            if (radioButton_RETSP2.Checked == true)
                textBox_ValRETHISP2.Text = u.FormataPantallaString_Ret(ValorRHSP2);
            if (radioButton_HISTSP2.Checked == true)
                textBox_ValRETHISP2.Text = u.FormataPantallaString_Hys(ValorRHSP2, decDisp); 

            if (SP2NO_NC == "0") radioButton_SP2NO.Select();
            else radioButton_SP2NC.Select();

            switch (ColorSP2)
            {
                case "0":
                    radioButton_NCSP2.Select();
                    break;
                case "1":
                    radioButton_NaranjaSP2.Select();
                    break;
                case "2":
                    radioButton_RojoSP2.Select();
                    break;
                case "3":
                    radioButton_VerdeSP2.Select();
                    break;
            }
            // Setpoint 3 is loaded with the same mappings; its tab may already be disabled by the
            // tarjesinst switch.
            textBoxValorSP3.Text = ValorSP3;
            if (SP3ONOFF == "0") radioButton_SP3OFF.Select();
            else radioButton_SP3ON.Select();

            if (SP3Comp == "0") radioButton_NetoSP3.Select();
            else radioButton_BrutoSP3.Select();

            if (SP3Modo == "0") radioButton_HISP3.Select();
            else radioButton_LOSP3.Select();

            if (ACTSP3 == "0") radioButton_HISTSP3.Select();
            else radioButton_RETSP3.Select();
            if (radioButton_RETSP3.Checked == true)
                textBox_ValRETHISP3.Text = u.FormataPantallaString_Ret(ValorRHSP3);
            if (radioButton_HISTSP3.Checked == true)
                textBox_ValRETHISP3.Text = u.FormataPantallaString_Hys(ValorRHSP3, decDisp); 

            if (SP3NO_NC == "0") radioButton_SP3NO.Select();
            else radioButton_SP3NC.Select();

            switch (ColorSP3)
            {
                case "0":
                    radioButton_NCSP3.Select();
                    break;
                case "1":
                    radioButton_NaranjaSP3.Select();
                    break;
                case "2":
                    radioButton_RojoSP3.Select();
                    break;
                case "3":
                    radioButton_VerdeSP3.Select();
                    break;
            }
            // Setpoint 4 is loaded the same way as setpoint 3.
            textBoxValorSP4.Text = ValorSP4;
            if (SP4ONOFF == "0") radioButton_SP4OFF.Select();
            else radioButton_SP4ON.Select();

            if (SP4Comp == "0") radioButton_NetoSP4.Select();
            else radioButton_BrutoSP4.Select();

            if (SP4Modo == "0") radioButton_HISP4.Select();
            else radioButton_LOSP4.Select();

            if (ACTSP4 == "0") radioButton_HISTSP4.Select();
            else radioButton_RETSP4.Select();

            if (radioButton_RETSP4.Checked == true)
                textBox_ValRETHISP4.Text = u.FormataPantallaString_Ret(ValorRHSP4);
            if (radioButton_HISTSP4.Checked == true)
                textBox_ValRETHISP4.Text = u.FormataPantallaString_Hys(ValorRHSP4, decDisp); 

            if (SP4NO_NC == "0") radioButton_SP4NO.Select();
            else radioButton_SP4NC.Select();

            switch (ColorSP4)
            {
                case "0":
                    radioButton_NCSP4.Select();
                    break;
                case "1":
                    radioButton_NaranjaSP4.Select();
                    break;
                case "2":
                    radioButton_RojoSP4.Select();
                    break;
                case "3":
                    radioButton_VerdeSP4.Select();
                    break;
            }



        }
        /// <summary>
        /// Runs whenever this button's Checked state changes, in either direction, since it never
        /// reads Checked. It disables the Bruto/Neto, HI/LO, delay/hysteresis and colour groups;
        /// the NO/NC group (groupBox26) and the value box stay enabled.
        /// </summary>
        private void radioButton_SP1OFF_CheckedChanged(object sender, EventArgs e)
        {
            SP1ONOFF = "0";
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            groupBox4.Enabled = false;
            groupBox5.Enabled = false;
        }
        /// <summary>
        /// Re-enables the same four groups that the OFF handler disables.
        /// </summary>
        private void radioButton_SP1ON_CheckedChanged(object sender, EventArgs e)
        {
            SP1ONOFF = "1";
            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            groupBox4.Enabled = true;
            groupBox5.Enabled = true;
        }
        /// <summary>
        /// Like every handler in this block, it writes a fixed code without testing Checked, so the
        /// code stored after a change is whatever the last of the pair's handlers to run wrote.
        /// </summary>
        private void radioButton_NetoSP1_CheckedChanged(object sender, EventArgs e)
        {
            SP1Comp = "0";
        }
        private void radioButton_BrutoSP1_CheckedChanged(object sender, EventArgs e)
        {
            SP1Comp = "1";
        }
        private void radioButton_HISP1_CheckedChanged(object sender, EventArgs e)
        {
            SP1Modo = "0";
        }
        private void radioButton_LOSP1_CheckedChanged(object sender, EventArgs e)
        {
            SP1Modo = "1";
        }
        private void radioButton_RETSP1_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP1 = "1";
        }
        private void radioButton_HISTSP1_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP1 = "0";
        }
        /// <summary>
        /// Colour handlers write the same codes the constructor's switch reads.
        /// </summary>
        private void radioButton_NCSP1_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP1 = "0";
        }
        private void radioButton_RojoSP1_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP1 = "2";
        }
        private void radioButton_VerdeSP1_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP1 = "3";
        }
        private void radioButton_NaranjaSP1_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP1 = "1";
        }
        private void radioButton_SP1NC_CheckedChanged(object sender, EventArgs e)
        {
            SP1NO_NC = "1";
        }
        private void radioButton_SP1NO_CheckedChanged(object sender, EventArgs e)
        {
            SP1NO_NC = "0";
        }
        /// <summary>
        /// Enables setpoint 2's colour, delay/hysteresis, HI/LO and Bruto/Neto groups (groupBox11
        /// to 14); groupBox27 with NO/NC is never touched.
        /// </summary>
        private void radioButton_SP2ON_CheckedChanged(object sender, EventArgs e)
        {
            SP2ONOFF = "1";
            groupBox11.Enabled = true;
            groupBox12.Enabled = true;
            groupBox13.Enabled = true;
            groupBox14.Enabled = true;
        }
        /// <summary>
        /// Disables the same groupBox11 to 14 that the ON handler enables.
        /// </summary>
        private void radioButton_SP2OFF_CheckedChanged(object sender, EventArgs e)
        {
            SP2ONOFF = "0";
            groupBox11.Enabled = false;
            groupBox12.Enabled = false;
            groupBox13.Enabled = false;
            groupBox14.Enabled = false;
        }
        private void radioButton_NetoSP2_CheckedChanged(object sender, EventArgs e)
        {
            SP2Comp = "0";
        }
        private void radioButton_BrutoSP2_CheckedChanged(object sender, EventArgs e)
        {
            SP2Comp = "1";
        }
        private void radioButton_HISP2_CheckedChanged(object sender, EventArgs e)
        {
            SP2Modo = "0";
        }
        private void radioButton_LOSP2_CheckedChanged(object sender, EventArgs e)
        {
            SP2Modo = "1";
        }
        private void radioButton_RETSP2_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP2 = "1";
        }
        private void radioButton_HISTSP2_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP2 = "0";
        }
        private void radioButton_NCSP2_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP2 = "0";
        }
        private void radioButton_RojoSP2_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP2 = "2";
        }
        private void radioButton_VerdeSP2_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP2 = "3";
        }
        private void radioButton_NaranjaSP2_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP2 = "1";
        }
        private void radioButton_SP2NC_CheckedChanged(object sender, EventArgs e)
        {
            SP2NO_NC = "1";
        }
        private void radioButton_SP2NO_CheckedChanged(object sender, EventArgs e)
        {
            SP2NO_NC = "0";
        }
        /// <summary>
        /// Setpoint 3 uses groupBox16 to 19 in the same way; groupBox28 with NO/NC stays enabled.
        /// </summary>
        private void radioButton_SP3ON_CheckedChanged(object sender, EventArgs e)
        {
            SP3ONOFF = "1";
            groupBox16.Enabled = true;
            groupBox17.Enabled = true;
            groupBox18.Enabled = true;
            groupBox19.Enabled = true;
        }
        private void radioButton_SP3OFF_CheckedChanged(object sender, EventArgs e)
        {
            SP3ONOFF = "0";
            groupBox16.Enabled = false;
            groupBox17.Enabled = false;
            groupBox18.Enabled = false;
            groupBox19.Enabled = false;
        }
        private void radioButton_NetoSP3_CheckedChanged(object sender, EventArgs e)
        {
            SP3Comp = "0";
        }
        private void radioButton_BrutoSP3_CheckedChanged(object sender, EventArgs e)
        {
            SP3Comp = "1";
        }
        private void radioButton_HISP3_CheckedChanged(object sender, EventArgs e)
        {
            SP3Modo = "0";
        }
        private void radioButton_LOSP3_CheckedChanged(object sender, EventArgs e)
        {
            SP3Modo = "1";
        }
        private void radioButton_RETSP3_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP3 = "1";
        }
        private void radioButton_HISTSP3_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP3 = "0";
        }
        private void radioButton_NCSP3_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP3 = "0";
        }
        private void radioButton_RojoSP3_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP3 = "2";
        }
        private void radioButton_VerdeSP3_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP3 = "3";
        }
        private void radioButton_NaranjaSP3_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP3 = "1";
        }
        private void radioButton_SP3NC_CheckedChanged(object sender, EventArgs e)
        {
            SP3NO_NC = "1";
        }
        private void radioButton_SP3NO_CheckedChanged(object sender, EventArgs e)
        {
            SP3NO_NC = "0";
        }
        /// <summary>
        /// Setpoint 4 uses groupBox21 to 24; groupBox29 stays enabled.
        /// </summary>
        private void radioButton_SP4ON_CheckedChanged(object sender, EventArgs e)
        {
            SP4ONOFF = "1";
            groupBox21.Enabled = true;
            groupBox22.Enabled = true;
            groupBox23.Enabled = true;
            groupBox24.Enabled = true;
        }
        private void radioButton_SP4OFF_CheckedChanged(object sender, EventArgs e)
        {
            SP4ONOFF = "0";
            groupBox21.Enabled = false;
            groupBox22.Enabled = false;
            groupBox23.Enabled = false;
            groupBox24.Enabled = false;
        }
        private void radioButton_NetoSP4_CheckedChanged(object sender, EventArgs e)
        {
            SP4Comp = "0";
        }
        private void radioButton_BrutoSP4_CheckedChanged(object sender, EventArgs e)
        {
            SP4Comp = "1";
        }
        private void radioButton_HISP4_CheckedChanged(object sender, EventArgs e)
        {
            SP4Modo = "0";
        }
        private void radioButton_LOSP4_CheckedChanged(object sender, EventArgs e)
        {
            SP4Modo = "1";
        }
        private void radioButton_RETSP4_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP4 = "1";
        }
        private void radioButton_HISTSP4_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP4 = "0";
        }
        private void radioButton_NCSP4_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP4 = "0";
        }
        private void radioButton_RojoSP4_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP4 = "2";
        }
        private void radioButton_VerdeSP4_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP4 = "3";
        }
        private void radioButton_NaranjaSP4_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP4 = "1";
        }
        private void radioButton_SP4NC_CheckedChanged(object sender, EventArgs e)
        {
            SP4NO_NC = "1";
        }
        private void radioButton_SP4NO_CheckedChanged(object sender, EventArgs e)
        {
            SP4NO_NC = "0";
        }


        /// <summary>
        /// Round-trips the text through DesformataPantalla and FormataPantallaString, so once focus
        /// leaves the box it shows the value in the same decDisp-based format the constructor
        /// produced.
        /// </summary>
        private void textBoxValorSP1_Validated(object sender, EventArgs e)
        {
            string tmpSP1 = u.DesformataPantalla(textBoxValorSP1.Text);
            textBoxValorSP1.Text = u.FormataPantallaString(tmpSP1,decDisp);
        }
        private void textBoxValorSP2_Validated(object sender, EventArgs e)
        {
            string tmpSP2 = u.DesformataPantalla(textBoxValorSP2.Text);
            textBoxValorSP2.Text = u.FormataPantallaString(tmpSP2, decDisp);
        }
        private void textBoxValorSP3_Validated(object sender, EventArgs e)
        {
            string tmpSP3 = u.DesformataPantalla(textBoxValorSP3.Text);
            textBoxValorSP3.Text = u.FormataPantallaString(tmpSP3, decDisp);
            
        }
        private void textBoxValorSP4_Validated(object sender, EventArgs e)
        {
            string tmpSP4 = u.DesformataPantalla(textBoxValorSP4.Text);
            textBoxValorSP4.Text = u.FormataPantallaString(tmpSP4, decDisp);
        }
        
        /// <summary>
        /// The raw value is reformatted for the mode now selected: hysteresis uses decDisp, delay
        /// does not. If neither button is checked, the text stays as typed.
        /// </summary>
        private void textBox_ValRETHISP1_Validated(object sender, EventArgs e)
        {
            string ret = u.DesformataPantalla_Ret_Hys(textBox_ValRETHISP1.Text);
            if (radioButton_HISTSP1.Checked == true)
            {
                textBox_ValRETHISP1.Text = u.FormataPantallaString_Hys(ret,decDisp);
            }
            if (radioButton_RETSP1.Checked == true)
                textBox_ValRETHISP1.Text = u.FormataPantallaString_Ret(ret);
        }
        private void textBox_ValRETHISP2_Validated(object sender, EventArgs e)
        {
            string ret = u.DesformataPantalla_Ret_Hys(textBox_ValRETHISP2.Text);
            if (radioButton_HISTSP2.Checked == true)
            {
                textBox_ValRETHISP2.Text = u.FormataPantallaString_Hys(ret, decDisp);
            }
            if (radioButton_RETSP2.Checked == true)
                textBox_ValRETHISP2.Text = u.FormataPantallaString_Ret(ret);
        }
        private void textBox_ValRETHISP3_Validated(object sender, EventArgs e)
        {
            string ret = u.DesformataPantalla_Ret_Hys(textBox_ValRETHISP3.Text);
            if (radioButton_HISTSP3.Checked == true)
            {
                textBox_ValRETHISP3.Text = u.FormataPantallaString_Hys(ret, decDisp);
            }
            if (radioButton_RETSP3.Checked == true)
                textBox_ValRETHISP3.Text = u.FormataPantallaString_Ret(ret);
        }
        private void textBox_ValRETHISP4_Validated(object sender, EventArgs e)
        {
            string ret = u.DesformataPantalla_Ret_Hys(textBox_ValRETHISP4.Text);
            if (radioButton_HISTSP4.Checked == true)
            {
                textBox_ValRETHISP4.Text = u.FormataPantallaString_Hys(ret, decDisp);
            }
            if (radioButton_RETSP4.Checked == true)
                textBox_ValRETHISP4.Text = u.FormataPantallaString_Ret(ret);
        }

        /// <summary>
        /// Turns Enter into a move to the next tab stop, descending into group boxes and tab pages
        /// and wrapping after the last control. This happens unless the form has an AcceptButton or
        /// the focused control is a multiline text box, and returning true keeps the key from
        /// reaching the control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (AcceptButton == null)
                {
                    TextBoxBase tb = ActiveControl as TextBoxBase;
                    if(tb == null || tb.Multiline == false)
                    {
                        SelectNextControl(ActiveControl, true, true, true, true);
                        return true;
                    }
                }
            }

            // Every other key, and Enter in the excluded cases, goes through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        private void tabPage_SP1_Click(object sender, EventArgs e)
        {

        }
        private void groupBox23_Enter(object sender, EventArgs e)
        {

        }
        private void groupBox13_Enter(object sender, EventArgs e)
        {

        }
        private void tabPage_SP2_Click(object sender, EventArgs e)
        {

        }
        private void groupBox18_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the text with the filtered version. Assigning Text raises TextChanged again
        /// when the value differs, so the handler re-enters with the filtered text. The caret is
        /// put back at the end because replacing Text moves it.
        /// </summary>
        private void textBoxValorSP1_TextChanged(object sender, EventArgs e)
        {
            textBoxValorSP1.Text = Fil.Filtro_Display(textBoxValorSP1.Text);
            textBoxValorSP1.Select(textBoxValorSP1.Text.Length, 0);
        }

        /// <summary>
        /// Delay text goes through Filtro_Delay and hysteresis text through Filtro_Display. With
        /// neither RET nor HIST checked, the text is left unfiltered, but the caret still moves to
        /// the end.
        /// </summary>
        private void textBox_ValRETHISP1_TextChanged(object sender, EventArgs e)
        {
            if (radioButton_RETSP1.Checked == true) 
            {textBox_ValRETHISP1.Text = Fil.Filtro_Delay(textBox_ValRETHISP1.Text);}
            if (radioButton_HISTSP1.Checked == true) 
            {textBox_ValRETHISP1.Text = Fil.Filtro_Display(textBox_ValRETHISP1.Text);}
            textBox_ValRETHISP1.Select(textBox_ValRETHISP1.Text.Length, 0);
        }

        private void textBoxValorSP2_TextChanged(object sender, EventArgs e)
        {
            textBoxValorSP2.Text = Fil.Filtro_Display(textBoxValorSP2.Text);
            textBoxValorSP2.Select(textBoxValorSP2.Text.Length, 0);
        }

        private void textBox_ValRETHISP2_TextChanged(object sender, EventArgs e)
        {
            if (radioButton_RETSP2.Checked == true) 
            {textBox_ValRETHISP2.Text = Fil.Filtro_Delay(textBox_ValRETHISP2.Text);}
            if (radioButton_HISTSP2.Checked == true) 
            {textBox_ValRETHISP2.Text = Fil.Filtro_Display(textBox_ValRETHISP2.Text);}
            textBox_ValRETHISP2.Select(textBox_ValRETHISP2.Text.Length, 0);
        }

        private void textBoxValorSP3_TextChanged(object sender, EventArgs e)
        {
            textBoxValorSP3.Text = Fil.Filtro_Display(textBoxValorSP3.Text);
            textBoxValorSP3.Select(textBoxValorSP3.Text.Length, 0);
        }

        private void textBox_ValRETHISP3_TextChanged(object sender, EventArgs e)
        {
            if (radioButton_RETSP3.Checked == true) { textBox_ValRETHISP3.Text = Fil.Filtro_Delay(textBox_ValRETHISP3.Text); }
            if (radioButton_HISTSP3.Checked == true) { textBox_ValRETHISP3.Text = Fil.Filtro_Display(textBox_ValRETHISP3.Text); }
            textBox_ValRETHISP3.Select(textBox_ValRETHISP3.Text.Length, 0);
        }

        private void textBoxValorSP4_TextChanged(object sender, EventArgs e)
        {
            textBoxValorSP4.Text = Fil.Filtro_Display(textBoxValorSP4.Text);
            textBoxValorSP4.Select(textBoxValorSP4.Text.Length, 0);
        }

        private void textBox_ValRETHISP4_TextChanged(object sender, EventArgs e)
        {
            if (radioButton_RETSP4.Checked == true) { textBox_ValRETHISP4.Text = Fil.Filtro_Delay(textBox_ValRETHISP4.Text); }
            if (radioButton_HISTSP4.Checked == true) { textBox_ValRETHISP4.Text = Fil.Filtro_Display(textBox_ValRETHISP4.Text); }
            textBox_ValRETHISP4.Select(textBox_ValRETHISP4.Text.Length, 0);
        }

       
        /// <summary>
        /// Saves, then retakes the baseline snapshot whatever Guardar_Cambios returned, so closing
        /// right afterwards compares against the controls as they are now.
        /// </summary>
        private void button_Guarda_setp_Click(object sender, EventArgs e)
            {
                Guardar_Cambios();
                Estado_Controles_Form ECtrl = new Estado_Controles_Form();
                Estado_Controles1 = ECtrl.Controles_Varios(this);
            }

        /// <summary>
        /// The save runs first and the baseline is reset as after a plain save. The send then reads
        /// Principal.arrayConf, and runs only when the save succeeded.
        /// </summary>
        private void button_Envia_Setpoints_Click(object sender, EventArgs e)
        {
            bool guardado = Guardar_Cambios();
            Estado_Controles_Form ECtrl = new Estado_Controles_Form();
            Estado_Controles1 = ECtrl.Controles_Varios(this);
            Clase_Comunicacions comunicacions = new Clase_Comunicacions();
            if (guardado)
            {
                comunicacions.envia_Configuracio(Principal.arrayConf);
            }
            // Blocks the UI thread for 10 ms after the save and optional send.
            System.Threading.Thread.Sleep(10);
        }

        bool Guardar_Cambios()
            {
                TractaConf tConf = new TractaConf();
                // Any exception from a parse or a put call lands in the catch. Puts that ran
                // before it stay written, and Modifs_Application is set, and true returned, only
                // when every put succeeded.
                try
                {
                    // The static value fields receive the unformatted text, while put5bytes below
                    // receives the box text as displayed; the ValorRH fields take the text
                    // unchanged.
                    ValorSP1 = u.DesformataPantalla(textBoxValorSP1.Text);
                    ValorSP2 = u.DesformataPantalla(textBoxValorSP2.Text);
                    ValorSP3 = u.DesformataPantalla(textBoxValorSP3.Text);
                    ValorSP4 = u.DesformataPantalla(textBoxValorSP4.Text);
                    ValorRHSP1 = textBox_ValRETHISP1.Text;
                    ValorRHSP2 = textBox_ValRETHISP2.Text;
                    ValorRHSP3 = textBox_ValRETHISP3.Text;
                    ValorRHSP4 = textBox_ValRETHISP4.Text;
                    // Offsets must match the constructor's reads: 142 to 157 here and 162 to 177
                    // for delay or hysteresis. The put calls take no array, so which buffer they
                    // write is decided inside TractaConf.
                    tConf.put5bytes(textBoxValorSP1.Text, 142);
                    tConf.put5bytes(textBoxValorSP2.Text, 147);
                    tConf.put5bytes(textBoxValorSP3.Text, 152);
                    tConf.put5bytes(textBoxValorSP4.Text, 157);
                    // These pass the codes last set by the constructor or the CheckedChanged
                    // handlers, not the buttons' current Checked state read afresh.
                    tConf.putONOFFSP1(SP1ONOFF);
                    tConf.putONOFFSP2(SP2ONOFF);
                    tConf.putONOFFSP3(SP3ONOFF);
                    tConf.putONOFFSP4(SP4ONOFF);
                    tConf.putCOMPSP1(SP1Comp);
                    tConf.putCOMPSP2(SP2Comp);
                    tConf.putCOMPSP3(SP3Comp);
                    tConf.putCOMPSP4(SP4Comp);
                    tConf.putHILOSP1(SP1Modo);
                    tConf.putHILOSP2(SP2Modo);
                    tConf.putHILOSP3(SP3Modo);
                    tConf.putHILOSP4(SP4Modo);
                    tConf.putACTSP1(ACTSP1);
                    tConf.putACTSP2(ACTSP2);
                    tConf.putACTSP3(ACTSP3);
                    tConf.putACTSP4(ACTSP4);

                    tConf.putValorRHSetpointn(textBox_ValRETHISP1.Text, 162);
                    tConf.putValorRHSetpointn(textBox_ValRETHISP2.Text, 167);
                    tConf.putValorRHSetpointn(textBox_ValRETHISP3.Text, 172);
                    tConf.putValorRHSetpointn(textBox_ValRETHISP4.Text, 177);
                    tConf.putNO_NCSP1(SP1NO_NC);
                    tConf.putNO_NCSP2(SP2NO_NC);
                    tConf.putNO_NCSP3(SP3NO_NC);
                    tConf.putNO_NCSP4(SP4NO_NC);
                    tConf.putColorAlSP1(ColorSP1);
                    tConf.putColorAlSP2(ColorSP2);
                    tConf.putColorAlSP3(ColorSP3);
                    tConf.putColorAlSP4(ColorSP4);

                    // Reached only when every put call above completed, so the flag marks a
                    // configuration that was fully written.
                    Principal.Modifs_Application = true;
                    return true;
            }
                catch
                {
                    MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }


        



        /// <summary>
        /// Compares a fresh snapshot with the baseline and asks about saving only when they differ.
        /// On Yes it saves, but Cancel ends false on both branches, so the form closes even when
        /// the save fails after showing its error box.
        /// </summary>
        private void Setpoints_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form ECtrl = new Estado_Controles_Form();
            Estado_Controles2 = ECtrl.Controles_Varios(this);
            
            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else { e.Cancel = false; }

            }

        }

        /// <summary>
        /// The baseline is taken after the constructor has filled the controls from configs, so the
        /// loaded values count as unchanged when the form closes.
        /// </summary>
        private void Setpoints_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form ECtrl = new Estado_Controles_Form();
            Estado_Controles1 = ECtrl.Controles_Varios(this);
        }
    }
}

/*
 * Lets the user edit three codes, each an int whose tens part picks a category from 0 to 12 and
 * whose units part picks a sub-option within that category. The constructor reads the codes
 * through TractaConf, and the Decode methods rebuild each option combo box to match. After that,
 * the category and option SelectedIndexChanged handlers keep the static Flo1, Flo2 and Flo3 in
 * step with what the user picks. Guardar_Cambios hands the three codes back to TractaConf, and the
 * send button also passes Principal.arrayConf to Clase_Comunicacions. A text snapshot of the
 * controls is taken on load and after each save, and closing compares against it to decide whether
 * to offer saving.
 */
using System;
using System.Windows.Forms;

namespace TELVINOR
{
    public partial class FunLogicas : Form
    {
        /// <summary>
        /// Control fields created and laid out by InitializeComponent in the designer part of this
        /// class. The category combo boxes hold 13 entries (indices 0 to 12). The option combo
        /// boxes start with 25 resource entries, which the code below replaces whenever a category
        /// has options.
        /// </summary>
        private GroupBox groupBox_FunLog;
        private Label label2;
        private ComboBox comboBox_Flo2;
        private Label label1;
        private ComboBox comboBox_Flo1;
        private Label label3;
        private ComboBox comboBox_Flo3;
        private Button button_Envia_Funlog;
        private Button button_Guarda_Funlog;
        private ComboBox comboBox_OptFlo3;
        private ComboBox comboBox_OptFlo2;
        private ToolTip toolTip1;
        private ComboBox comboBox_OptFlo1;

        // Variables e instancias de clase 
        byte[] configs = Principal.arrayConf;
        /// <summary>
        /// Current codes as category * 10 + option, e.g. 43 is category 4, option 3. Being static,
        /// the values are shared by every FunLogicas instance and keep the last edit after a form
        /// closes, until the next constructor reloads them.
        /// </summary>
        static int Flo1 = 0, Flo2 = 0, Flo3 = 0;

        /// <summary>
        /// Snapshot of the control state taken on load and after each save or send.
        /// FunLogicas_FormClosing compares Estado_Controles2 against it to detect edits that have
        /// not been saved.
        /// </summary>
        string Estado_Controles1 = "";
        string Estado_Controles2 = "";

        /// <summary>
        /// t reads and writes the codes, c sends the configuration, and Estado turns the form's
        /// controls into a snapshot string that can be compared.
        /// </summary>
        TractaConf t = new TractaConf();
        Clase_Comunicacions c = new Clase_Comunicacions();
        Estado_Controles_Form Estado = new Estado_Controles_Form();

        /// <summary>
        /// For each code the order matters. Decode fills the option box first; then setting the
        /// category SelectedIndex raises the category handler, which sees a category equal to Flo /
        /// 10 and so leaves the decoded option alone instead of resetting it to the first entry.
        /// </summary>
        public FunLogicas()
        {
            this.InitializeComponent();
            // Without a connection, only the local save button stays available.
            if (!Principal.Conectado) { button_Envia_Funlog.Hide(); }
            Flo1 = t.getFlo1(configs);
            Decode_Flo1();
            // Flo1 / 10 must lie in 0..12, the 13 entries of comboBox_Flo1, or setting
            // SelectedIndex throws ArgumentOutOfRangeException. For Flo1 = 43 this selects entry
            // 4.
            comboBox_Flo1.SelectedIndex = Flo1 / 10;

            // Codes 2 and 3 follow the same read, decode and select sequence against their own
            // combo boxes.
            Flo2 = t.getFlo2(configs);
            Decode_Flo2();
            comboBox_Flo2.SelectedIndex = Flo2 / 10;

            Flo3 = t.getFlo3(configs);
            Decode_Flo3();
            comboBox_Flo3.SelectedIndex = Flo3 / 10;
        }

        /// <summary>
        /// Sets comboBox_OptFlo1 from the stored Flo1 without changing the category. Categories 3,
        /// 4, 5, 8 and 9 get their own option list with the units digit selected, while the listed
        /// multiples of ten disable the box. Example: Flo1 = 56 gives category 5 and the nine PRINT
        /// entries, and selects index 6, PRINT SET2.
        /// </summary>
        public void Decode_Flo1()
        {
            // Only these exact values are tested, so the units digit must be zero for these
            // categories. The box keeps its designer items but is disabled and shows the NO OPTION
            // text.
            if (Flo1 == 0 || Flo1 == 10 || Flo1 == 20 || Flo1 == 60 || Flo1 == 70 || Flo1 == 100 || Flo1 == 110 || Flo1 == 120)
            {
                comboBox_OptFlo1.Enabled = false;
                comboBox_OptFlo1.Text = "NO OPTION";
            }
            // Numeros de flo que requieren cambiar enabled 
            if (Flo1 / 10 == 3)
            {
                comboBox_OptFlo1.Enabled = true;
                // Clearing before inserting replaces the designer's resource items, so each list
                // index equals the code's units digit.
                comboBox_OptFlo1.Items.Clear();
                comboBox_OptFlo1.Items.Insert(0, "RESET MAX");
                comboBox_OptFlo1.Items.Insert(1, "RESET MIN");
                // A units digit with no matching case, e.g. 35, leaves nothing selected.
                switch (Flo1)
                {
                    // Setting SelectedIndex raises comboBox_OptFlo1_SelectedIndexChanged, which
                    // recomputes Flo1 / 10 * 10 + index and so gets back the same value, 30 here.
                    case 30: comboBox_OptFlo1.SelectedIndex = 0; break;
                    case 31: comboBox_OptFlo1.SelectedIndex = 1; break;
                }
            }
            // Category 4 offers five display choices; units 0 to 4 select them in the order
            // inserted.
            if (Flo1 / 10 == 4)
            {
                comboBox_OptFlo1.Enabled = true;
                comboBox_OptFlo1.Items.Clear();
                comboBox_OptFlo1.Items.Insert(0, "DISPLAY NET");
                comboBox_OptFlo1.Items.Insert(1, "DISPLAY GROSS");
                comboBox_OptFlo1.Items.Insert(2, "DISPLAY MAX");
                comboBox_OptFlo1.Items.Insert(3, "DISPLAY MIN");
                comboBox_OptFlo1.Items.Insert(4, "DISPLAY TARE");
                switch (Flo1)
                {
                    case 40: comboBox_OptFlo1.SelectedIndex = 0; break;
                    case 41: comboBox_OptFlo1.SelectedIndex = 1; break;
                    case 42: comboBox_OptFlo1.SelectedIndex = 2; break;
                    case 43: comboBox_OptFlo1.SelectedIndex = 3; break;
                    case 44: comboBox_OptFlo1.SelectedIndex = 4; break;
                }
            }
            // Category 5 has the longest list: nine PRINT entries for units 0 to 8.
            if (Flo1 / 10 == 5)
            {
                comboBox_OptFlo1.Enabled = true;
                comboBox_OptFlo1.Items.Clear();
                comboBox_OptFlo1.Items.Insert(0, "PRINT NET");
                comboBox_OptFlo1.Items.Insert(1, "PRINT GROSS");
                comboBox_OptFlo1.Items.Insert(2, "PRINT MAX");
                comboBox_OptFlo1.Items.Insert(3, "PRINT MIN");
                comboBox_OptFlo1.Items.Insert(4, "PRINT TARE");
                comboBox_OptFlo1.Items.Insert(5, "PRINT SET1");
                comboBox_OptFlo1.Items.Insert(6, "PRINT SET2");
                comboBox_OptFlo1.Items.Insert(7, "PRINT SET3");
                comboBox_OptFlo1.Items.Insert(8, "PRINT SET4");
                switch (Flo1)
                {
                    case 50: comboBox_OptFlo1.SelectedIndex = 0; break;
                    case 51: comboBox_OptFlo1.SelectedIndex = 1; break;
                    case 52: comboBox_OptFlo1.SelectedIndex = 2; break;
                    case 53: comboBox_OptFlo1.SelectedIndex = 3; break;
                    case 54: comboBox_OptFlo1.SelectedIndex = 4; break;
                    case 55: comboBox_OptFlo1.SelectedIndex = 5; break;
                    case 56: comboBox_OptFlo1.SelectedIndex = 6; break;
                    case 57: comboBox_OptFlo1.SelectedIndex = 7; break;
                    case 58: comboBox_OptFlo1.SelectedIndex = 8; break;
                }
            }
            // Category 8 offers three display colours, with units 0 to 2 in insertion order.
            if (Flo1 / 10 == 8)
            {
                comboBox_OptFlo1.Enabled = true;
                comboBox_OptFlo1.Items.Clear();
                comboBox_OptFlo1.Items.Insert(0, "DISPLAY COLOR ORANGE");
                comboBox_OptFlo1.Items.Insert(1, "DISPLAY COLOR RED");
                comboBox_OptFlo1.Items.Insert(2, "DISPLAY COLOR GREEN");
                switch (Flo1)
                {
                    case 80: comboBox_OptFlo1.SelectedIndex = 0; break;
                    case 81: comboBox_OptFlo1.SelectedIndex = 1; break;
                    case 82: comboBox_OptFlo1.SelectedIndex = 2; break;
                }
            }
            // Category 9 offers five WRITE targets, with units 0 to 4 in insertion order.
            if (Flo1 / 10 == 9)
            {
                comboBox_OptFlo1.Enabled = true;
                comboBox_OptFlo1.Items.Clear();
                comboBox_OptFlo1.Items.Insert(0, "WRITE TARE");
                comboBox_OptFlo1.Items.Insert(1, "WRITE SET1");
                comboBox_OptFlo1.Items.Insert(2, "WRITE SET2");
                comboBox_OptFlo1.Items.Insert(3, "WRITE SET3");
                comboBox_OptFlo1.Items.Insert(4, "WRITE SET4");
                switch (Flo1)
                {
                    case 90: comboBox_OptFlo1.SelectedIndex = 0; break;
                    case 91: comboBox_OptFlo1.SelectedIndex = 1; break;
                    case 92: comboBox_OptFlo1.SelectedIndex = 2; break;
                    case 93: comboBox_OptFlo1.SelectedIndex = 3; break;
                    case 94: comboBox_OptFlo1.SelectedIndex = 4; break;
                }
            }
        }
        /// <summary>
        /// Same mapping as Decode_Flo1, applied to Flo2 and comboBox_OptFlo2. A change to a
        /// category's list or its order must be made in all three Decode methods and all three
        /// category handlers, or saved codes and displayed options drift apart.
        /// </summary>
        public void Decode_Flo2()
        {
            // The option-less categories, given as exact multiples of ten, disable
            // comboBox_OptFlo2.
            if (Flo2 == 0 || Flo2 == 10 || Flo2 == 20 || Flo2 == 60 || Flo2 == 70 || Flo2 == 100 || Flo2 == 110 || Flo2 == 120)
            {
                comboBox_OptFlo2.Enabled = false;
                comboBox_OptFlo2.Text = "NO OPTION";
            }
            // Numeros de flo que requieren cambiar enabled 
            if (Flo2 / 10 == 3)
            {
                comboBox_OptFlo2.Enabled = true;
                comboBox_OptFlo2.Items.Clear();
                comboBox_OptFlo2.Items.Insert(0, "RESET MAX");
                comboBox_OptFlo2.Items.Insert(1, "RESET MIN");
                switch (Flo2)
                {
                    case 30: comboBox_OptFlo2.SelectedIndex = 0; break;
                    case 31: comboBox_OptFlo2.SelectedIndex = 1; break;
                }
            }
            // Five DISPLAY entries; e.g. Flo2 = 44 selects DISPLAY TARE.
            if (Flo2 / 10 == 4)
            {
                comboBox_OptFlo2.Enabled = true;
                comboBox_OptFlo2.Items.Clear();
                comboBox_OptFlo2.Items.Insert(0, "DISPLAY NET");
                comboBox_OptFlo2.Items.Insert(1, "DISPLAY GROSS");
                comboBox_OptFlo2.Items.Insert(2, "DISPLAY MAX");
                comboBox_OptFlo2.Items.Insert(3, "DISPLAY MIN");
                comboBox_OptFlo2.Items.Insert(4, "DISPLAY TARE");
                switch (Flo2)
                {
                    case 40: comboBox_OptFlo2.SelectedIndex = 0; break;
                    case 41: comboBox_OptFlo2.SelectedIndex = 1; break;
                    case 42: comboBox_OptFlo2.SelectedIndex = 2; break;
                    case 43: comboBox_OptFlo2.SelectedIndex = 3; break;
                    case 44: comboBox_OptFlo2.SelectedIndex = 4; break;
                }
            }
            // Nine PRINT entries: units 0 to 8 map one to one onto list indices.
            if (Flo2 / 10 == 5)
            {
                comboBox_OptFlo2.Enabled = true;
                comboBox_OptFlo2.Items.Clear();
                comboBox_OptFlo2.Items.Insert(0, "PRINT NET");
                comboBox_OptFlo2.Items.Insert(1, "PRINT GROSS");
                comboBox_OptFlo2.Items.Insert(2, "PRINT MAX");
                comboBox_OptFlo2.Items.Insert(3, "PRINT MIN");
                comboBox_OptFlo2.Items.Insert(4, "PRINT TARE");
                comboBox_OptFlo2.Items.Insert(5, "PRINT SET1");
                comboBox_OptFlo2.Items.Insert(6, "PRINT SET2");
                comboBox_OptFlo2.Items.Insert(7, "PRINT SET3");
                comboBox_OptFlo2.Items.Insert(8, "PRINT SET4");
                switch (Flo2)
                {
                    case 50: comboBox_OptFlo2.SelectedIndex = 0; break;
                    case 51: comboBox_OptFlo2.SelectedIndex = 1; break;
                    case 52: comboBox_OptFlo2.SelectedIndex = 2; break;
                    case 53: comboBox_OptFlo2.SelectedIndex = 3; break;
                    case 54: comboBox_OptFlo2.SelectedIndex = 4; break;
                    case 55: comboBox_OptFlo2.SelectedIndex = 5; break;
                    case 56: comboBox_OptFlo2.SelectedIndex = 6; break;
                    case 57: comboBox_OptFlo2.SelectedIndex = 7; break;
                    case 58: comboBox_OptFlo2.SelectedIndex = 8; break;
                }
            }
            // Three colours; e.g. Flo2 = 81 selects DISPLAY COLOR RED.
            if (Flo2 / 10 == 8)
            {
                comboBox_OptFlo2.Enabled = true;
                comboBox_OptFlo2.Items.Clear();
                comboBox_OptFlo2.Items.Insert(0, "DISPLAY COLOR ORANGE");
                comboBox_OptFlo2.Items.Insert(1, "DISPLAY COLOR RED");
                comboBox_OptFlo2.Items.Insert(2, "DISPLAY COLOR GREEN");
                switch (Flo2)
                {
                    case 80: comboBox_OptFlo2.SelectedIndex = 0; break;
                    case 81: comboBox_OptFlo2.SelectedIndex = 1; break;
                    case 82: comboBox_OptFlo2.SelectedIndex = 2; break;
                }
            }
            // Five WRITE entries; e.g. Flo2 = 90 selects WRITE TARE.
            if (Flo2 / 10 == 9)
            {
                comboBox_OptFlo2.Enabled = true;
                comboBox_OptFlo2.Items.Clear();
                comboBox_OptFlo2.Items.Insert(0, "WRITE TARE");
                comboBox_OptFlo2.Items.Insert(1, "WRITE SET1");
                comboBox_OptFlo2.Items.Insert(2, "WRITE SET2");
                comboBox_OptFlo2.Items.Insert(3, "WRITE SET3");
                comboBox_OptFlo2.Items.Insert(4, "WRITE SET4");
                switch (Flo2)
                {
                    case 90: comboBox_OptFlo2.SelectedIndex = 0; break;
                    case 91: comboBox_OptFlo2.SelectedIndex = 1; break;
                    case 92: comboBox_OptFlo2.SelectedIndex = 2; break;
                    case 93: comboBox_OptFlo2.SelectedIndex = 3; break;
                    case 94: comboBox_OptFlo2.SelectedIndex = 4; break;
                }
            }
        }
        /// <summary>
        /// Same mapping again for Flo3 and comboBox_OptFlo3. The constructor calls it before
        /// selecting comboBox_Flo3, so the category handler does not reset the option.
        /// </summary>
        public void Decode_Flo3()
        {
            if (Flo3 == 0 || Flo3 == 10 || Flo3 == 20 || Flo3 == 60 || Flo3 == 70 || Flo3 == 100 || Flo3 == 110 || Flo3 == 120)
            {
                comboBox_OptFlo3.Enabled = false;
                comboBox_OptFlo3.Text = "NO OPTION";
            }
            // Numeros de flo que requieren cambiar enabled 
            if (Flo3 / 10 == 3)
            {
                comboBox_OptFlo3.Enabled = true;
                comboBox_OptFlo3.Items.Clear();
                comboBox_OptFlo3.Items.Insert(0, "RESET MAX");
                comboBox_OptFlo3.Items.Insert(1, "RESET MIN");
                switch (Flo3)
                {
                    case 30: comboBox_OptFlo3.SelectedIndex = 0; break;
                    case 31: comboBox_OptFlo3.SelectedIndex = 1; break;
                }
            }
            if (Flo3 / 10 == 4)
            {                
                comboBox_OptFlo3.Enabled = true;
                comboBox_OptFlo3.Items.Clear();
                comboBox_OptFlo3.Items.Insert(0, "DISPLAY NET");
                comboBox_OptFlo3.Items.Insert(1, "DISPLAY GROSS");
                comboBox_OptFlo3.Items.Insert(2, "DISPLAY MAX");
                comboBox_OptFlo3.Items.Insert(3, "DISPLAY MIN");
                comboBox_OptFlo3.Items.Insert(4, "DISPLAY TARE");
                switch (Flo3)
                {
                    case 40: comboBox_OptFlo3.SelectedIndex = 0; break;
                    case 41: comboBox_OptFlo3.SelectedIndex = 1; break;
                    case 42: comboBox_OptFlo3.SelectedIndex = 2; break;
                    case 43: comboBox_OptFlo3.SelectedIndex = 3; break;
                    case 44: comboBox_OptFlo3.SelectedIndex = 4; break;
                }
            }
            // Nine PRINT entries, indexed by the units digit of Flo3.
            if (Flo3 / 10 == 5)
            {
                comboBox_OptFlo3.Enabled = true;
                comboBox_OptFlo3.Items.Clear();
                comboBox_OptFlo3.Items.Insert(0, "PRINT NET");
                comboBox_OptFlo3.Items.Insert(1, "PRINT GROSS");
                comboBox_OptFlo3.Items.Insert(2, "PRINT MAX");
                comboBox_OptFlo3.Items.Insert(3, "PRINT MIN");
                comboBox_OptFlo3.Items.Insert(4, "PRINT TARE");
                comboBox_OptFlo3.Items.Insert(5, "PRINT SET1");
                comboBox_OptFlo3.Items.Insert(6, "PRINT SET2");
                comboBox_OptFlo3.Items.Insert(7, "PRINT SET3");
                comboBox_OptFlo3.Items.Insert(8, "PRINT SET4");
                switch (Flo3)
                {
                    case 50: comboBox_OptFlo3.SelectedIndex = 0; break;
                    case 51: comboBox_OptFlo3.SelectedIndex = 1; break;
                    case 52: comboBox_OptFlo3.SelectedIndex = 2; break;
                    case 53: comboBox_OptFlo3.SelectedIndex = 3; break;
                    case 54: comboBox_OptFlo3.SelectedIndex = 4; break;
                    case 55: comboBox_OptFlo3.SelectedIndex = 5; break;
                    case 56: comboBox_OptFlo3.SelectedIndex = 6; break;
                    case 57: comboBox_OptFlo3.SelectedIndex = 7; break;
                    case 58: comboBox_OptFlo3.SelectedIndex = 8; break;
                }
            }
            if (Flo3 / 10 == 8)
            {
                comboBox_OptFlo3.Enabled = true;
                comboBox_OptFlo3.Items.Clear();
                comboBox_OptFlo3.Items.Insert(0, "DISPLAY COLOR ORANGE");
                comboBox_OptFlo3.Items.Insert(1, "DISPLAY COLOR RED");
                comboBox_OptFlo3.Items.Insert(2, "DISPLAY COLOR GREEN");
                switch (Flo3)
                {
                    case 80: comboBox_OptFlo3.SelectedIndex = 0; break;
                    case 81: comboBox_OptFlo3.SelectedIndex = 1; break;
                    case 82: comboBox_OptFlo3.SelectedIndex = 2; break;
                }
            }
            // Five WRITE entries; e.g. Flo3 = 93 selects WRITE SET3.
            if (Flo3 / 10 == 9)
            {
                comboBox_OptFlo3.Enabled = true;
                comboBox_OptFlo3.Items.Clear();
                comboBox_OptFlo3.Items.Insert(0, "WRITE TARE");
                comboBox_OptFlo3.Items.Insert(1, "WRITE SET1");
                comboBox_OptFlo3.Items.Insert(2, "WRITE SET2");
                comboBox_OptFlo3.Items.Insert(3, "WRITE SET3");
                comboBox_OptFlo3.Items.Insert(4, "WRITE SET4");
                switch (Flo3)
                {
                    case 90: comboBox_OptFlo3.SelectedIndex = 0; break;
                    case 91: comboBox_OptFlo3.SelectedIndex = 1; break;
                    case 92: comboBox_OptFlo3.SelectedIndex = 2; break;
                    case 93: comboBox_OptFlo3.SelectedIndex = 3; break;
                    case 94: comboBox_OptFlo3.SelectedIndex = 4; break;
                }
            }
        }

        /// <summary>
        /// Runs on every category change, including the one the constructor causes. It acts only
        /// when the new index differs from the category stored in Flo1, so picking the same
        /// category again keeps the chosen option.
        /// </summary>
        private void comboBox_Flo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entrar comprobación de que seleccionas numero diferente para cambiar comboBox de opcion del flo que toque
            int comprobación = comboBox_Flo1.SelectedIndex;
            if (comprobación != Flo1/10)
            {
                // Numero de flo que requieren canviar de comboBox_OptFlo a disabled
                if (comprobación == 0 || comprobación == 1 || comprobación == 2 || comprobación == 6 || comprobación == 7 || comprobación == 10 || comprobación == 11 || comprobación == 12)
                {
                    // Option-less categories store just the tens value, e.g. index 7 gives Flo1 =
                    // 70.
                    comboBox_OptFlo1.Text = "NO OPTION";
                    comboBox_OptFlo1.Enabled = false;
                    Flo1 = comprobación * 10;
                }
                // Numeros de flo que requieren cambiar comboBox
                switch (comprobación)
                {
                    // Categories 3, 4, 5, 8 and 9 rebuild the option list and start at its first
                    // entry, so the code becomes category * 10.
                    case 3:
                        comboBox_OptFlo1.Enabled = true;
                        comboBox_OptFlo1.Items.Clear();
                        comboBox_OptFlo1.Items.Insert(0, "RESET MAX");
                        comboBox_OptFlo1.Items.Insert(1, "RESET MIN");
                        // Setting SelectedIndex raises comboBox_OptFlo1_SelectedIndexChanged while
                        // Flo1 still holds the old category, e.g. 43 would become 40. The
                        // assignment on the next line is what makes Flo1 30.
                        comboBox_OptFlo1.SelectedIndex = 0;
                        Flo1 = 30;
                        break;
                    case 4:
                        comboBox_OptFlo1.Enabled = true;
                        comboBox_OptFlo1.Items.Clear();
                        comboBox_OptFlo1.Items.Insert(0, "DISPLAY NET");
                        comboBox_OptFlo1.Items.Insert(1, "DISPLAY GROSS");
                        comboBox_OptFlo1.Items.Insert(2, "DISPLAY MAX");
                        comboBox_OptFlo1.Items.Insert(3, "DISPLAY MIN");
                        comboBox_OptFlo1.Items.Insert(4, "DISPLAY TARE");
                        comboBox_OptFlo1.SelectedIndex = 0;
                        Flo1 = 40;
                        break;
                    // Example: Flo1 = 43 and the user picks index 5. Since 5 differs from 4, the
                    // nine PRINT entries are listed and Flo1 becomes 50; choosing PRINT SET2
                    // afterwards makes it 56.
                    case 5:
                        comboBox_OptFlo1.Enabled = true;
                        comboBox_OptFlo1.Items.Clear();
                        comboBox_OptFlo1.Items.Insert(0, "PRINT NET");
                        comboBox_OptFlo1.Items.Insert(1, "PRINT GROSS");
                        comboBox_OptFlo1.Items.Insert(2, "PRINT MAX");
                        comboBox_OptFlo1.Items.Insert(3, "PRINT MIN");
                        comboBox_OptFlo1.Items.Insert(4, "PRINT TARE");
                        comboBox_OptFlo1.Items.Insert(5, "PRINT SET1");
                        comboBox_OptFlo1.Items.Insert(6, "PRINT SET2");
                        comboBox_OptFlo1.Items.Insert(7, "PRINT SET3");
                        comboBox_OptFlo1.Items.Insert(8, "PRINT SET4");
                        comboBox_OptFlo1.SelectedIndex = 0;
                        Flo1 = 50;
                        break;
                    case 8:
                        comboBox_OptFlo1.Enabled = true;
                        comboBox_OptFlo1.Items.Clear();
                        comboBox_OptFlo1.Items.Insert(0, "DISPLAY COLOR ORANGE");
                        comboBox_OptFlo1.Items.Insert(1, "DISPLAY COLOR RED");
                        comboBox_OptFlo1.Items.Insert(2, "DISPLAY COLOR GREEN");
                        comboBox_OptFlo1.SelectedIndex = 0;
                        Flo1 = 80;
                        break;
                    case 9:
                        comboBox_OptFlo1.Enabled = true;
                        comboBox_OptFlo1.Items.Clear();
                        comboBox_OptFlo1.Items.Insert(0, "WRITE TARE");
                        comboBox_OptFlo1.Items.Insert(1, "WRITE SET1");
                        comboBox_OptFlo1.Items.Insert(2, "WRITE SET2");
                        comboBox_OptFlo1.Items.Insert(3, "WRITE SET3");
                        comboBox_OptFlo1.Items.Insert(4, "WRITE SET4");
                        comboBox_OptFlo1.SelectedIndex = 0;
                        Flo1 = 90;
                        break;
                }
            }            
        }
        /// <summary>
        /// Keeps the tens part of Flo1 and replaces the units with the chosen option index: Flo1 =
        /// 50 with index 6 gives 50 / 10 * 10 + 6 = 56.
        /// </summary>
        private void comboBox_OptFlo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means no selection and would turn 50 into 49, so in that case
            // Flo1 is left as it is.
            if (comboBox_OptFlo1.SelectedIndex >= 0)
                Flo1 = Flo1 / 10 * 10 + comboBox_OptFlo1.SelectedIndex;
        }

        /// <summary>
        /// Mirror of comboBox_Flo1_SelectedIndexChanged for Flo2 and comboBox_OptFlo2.
        /// </summary>
        private void comboBox_Flo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entrar comprobación de que seleccionas numero diferente para cambiar comboBox_OptFlo que toque
            int comprobación = comboBox_Flo2.SelectedIndex;
            // An index equal to the stored category, as after the constructor's own selection,
            // means no change.
            if (comprobación != Flo2 / 10)
            {
                // Numero de flo que requieren canviar de comboBox_OptFlo a disabled
                if (comprobación == 0 || comprobación == 1 || comprobación == 2 || comprobación == 6 || comprobación == 7 || comprobación == 10 || comprobación == 11 || comprobación == 12)
                {
                    // Switching e.g. from 56 to index 2 stores 20, which drops the old option.
                    comboBox_OptFlo2.Text = "NO OPTION";
                    comboBox_OptFlo2.Enabled = false;
                    Flo2 = comprobación * 10;
                }
                // Numeros de flo que requieren cambiar comboBox
                switch (comprobación)
                {
                    case 3:
                        comboBox_OptFlo2.Enabled = true;
                        comboBox_OptFlo2.Items.Clear();
                        comboBox_OptFlo2.Items.Insert(0, "RESET MAX");
                        comboBox_OptFlo2.Items.Insert(1, "RESET MIN");
                        // The option handler fires here with the old tens part; Flo2 = 30 on the
                        // next line sets the final value.
                        comboBox_OptFlo2.SelectedIndex = 0;
                        Flo2 = 30;
                        break;
                    case 4:
                        comboBox_OptFlo2.Enabled = true;
                        comboBox_OptFlo2.Items.Clear();
                        comboBox_OptFlo2.Items.Insert(0, "DISPLAY NET");
                        comboBox_OptFlo2.Items.Insert(1, "DISPLAY GROSS");
                        comboBox_OptFlo2.Items.Insert(2, "DISPLAY MAX");
                        comboBox_OptFlo2.Items.Insert(3, "DISPLAY MIN");
                        comboBox_OptFlo2.Items.Insert(4, "DISPLAY TARE");
                        comboBox_OptFlo2.SelectedIndex = 0;
                        Flo2 = 40;
                        break;
                    case 5:
                        comboBox_OptFlo2.Enabled = true;
                        comboBox_OptFlo2.Items.Clear();
                        comboBox_OptFlo2.Items.Insert(0, "PRINT NET");
                        comboBox_OptFlo2.Items.Insert(1, "PRINT GROSS");
                        comboBox_OptFlo2.Items.Insert(2, "PRINT MAX");
                        comboBox_OptFlo2.Items.Insert(3, "PRINT MIN");
                        comboBox_OptFlo2.Items.Insert(4, "PRINT TARE");
                        comboBox_OptFlo2.Items.Insert(5, "PRINT SET1");
                        comboBox_OptFlo2.Items.Insert(6, "PRINT SET2");
                        comboBox_OptFlo2.Items.Insert(7, "PRINT SET3");
                        comboBox_OptFlo2.Items.Insert(8, "PRINT SET4");
                        comboBox_OptFlo2.SelectedIndex = 0;
                        Flo2 = 50;
                        break;
                    case 8:
                        comboBox_OptFlo2.Enabled = true;
                        comboBox_OptFlo2.Items.Clear();
                        comboBox_OptFlo2.Items.Insert(0, "DISPLAY COLOR ORANGE");
                        comboBox_OptFlo2.Items.Insert(1, "DISPLAY COLOR RED");
                        comboBox_OptFlo2.Items.Insert(2, "DISPLAY COLOR GREEN");
                        comboBox_OptFlo2.SelectedIndex = 0;
                        Flo2 = 80;
                        break;
                    case 9:
                        comboBox_OptFlo2.Enabled = true;
                        comboBox_OptFlo2.Items.Clear();
                        comboBox_OptFlo2.Items.Insert(0, "WRITE TARE");
                        comboBox_OptFlo2.Items.Insert(1, "WRITE SET1");
                        comboBox_OptFlo2.Items.Insert(2, "WRITE SET2");
                        comboBox_OptFlo2.Items.Insert(3, "WRITE SET3");
                        comboBox_OptFlo2.Items.Insert(4, "WRITE SET4");
                        comboBox_OptFlo2.SelectedIndex = 0;
                        Flo2 = 90;
                        break;
                }
            }
        }
        /// <summary>
        /// Rebuilds Flo2 from its tens part and the option index, e.g. 80 with index 2 gives 82
        /// (DISPLAY COLOR GREEN); an index of -1 is ignored.
        /// </summary>
        private void comboBox_OptFlo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_OptFlo2.SelectedIndex >= 0)
                Flo2 = Flo2 / 10 * 10 + comboBox_OptFlo2.SelectedIndex;
        }

        /// <summary>
        /// Mirror of the Flo1 handler for Flo3 and comboBox_OptFlo3.
        /// </summary>
        private void comboBox_Flo3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entrar comprobación de que seleccionas numero diferente para cambiar comboBox_OptFlo que toque
            int comprobación = comboBox_Flo3.SelectedIndex;
            if (comprobación != Flo3 / 10)
            {
                // Numero de flo que requieren canviar de comboBox_OptFlo a disabled
                if (comprobación == 0 || comprobación == 1 || comprobación == 2 || comprobación == 6 || comprobación == 7 || comprobación == 10 || comprobación == 11 || comprobación == 12)
                {
                    // comprobación * 10 drops any old option, e.g. switching from 94 to index 12
                    // stores 120.
                    comboBox_OptFlo3.Text = "NO OPTION";
                    comboBox_OptFlo3.Enabled = false;
                    Flo3 = comprobación * 10;
                }
                // Numeros de flo que requieren cambiar comboBox
                switch (comprobación)
                {
                    case 3:
                        comboBox_OptFlo3.Enabled = true;
                        comboBox_OptFlo3.Items.Clear();
                        comboBox_OptFlo3.Items.Insert(0, "RESET MAX");
                        comboBox_OptFlo3.Items.Insert(1, "RESET MIN");
                        // As with the other codes, the nested option event uses the old category,
                        // so the explicit Flo3 assignment after it is required.
                        comboBox_OptFlo3.SelectedIndex = 0;
                        Flo3 = 30;
                        break;
                    case 4:
                        comboBox_OptFlo3.Enabled = true;
                        comboBox_OptFlo3.Items.Clear();
                        comboBox_OptFlo3.Items.Insert(0, "DISPLAY NET");
                        comboBox_OptFlo3.Items.Insert(1, "DISPLAY GROSS");
                        comboBox_OptFlo3.Items.Insert(2, "DISPLAY MAX");
                        comboBox_OptFlo3.Items.Insert(3, "DISPLAY MIN");
                        comboBox_OptFlo3.Items.Insert(4, "DISPLAY TARE");
                        comboBox_OptFlo3.SelectedIndex = 0;
                        Flo3 = 40;
                        break;
                    case 5:
                        comboBox_OptFlo3.Enabled = true;
                        comboBox_OptFlo3.Items.Clear();
                        comboBox_OptFlo3.Items.Insert(0, "PRINT NET");
                        comboBox_OptFlo3.Items.Insert(1, "PRINT GROSS");
                        comboBox_OptFlo3.Items.Insert(2, "PRINT MAX");
                        comboBox_OptFlo3.Items.Insert(3, "PRINT MIN");
                        comboBox_OptFlo3.Items.Insert(4, "PRINT TARE");
                        comboBox_OptFlo3.Items.Insert(5, "PRINT SET1");
                        comboBox_OptFlo3.Items.Insert(6, "PRINT SET2");
                        comboBox_OptFlo3.Items.Insert(7, "PRINT SET3");
                        comboBox_OptFlo3.Items.Insert(8, "PRINT SET4");
                        comboBox_OptFlo3.SelectedIndex = 0;
                        Flo3 = 50;
                        break;
                    case 8:
                        comboBox_OptFlo3.Enabled = true;
                        comboBox_OptFlo3.Items.Clear();
                        comboBox_OptFlo3.Items.Insert(0, "DISPLAY COLOR ORANGE");
                        comboBox_OptFlo3.Items.Insert(1, "DISPLAY COLOR RED");
                        comboBox_OptFlo3.Items.Insert(2, "DISPLAY COLOR GREEN");
                        comboBox_OptFlo3.SelectedIndex = 0;
                        Flo3 = 80;
                        break;
                    case 9:
                        comboBox_OptFlo3.Enabled = true;
                        comboBox_OptFlo3.Items.Clear();
                        comboBox_OptFlo3.Items.Insert(0, "WRITE TARE");
                        comboBox_OptFlo3.Items.Insert(1, "WRITE SET1");
                        comboBox_OptFlo3.Items.Insert(2, "WRITE SET2");
                        comboBox_OptFlo3.Items.Insert(3, "WRITE SET3");
                        comboBox_OptFlo3.Items.Insert(4, "WRITE SET4");
                        comboBox_OptFlo3.SelectedIndex = 0;
                        Flo3 = 90;
                        break;
                }
            }
        }
        /// <summary>
        /// Same tens-plus-index rule for Flo3, so 40 with index 3 gives 43; -1 leaves it unchanged.
        /// </summary>
        private void comboBox_OptFlo3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_OptFlo3.SelectedIndex >= 0)
                Flo3 = Flo3 / 10 * 10 + comboBox_OptFlo3.SelectedIndex;
        }

        /// <summary>
        /// Saves first so TractaConf holds the current codes, then resets the close-time baseline,
        /// then passes Principal.arrayConf to Clase_Comunicacions. The constructor hides this
        /// button when Principal.Conectado is false.
        /// </summary>
        private void button_Envia_Funlog_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();
            // Resetting the baseline after saving stops the close prompt from asking about changes
            // already saved.
            Estado_Controles1 = Estado.Controles_Varios(this);
            c.envia_Configuracio(Principal.arrayConf);
        }
        /// <summary>
        /// Saves locally without sending and resets the baseline for the close prompt.
        /// </summary>
        private void button_Guarda_Funlog_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();
            Estado_Controles1 = Estado.Controles_Varios(this);
        }
        /// <summary>
        /// Passes the three codes to TractaConf and flags the application as modified. Any
        /// exception shows the input-error message from Clase_Var_Static instead of propagating.
        /// Puts that already ran stay applied, and the modified flag is set only when all three
        /// succeed.
        /// </summary>
        private void Guardar_Cambios()
        {
            try
            {
                t.putFlo1(Flo1);
                t.putFlo2(Flo2);
                t.putFlo3(Flo3);
                // Reached only if none of the three puts threw.
                Principal.Modifs_Application = true;
            }
            catch { MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Takes a fresh snapshot and prompts only when it differs from the baseline set on load or
        /// at the last save. With either answer e.Cancel ends false, so the form closes. A Yes
        /// saves first, and a failed save only shows its error message because Guardar_Cambios
        /// catches the exception.
        /// </summary>
        private void FunLogicas_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles2 = Estado.Controles_Varios(this);
            if (Estado_Controles2 != Estado_Controles1)
            {
                // No discards nothing from the static Flo values, which keep the edits until the
                // next constructor reloads them from TractaConf.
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
        /// Load runs after the constructor has set every combo box, so this baseline already
        /// includes the decoded configuration and an untouched form closes without a prompt.
        /// </summary>
        private void FunLogicas_Load(object sender, EventArgs e)
        {
            Estado_Controles1 = Estado.Controles_Varios(this);
        }
        /// <summary>
        /// Subscribed to the group box Enter event in InitializeComponent; it has no body, but the
        /// method must exist for that subscription to compile.
        /// </summary>
        private void groupBox_FunLog_Enter(object sender, EventArgs e)
        {

        }
    }
}

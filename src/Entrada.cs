/*
 * Lets the user configure an input as process, load-cell or temperature, one tab each, and keeps
 * every choice as a string code in public static fields. The constructor reads those codes from
 * Principal.arrayConf through TractaConf getters, and ConfPost turns them into a selected tab and
 * checked radio buttons. Each radio handler writes its code back to the static fields.
 * Guardar_Cambios pushes the codes and the offset text through TractaConf put methods, and the
 * send button then hands Principal.arrayConf to Clase_Comunicacions. A string snapshot of the
 * controls from Estado_Controles_Form is taken on load and after each save or send, and closing
 * compares against it to decide whether to offer a save.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace TELVINOR
{
    /// <summary>
    /// The code fields below are static, so any class can read them without an instance; each new
    /// Entrada overwrites all nine of them from the configuration array in its constructor.
    /// </summary>
    public class Entrada : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabProc;
        private System.Windows.Forms.TabPage tabCelC;
        private System.Windows.Forms.TabPage tabTemp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxLoad;
        private System.Windows.Forms.RadioButton radio30mV;
        private System.Windows.Forms.RadioButton radio15mV;
        private System.Windows.Forms.RadioButton radio150mV;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioTC;
        private System.Windows.Forms.RadioButton radioPt100;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radiores1;
        private System.Windows.Forms.RadioButton radiores01;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioFarenheit;
        private System.Windows.Forms.RadioButton radioCelsius;
        private System.Windows.Forms.Button buttonEnviaEntrada;
        public System.Windows.Forms.RadioButton radio10V;
        public System.Windows.Forms.RadioButton radio20ma;
        private System.Windows.Forms.GroupBox groupBoxTC;
        private System.Windows.Forms.RadioButton radioTcT;
        private System.Windows.Forms.RadioButton radioTcK;
        private System.Windows.Forms.RadioButton radioTcJ;
        private TabControl tabControlEntrada;
        private Button button_Guarda_Entr;
        private MaskedTextBox maskedTextBox_Offset;

        /// <summary>
        /// Holds the same array object as Principal.arrayConf when the form is built, not a copy,
        /// since arrays are reference types.
        /// </summary>
        private byte[] configs = Principal.arrayConf;
        private GroupBox groupBox13;
        private RadioButton radioButton_InputErrorNO;
        private RadioButton radioButton_InputErrorSI;
        private GroupBox groupBox2;
        private RadioButton radioButton_Load_InputErrorNO;
        private RadioButton radioButton_Load_InputErrorSI;
        /// <summary>
        /// Baseline snapshot of the controls, taken in Entrada_Load and again after each save or
        /// send.
        /// </summary>
        private String Estado_Controles1 = "";
        /// <summary>
        /// Snapshot taken while closing and compared with Estado_Controles1 to detect unsaved
        /// changes.
        /// </summary>
        private String Estado_Controles2 = "";

        /// <summary>
        /// The offset text recorded on Enter or MouseDown, written back by
        /// maskedTextBox_Offset_Validated when the mask is left incomplete.
        /// </summary>
        private string Copia_Offset = "";
        private RadioButton radioTcN;
        private ToolTip toolTip1;
        /// <summary>
        /// Codes used by the handlers: tipo_ent "0", "1" and "2" select tabProc, tabCelC and
        /// tabTemp. tipo_proceso "0" is radio10V and "1" is radio20ma. tipo_load "0" to "2" are
        /// radio15mV, radio30mV and radio150mV. tipo_temp "0" is Pt100 and "1" is TC. tipo_TC "0"
        /// to "3" are J, K, T and N. unidad "0" is Celsius and "1" is Farenheit. resolucion "0" is
        /// radiores1 and "1" is radiores01. InputError "0" is NO and "1" is SI.
        /// </summary>
        public static string tipo_ent;
        public static string unidad;
        public static string tipo_proceso;
        public static string tipo_temp;
        public static string tipo_load;
        public static string resolucion;
        public static string tipo_TC;
        public static string offset;
        public static string InputError;

        /// <summary>
        /// Disposing the container also releases toolTip1, which was created with it, before the
        /// base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tabs and their radio groups, applies text and layout from the form's
        /// resources, and wires the events. radio10V is hooked to Click while every other radio
        /// button is hooked to CheckedChanged.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Entrada));
            this.tabControlEntrada = new System.Windows.Forms.TabControl();
            this.tabProc = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton_InputErrorNO = new System.Windows.Forms.RadioButton();
            this.radioButton_InputErrorSI = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radio20ma = new System.Windows.Forms.RadioButton();
            this.radio10V = new System.Windows.Forms.RadioButton();
            this.tabCelC = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_Load_InputErrorNO = new System.Windows.Forms.RadioButton();
            this.radioButton_Load_InputErrorSI = new System.Windows.Forms.RadioButton();
            this.groupBoxLoad = new System.Windows.Forms.GroupBox();
            this.radio150mV = new System.Windows.Forms.RadioButton();
            this.radio30mV = new System.Windows.Forms.RadioButton();
            this.radio15mV = new System.Windows.Forms.RadioButton();
            this.tabTemp = new System.Windows.Forms.TabPage();
            this.groupBoxTC = new System.Windows.Forms.GroupBox();
            this.radioTcN = new System.Windows.Forms.RadioButton();
            this.radioTcT = new System.Windows.Forms.RadioButton();
            this.radioTcK = new System.Windows.Forms.RadioButton();
            this.radioTcJ = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_Offset = new System.Windows.Forms.MaskedTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radiores1 = new System.Windows.Forms.RadioButton();
            this.radiores01 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioFarenheit = new System.Windows.Forms.RadioButton();
            this.radioCelsius = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioTC = new System.Windows.Forms.RadioButton();
            this.radioPt100 = new System.Windows.Forms.RadioButton();
            this.buttonEnviaEntrada = new System.Windows.Forms.Button();
            this.button_Guarda_Entr = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlEntrada.SuspendLayout();
            this.tabProc.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabCelC.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxLoad.SuspendLayout();
            this.tabTemp.SuspendLayout();
            this.groupBoxTC.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlEntrada
            // 
            resources.ApplyResources(this.tabControlEntrada, "tabControlEntrada");
            this.tabControlEntrada.Controls.Add(this.tabProc);
            this.tabControlEntrada.Controls.Add(this.tabCelC);
            this.tabControlEntrada.Controls.Add(this.tabTemp);
            this.tabControlEntrada.Name = "tabControlEntrada";
            this.tabControlEntrada.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.tabControlEntrada, resources.GetString("tabControlEntrada.ToolTip"));
            this.tabControlEntrada.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlEntrada_Selected);
            // 
            // tabProc
            // 
            resources.ApplyResources(this.tabProc, "tabProc");
            this.tabProc.Controls.Add(this.groupBox13);
            this.tabProc.Controls.Add(this.groupBox1);
            this.tabProc.Name = "tabProc";
            this.toolTip1.SetToolTip(this.tabProc, resources.GetString("tabProc.ToolTip"));
            this.tabProc.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.radioButton_InputErrorNO);
            this.groupBox13.Controls.Add(this.radioButton_InputErrorSI);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox13, resources.GetString("groupBox13.ToolTip"));
            // 
            // radioButton_InputErrorNO
            // 
            resources.ApplyResources(this.radioButton_InputErrorNO, "radioButton_InputErrorNO");
            this.radioButton_InputErrorNO.Name = "radioButton_InputErrorNO";
            this.radioButton_InputErrorNO.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_InputErrorNO, resources.GetString("radioButton_InputErrorNO.ToolTip"));
            this.radioButton_InputErrorNO.UseVisualStyleBackColor = true;
            this.radioButton_InputErrorNO.CheckedChanged += new System.EventHandler(this.radioButton_InputErrorNO_CheckedChanged);
            // 
            // radioButton_InputErrorSI
            // 
            resources.ApplyResources(this.radioButton_InputErrorSI, "radioButton_InputErrorSI");
            this.radioButton_InputErrorSI.Name = "radioButton_InputErrorSI";
            this.radioButton_InputErrorSI.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_InputErrorSI, resources.GetString("radioButton_InputErrorSI.ToolTip"));
            this.radioButton_InputErrorSI.UseVisualStyleBackColor = true;
            this.radioButton_InputErrorSI.CheckedChanged += new System.EventHandler(this.radioButton_InputErrorSI_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radio20ma);
            this.groupBox1.Controls.Add(this.radio10V);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // radio20ma
            // 
            resources.ApplyResources(this.radio20ma, "radio20ma");
            this.radio20ma.Name = "radio20ma";
            this.radio20ma.TabStop = true;
            this.toolTip1.SetToolTip(this.radio20ma, resources.GetString("radio20ma.ToolTip"));
            this.radio20ma.UseVisualStyleBackColor = true;
            this.radio20ma.CheckedChanged += new System.EventHandler(this.radio20ma_CheckedChanged);
            // 
            // radio10V
            // 
            resources.ApplyResources(this.radio10V, "radio10V");
            this.radio10V.Name = "radio10V";
            this.radio10V.TabStop = true;
            this.toolTip1.SetToolTip(this.radio10V, resources.GetString("radio10V.ToolTip"));
            this.radio10V.UseVisualStyleBackColor = true;
            this.radio10V.Click += new System.EventHandler(this.radio10V_CheckedChanged);
            // 
            // tabCelC
            // 
            resources.ApplyResources(this.tabCelC, "tabCelC");
            this.tabCelC.Controls.Add(this.groupBox2);
            this.tabCelC.Controls.Add(this.groupBoxLoad);
            this.tabCelC.Name = "tabCelC";
            this.toolTip1.SetToolTip(this.tabCelC, resources.GetString("tabCelC.ToolTip"));
            this.tabCelC.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.radioButton_Load_InputErrorNO);
            this.groupBox2.Controls.Add(this.radioButton_Load_InputErrorSI);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // radioButton_Load_InputErrorNO
            // 
            resources.ApplyResources(this.radioButton_Load_InputErrorNO, "radioButton_Load_InputErrorNO");
            this.radioButton_Load_InputErrorNO.Name = "radioButton_Load_InputErrorNO";
            this.radioButton_Load_InputErrorNO.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_Load_InputErrorNO, resources.GetString("radioButton_Load_InputErrorNO.ToolTip"));
            this.radioButton_Load_InputErrorNO.UseVisualStyleBackColor = true;
            this.radioButton_Load_InputErrorNO.CheckedChanged += new System.EventHandler(this.radioButton_Load_InputErrorNO_CheckedChanged);
            // 
            // radioButton_Load_InputErrorSI
            // 
            resources.ApplyResources(this.radioButton_Load_InputErrorSI, "radioButton_Load_InputErrorSI");
            this.radioButton_Load_InputErrorSI.Name = "radioButton_Load_InputErrorSI";
            this.radioButton_Load_InputErrorSI.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_Load_InputErrorSI, resources.GetString("radioButton_Load_InputErrorSI.ToolTip"));
            this.radioButton_Load_InputErrorSI.UseVisualStyleBackColor = true;
            this.radioButton_Load_InputErrorSI.CheckedChanged += new System.EventHandler(this.radioButton_Load_InputErrorSI_CheckedChanged);
            // 
            // groupBoxLoad
            // 
            resources.ApplyResources(this.groupBoxLoad, "groupBoxLoad");
            this.groupBoxLoad.Controls.Add(this.radio150mV);
            this.groupBoxLoad.Controls.Add(this.radio30mV);
            this.groupBoxLoad.Controls.Add(this.radio15mV);
            this.groupBoxLoad.Name = "groupBoxLoad";
            this.groupBoxLoad.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBoxLoad, resources.GetString("groupBoxLoad.ToolTip"));
            // 
            // radio150mV
            // 
            resources.ApplyResources(this.radio150mV, "radio150mV");
            this.radio150mV.Name = "radio150mV";
            this.radio150mV.TabStop = true;
            this.toolTip1.SetToolTip(this.radio150mV, resources.GetString("radio150mV.ToolTip"));
            this.radio150mV.UseVisualStyleBackColor = true;
            this.radio150mV.CheckedChanged += new System.EventHandler(this.radio150mV_CheckedChanged);
            // 
            // radio30mV
            // 
            resources.ApplyResources(this.radio30mV, "radio30mV");
            this.radio30mV.Name = "radio30mV";
            this.radio30mV.TabStop = true;
            this.toolTip1.SetToolTip(this.radio30mV, resources.GetString("radio30mV.ToolTip"));
            this.radio30mV.UseVisualStyleBackColor = true;
            this.radio30mV.CheckedChanged += new System.EventHandler(this.radio30mV_CheckedChanged);
            // 
            // radio15mV
            // 
            resources.ApplyResources(this.radio15mV, "radio15mV");
            this.radio15mV.Name = "radio15mV";
            this.radio15mV.TabStop = true;
            this.toolTip1.SetToolTip(this.radio15mV, resources.GetString("radio15mV.ToolTip"));
            this.radio15mV.UseVisualStyleBackColor = true;
            this.radio15mV.CheckedChanged += new System.EventHandler(this.radio15mV_CheckedChanged);
            // 
            // tabTemp
            // 
            resources.ApplyResources(this.tabTemp, "tabTemp");
            this.tabTemp.Controls.Add(this.groupBoxTC);
            this.tabTemp.Controls.Add(this.groupBox6);
            this.tabTemp.Controls.Add(this.groupBox5);
            this.tabTemp.Controls.Add(this.groupBox4);
            this.tabTemp.Controls.Add(this.groupBox3);
            this.tabTemp.Name = "tabTemp";
            this.toolTip1.SetToolTip(this.tabTemp, resources.GetString("tabTemp.ToolTip"));
            this.tabTemp.UseVisualStyleBackColor = true;
            // 
            // groupBoxTC
            // 
            resources.ApplyResources(this.groupBoxTC, "groupBoxTC");
            this.groupBoxTC.Controls.Add(this.radioTcN);
            this.groupBoxTC.Controls.Add(this.radioTcT);
            this.groupBoxTC.Controls.Add(this.radioTcK);
            this.groupBoxTC.Controls.Add(this.radioTcJ);
            this.groupBoxTC.Name = "groupBoxTC";
            this.groupBoxTC.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBoxTC, resources.GetString("groupBoxTC.ToolTip"));
            // 
            // radioTcN
            // 
            resources.ApplyResources(this.radioTcN, "radioTcN");
            this.radioTcN.Name = "radioTcN";
            this.radioTcN.TabStop = true;
            this.toolTip1.SetToolTip(this.radioTcN, resources.GetString("radioTcN.ToolTip"));
            this.radioTcN.UseVisualStyleBackColor = true;
            this.radioTcN.CheckedChanged += new System.EventHandler(this.radioTcN_CheckedChanged);
            // 
            // radioTcT
            // 
            resources.ApplyResources(this.radioTcT, "radioTcT");
            this.radioTcT.Name = "radioTcT";
            this.radioTcT.TabStop = true;
            this.toolTip1.SetToolTip(this.radioTcT, resources.GetString("radioTcT.ToolTip"));
            this.radioTcT.UseVisualStyleBackColor = true;
            this.radioTcT.CheckedChanged += new System.EventHandler(this.radioTcT_CheckedChanged);
            // 
            // radioTcK
            // 
            resources.ApplyResources(this.radioTcK, "radioTcK");
            this.radioTcK.Name = "radioTcK";
            this.radioTcK.TabStop = true;
            this.toolTip1.SetToolTip(this.radioTcK, resources.GetString("radioTcK.ToolTip"));
            this.radioTcK.UseVisualStyleBackColor = true;
            this.radioTcK.CheckedChanged += new System.EventHandler(this.radioTcK_CheckedChanged);
            // 
            // radioTcJ
            // 
            resources.ApplyResources(this.radioTcJ, "radioTcJ");
            this.radioTcJ.Name = "radioTcJ";
            this.radioTcJ.TabStop = true;
            this.toolTip1.SetToolTip(this.radioTcJ, resources.GetString("radioTcJ.ToolTip"));
            this.radioTcJ.UseVisualStyleBackColor = true;
            this.radioTcJ.CheckedChanged += new System.EventHandler(this.radioTcJ_CheckedChanged);
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.maskedTextBox_Offset);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
            // 
            // maskedTextBox_Offset
            // 
            resources.ApplyResources(this.maskedTextBox_Offset, "maskedTextBox_Offset");
            this.maskedTextBox_Offset.Name = "maskedTextBox_Offset";
            this.toolTip1.SetToolTip(this.maskedTextBox_Offset, resources.GetString("maskedTextBox_Offset.ToolTip"));
            this.maskedTextBox_Offset.TextChanged += new System.EventHandler(this.maskedTextBox_Offset_TextChanged);
            this.maskedTextBox_Offset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_Offset_MouseDown);
            this.maskedTextBox_Offset.Enter += new System.EventHandler(this.maskedTextBox_Offset_Enter);
            this.maskedTextBox_Offset.Validated += new System.EventHandler(this.maskedTextBox_Offset_Validated);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.radiores1);
            this.groupBox5.Controls.Add(this.radiores01);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));
            // 
            // radiores1
            // 
            resources.ApplyResources(this.radiores1, "radiores1");
            this.radiores1.Name = "radiores1";
            this.radiores1.TabStop = true;
            this.toolTip1.SetToolTip(this.radiores1, resources.GetString("radiores1.ToolTip"));
            this.radiores1.UseVisualStyleBackColor = true;
            this.radiores1.CheckedChanged += new System.EventHandler(this.radiores1_CheckedChanged);
            // 
            // radiores01
            // 
            resources.ApplyResources(this.radiores01, "radiores01");
            this.radiores01.Name = "radiores01";
            this.radiores01.TabStop = true;
            this.toolTip1.SetToolTip(this.radiores01, resources.GetString("radiores01.ToolTip"));
            this.radiores01.UseVisualStyleBackColor = true;
            this.radiores01.CheckedChanged += new System.EventHandler(this.radiores01_CheckedChanged);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.radioFarenheit);
            this.groupBox4.Controls.Add(this.radioCelsius);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            // 
            // radioFarenheit
            // 
            resources.ApplyResources(this.radioFarenheit, "radioFarenheit");
            this.radioFarenheit.Name = "radioFarenheit";
            this.radioFarenheit.TabStop = true;
            this.toolTip1.SetToolTip(this.radioFarenheit, resources.GetString("radioFarenheit.ToolTip"));
            this.radioFarenheit.UseVisualStyleBackColor = true;
            this.radioFarenheit.CheckedChanged += new System.EventHandler(this.radioFarenheit_CheckedChanged);
            // 
            // radioCelsius
            // 
            resources.ApplyResources(this.radioCelsius, "radioCelsius");
            this.radioCelsius.Name = "radioCelsius";
            this.radioCelsius.TabStop = true;
            this.toolTip1.SetToolTip(this.radioCelsius, resources.GetString("radioCelsius.ToolTip"));
            this.radioCelsius.UseVisualStyleBackColor = true;
            this.radioCelsius.CheckedChanged += new System.EventHandler(this.radioCelsius_CheckedChanged);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioTC);
            this.groupBox3.Controls.Add(this.radioPt100);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));
            // 
            // radioTC
            // 
            resources.ApplyResources(this.radioTC, "radioTC");
            this.radioTC.Name = "radioTC";
            this.radioTC.TabStop = true;
            this.toolTip1.SetToolTip(this.radioTC, resources.GetString("radioTC.ToolTip"));
            this.radioTC.UseVisualStyleBackColor = true;
            this.radioTC.CheckedChanged += new System.EventHandler(this.radioTC_CheckedChanged);
            // 
            // radioPt100
            // 
            resources.ApplyResources(this.radioPt100, "radioPt100");
            this.radioPt100.Name = "radioPt100";
            this.radioPt100.TabStop = true;
            this.toolTip1.SetToolTip(this.radioPt100, resources.GetString("radioPt100.ToolTip"));
            this.radioPt100.UseVisualStyleBackColor = true;
            this.radioPt100.CheckedChanged += new System.EventHandler(this.radioPt100_CheckedChanged);
            // 
            // buttonEnviaEntrada
            // 
            resources.ApplyResources(this.buttonEnviaEntrada, "buttonEnviaEntrada");
            this.buttonEnviaEntrada.Name = "buttonEnviaEntrada";
            this.toolTip1.SetToolTip(this.buttonEnviaEntrada, resources.GetString("buttonEnviaEntrada.ToolTip"));
            this.buttonEnviaEntrada.UseVisualStyleBackColor = true;
            this.buttonEnviaEntrada.Click += new System.EventHandler(this.buttonEnviaEntrada_Click);
            // 
            // button_Guarda_Entr
            // 
            resources.ApplyResources(this.button_Guarda_Entr, "button_Guarda_Entr");
            this.button_Guarda_Entr.Name = "button_Guarda_Entr";
            this.toolTip1.SetToolTip(this.button_Guarda_Entr, resources.GetString("button_Guarda_Entr.ToolTip"));
            this.button_Guarda_Entr.UseVisualStyleBackColor = true;
            this.button_Guarda_Entr.Click += new System.EventHandler(this.button_Guarda_Entr_Click);
            // 
            // Entrada
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.button_Guarda_Entr);
            this.Controls.Add(this.buttonEnviaEntrada);
            this.Controls.Add(this.tabControlEntrada);
            this.Name = "Entrada";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Entrada_FormClosing);
            this.Load += new System.EventHandler(this.Entrada_Load);
            this.tabControlEntrada.ResumeLayout(false);
            this.tabProc.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabCelC.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxLoad.ResumeLayout(false);
            this.groupBoxLoad.PerformLayout();
            this.tabTemp.ResumeLayout(false);
            this.groupBoxTC.ResumeLayout(false);
            this.groupBoxTC.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        public Entrada()
        {
            InitializeComponent();

            // Connection state is checked only here, so the send button stays hidden for the life
            // of this instance if it was not connected at construction.
            if (!Principal.Conectado)
            {
                this.buttonEnviaEntrada.Hide();
            }


            // Tractament del fitxer de configuració
            TractaConf c = new TractaConf();
            // Each getter is given the configuration array and its string result becomes the
            // matching static code.
            Entrada.tipo_ent = c.getEntrada(this.configs);
            Entrada.unidad = c.getUnidad(this.configs);
            Entrada.tipo_proceso = c.getTipo_Proceso(this.configs);
            Entrada.InputError = c.getInputError(this.configs);
            Entrada.tipo_temp = c.getTipo_Temp(this.configs);
            Entrada.tipo_load = c.getTipo_Load(this.configs);
            Entrada.resolucion = c.getRes(this.configs);
            Entrada.tipo_TC = c.getTipo_TC(this.configs);
            Entrada.offset = c.getOffset(this.configs);

            // This must run after the codes are loaded, because it selects the tab and checks the
            // radio buttons from them.
            this.ConfPost();     
        }

        private void tabControlEntrada_Selected(object sender, System.Windows.Forms.TabControlEventArgs e) {

            // The selected tab index is copied into tipo_ent as "0", "1" or "2". Then the tab's
            // controls are refreshed from the stored codes, the offset first taken from its box.
            Entrada.offset = maskedTextBox_Offset.Text;
            // ConfPost sets SelectedIndex back to the index already selected, so it causes no
            // further tab change.
            switch (this.tabControlEntrada.SelectedIndex) {
                case 0:
                    Entrada.tipo_ent = "0";
                    this.ConfPost();
                    break;
                case 1:
                    Entrada.tipo_ent = "1";
                    this.ConfPost();
                    break;
                case 2:
                    Entrada.tipo_ent = "2";
                    this.ConfPost();
                    break;
            }
        }

        /// <summary>
        /// Checking a radio button here runs its CheckedChanged handler only when Checked actually
        /// changes, and that handler writes back the code just read. A code outside the handled
        /// cases leaves that group untouched, and an unknown tipo_ent skips the tab selection too.
        /// </summary>
        private void ConfPost() {
            switch (Entrada.tipo_ent)
            {
                case "0":
                    this.tabControlEntrada.SelectedIndex = 0;

                    // Any tipo_proceso other than "0" checks radio20ma. radio10V's handler is
                    // wired to Click, so checking it from code does not run it.
                    if (Entrada.tipo_proceso == "0") {
                        this.radio10V.Checked = true;
                    }
                    else 
                    {
                        this.radio20ma.Checked = true;
                    }
                    
                    // InputError is one field shared by the process and load tabs, and each tab
                    // shows it with its own pair of radio buttons.
                    if (Entrada.InputError == "0")
                    {
                        this.radioButton_InputErrorNO.Checked = true;
                    }
                    else 
                    {
                        this.radioButton_InputErrorSI.Checked = true;
                    }
                    
                    break;

                // Celda de carga de 15 mV
                // Celda de carga de 30 mV
                // Celda de carga de 150 mV
                case "1":
                    this.tabControlEntrada.SelectedIndex = 1;
                    // A tipo_load other than "0", "1" or "2" leaves all three load buttons as they
                    // were.
                    switch (Entrada.tipo_load) 
                    {
                        case "0":
                            this.radio15mV.Checked = true;
                            break;

                        case "1":
                            this.radio30mV.Checked = true;
                            break;

                        case "2":
                            this.radio150mV.Checked = true;
                            break;
                    }
                    if (Entrada.InputError == "0")
                    {
                        this.radioButton_Load_InputErrorNO.Checked = true;
                    }
                    else
                    {
                        this.radioButton_Load_InputErrorSI.Checked = true;
                    }

                    break;

                case "2":
                    this.tabControlEntrada.SelectedIndex = 2;

                    switch (Entrada.tipo_temp) 
                    {
                        // Pt100
                        case "0":
                            this.radioPt100.Checked = true;

                            // Resolution "0" sets mask "#000" and "1" sets "#00.0". Any other
                            // value checks neither button and keeps the current mask.
                            if (Entrada.resolucion == "0") 
                            {
                                this.radiores1.Checked = true;
                                maskedTextBox_Offset_Res0(); 
                            }

                             if (Entrada.resolucion == "1") 
                             {
                                 this.radiores01.Checked = true;
                                 maskedTextBox_Offset_Res1();
                             }
         
                             // Any unidad other than "0" is shown as Farenheit.
                             if (Entrada.unidad == "0")
                             {
                                 this.radioCelsius.Checked = true;
                             }
                             else  
                             {
                                 this.radioFarenheit.Checked = true;
                             }


                            break;

                        // TC
                        case "1":

                            this.radioTC.Checked = true;

                            if (Entrada.resolucion == "0")
                            {
                                this.radiores1.Checked = true;
                                maskedTextBox_Offset_Res0();
                            }

                            if (Entrada.resolucion == "1")
                            {
                                this.radiores01.Checked = true;
                                maskedTextBox_Offset_Res1();
                            }
                             
                             if (Entrada.unidad == "0")
                             {
                                 this.radioCelsius.Checked = true;
                             }
                             else  
                             {
                                 this.radioFarenheit.Checked = true;
                             }
    
                             // A tipo_TC outside "0" to "3" checks no thermocouple type.
                             switch (Entrada.tipo_TC) {
                                 case "0":
                                     this.radioTcJ.Checked = true;
                                     break;

                                 case "1":
                                     this.radioTcK.Checked = true;
                                     break;

                                 case "2":
                                     this.radioTcT.Checked = true;
                                     break;

                                 case "3":
                                     this.radioTcN.Checked = true;
                                     break;
                             }
                            break;
                    }
                    break;
            }
            // This runs after any mask change above, so the box shows the stored offset under the
            // mask now in force.
            maskedTextBox_Offset.Text = Entrada.offset;
        }

        /// <summary>
        /// Because this is hooked to Click, it runs on a user click but not when ConfPost sets
        /// Checked.
        /// </summary>
        private void radio10V_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_ent = "0";
            Entrada.tipo_proceso = "0";
        }

        private void radio20ma_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_ent = "0";
            Entrada.tipo_proceso = "1";
        }

        private void radioButton_InputErrorSI_CheckedChanged(object sender, EventArgs e)
        {
            InputError = "1";
        }

        private void radioButton_InputErrorNO_CheckedChanged(object sender, EventArgs e)
        {
            InputError = "0";
        }

        /// <summary>
        /// These write the same InputError as the process tab's pair, so whichever tab's buttons
        /// were used last decides the saved value.
        /// </summary>
        private void radioButton_Load_InputErrorSI_CheckedChanged(object sender, EventArgs e)
        {
            InputError = "1";
        }

        private void radioButton_Load_InputErrorNO_CheckedChanged(object sender, EventArgs e)
        {
            InputError = "0";
        }

        /// <summary>
        /// Each load button also sets tipo_ent to "1", so a load choice switches the saved input
        /// kind to the load cell.
        /// </summary>
        private void radio15mV_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_ent = "1";
            Entrada.tipo_load = "0";
        }

        private void radio30mV_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_ent = "1";
            Entrada.tipo_load = "1";
        }

        private void radio150mV_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_ent = "1";
            Entrada.tipo_load = "2";
        }

        /// <summary>
        /// The thermocouple type group is only usable with TC. Pt100 disables it, and
        /// radioTC_CheckedChanged enables it again.
        /// </summary>
        private void radioPt100_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_ent = "2";
            Entrada.tipo_temp = "0";
            this.groupBoxTC.Enabled = false;
        }

        private void radioTC_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_ent = "2";
            Entrada.tipo_temp = "1";           
            this.groupBoxTC.Enabled = true;
        }

        private void radioTcJ_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_TC = "0";
        }

        private void radioTcK_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_TC = "1";
        }

        private void radioTcT_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.tipo_TC = "2";
        }

        private void radioTcN_CheckedChanged(object sender, System.EventArgs e)
        {
            Entrada.tipo_TC = "3";
        }

        private void radioCelsius_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.unidad = "0";
        }

        private void radioFarenheit_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.unidad = "1";
        }

        /// <summary>
        /// Switching resolution also swaps the offset mask, for example from "#000" to "#00.0".
        /// </summary>
        private void radiores01_CheckedChanged(object sender, EventArgs e)
        {
            Entrada.resolucion = "1";
            
            maskedTextBox_Offset_Res1();
        }

        private void radiores1_CheckedChanged(object sender, System.EventArgs e) {
            Entrada.resolucion = "0";
            maskedTextBox_Offset_Res0();
        }


        /// <summary>
        /// With no AcceptButton, Return moves focus to the next tab-stop control, wrapping at the
        /// end. Returning true consumes the key. Multiline text boxes still get the Return.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && this.AcceptButton == null)
            {
                TextBoxBase textbox = this.ActiveControl as TextBoxBase;
                if (textbox == null || !textbox.Multiline)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void maskedTextBox_Offset_Validated(object sender, EventArgs e)
        {
            // If the mask is only partly filled when focus leaves, the text is replaced with the
            // copy saved on the last Enter or MouseDown.
            if (!maskedTextBox_Offset.MaskCompleted)
            {
                // Item1 is the message text and Item2 the caption.
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                maskedTextBox_Offset.Text = this.Copia_Offset;
            }
        }

        /// <summary>
        /// Spaces are removed before saving. If fewer than three characters remain, the mask string
        /// itself is stored; for example, with mask "#000" a box holding "+5" stores "#000".
        /// </summary>
        private void maskedTextBox_Offset_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_Offset = maskedTextBox_Offset.Text;
            Copia_Offset = Copia_Offset.Replace(" ", "");
            if (Copia_Offset.Length < 3)
            {
                Copia_Offset = maskedTextBox_Offset.Mask;
            }
        }

        private void maskedTextBox_Offset_Enter(object sender, EventArgs e)
        {
            // The MouseDown handler reads neither of its arguments, so passing null is enough, and
            // both ways of focusing the box record the copy.
            maskedTextBox_Offset_MouseDown(sender, null);
        }

        /// <summary>
        /// Commas are removed and the rest is parsed as an integer, so "-250" becomes "-199", and
        /// "+12,5" parses as 125 and stays. Text that int.Parse rejects throws, and the empty catch
        /// leaves it as typed. Setting Text raises this event again, but the new value is in range,
        /// so it stops there.
        /// </summary>
        private void maskedTextBox_Offset_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(maskedTextBox_Offset.Text.Replace(",", "")) < -199)
                {
                    maskedTextBox_Offset.Text = "-199";
                }

                if (int.Parse(maskedTextBox_Offset.Text.Replace(",", "")) > 999)
                {
                    maskedTextBox_Offset.Text = "+999";
                }
            }
            catch 
            {}

        }

        /// <summary>
        /// '#' accepts a digit, space or sign and each '0' is a required digit, so values such as
        /// "-199" or "+999" fit.
        /// </summary>
        private void maskedTextBox_Offset_Res0()
        {
            maskedTextBox_Offset.Mask = "#000";
        }

        /// <summary>
        /// A sign, two digits, the culture's decimal separator and one required decimal digit, as
        /// in "+12.5".
        /// </summary>
        private void maskedTextBox_Offset_Res1()
        {
            maskedTextBox_Offset.Mask = "#00.0";
        }

        /// <summary>
        /// The snapshot is retaken after saving, so closing straight afterwards shows no save
        /// prompt.
        /// </summary>
        private void button_Guarda_Entr_Click(object sender, EventArgs e)
        {
            this.Guardar_Cambios();
            //  Controles que afecten a la configuración: Package: System.Windows.Forms Class: Control//
            //  https://msdn.microsoft.com/es-es/library/system.windows.forms.control.aspx//

            Estado_Controles_Form Est = new Estado_Controles_Form();
            Estado_Controles1 = Est.Controles_Varios(this);
            Principal.Modifs_Application = true;

        }

        private void buttonEnviaEntrada_Click(object sender, EventArgs e)
        {

            // Saves before sending, so the configuration that is sent includes the current
            // choices. Nothing is sent when the save fails.
            bool guardado = this.Guardar_Cambios();

            //  Controles que afecten a la configuración: Package: System.Windows.Forms Class: Control//
            //  https://msdn.microsoft.com/es-es/library/system.windows.forms.control.aspx//
            Estado_Controles_Form Est = new Estado_Controles_Form();
            // The snapshot is retaken and Modifs_Application is set whether or not the save
            // succeeded; only the send depends on guardado.
            Estado_Controles1 = Est.Controles_Varios(this);
            Principal.Modifs_Application = true;

            Clase_Comunicacions co = new Clase_Comunicacions();
            if (guardado)
            {
                co.envia_Configuracio(Principal.arrayConf);
            }
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Writes every static code plus the offset text through TractaConf. The offset comes from
        /// the text box, not from the static offset. If any put throws, the user sees an error, the
        /// puts before it stay applied, and false is returned.
        /// </summary>
        private bool Guardar_Cambios()
        {
            TractaConf c = new TractaConf();
            try 
            {
                // The puts run in this order, and a throw stops the ones after it.
                c.putEntrada(Entrada.tipo_ent);
                c.putUnidad(Entrada.unidad);
                c.putTipo_Proceso(Entrada.tipo_proceso);
                c.putInputError(Entrada.InputError);
                c.putTipo_Temp(Entrada.tipo_temp);
                c.putTipo_Load(Entrada.tipo_load);
                c.putRes(Entrada.resolucion);
                c.putTipo_TC(Entrada.tipo_TC);
                c.putOffset(maskedTextBox_Offset.Text);
                Principal.Modifs_Application = true;
                return true;
            }
            catch
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;

            } 

        }

        /// <summary>
        /// The save prompt appears only if the controls differ from the last snapshot. Yes saves
        /// before closing, and on both answers e.Cancel ends false, so the form closes. The result
        /// of Guardar_Cambios is not read here.
        /// </summary>
        private void Entrada_FormClosing(object sender, FormClosingEventArgs e)
        {
            //  Controles que afecten a la configuración: Package: System.Windows.Forms Class: Control//
            //  https://msdn.microsoft.com/es-es/library/system.windows.forms.control.aspx//

            Estado_Controles_Form Est = new Estado_Controles_Form();
            Estado_Controles2 = Est.Controles_Varios(this);

            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    this.Guardar_Cambios();
                    e.Cancel = false;

                }
                else 
                {
                    e.Cancel = false;
                }
            }
        }

        private void Entrada_Load(object sender, EventArgs e)
        {

            //  Controles que afecten a la configuración: Package: System.Windows.Forms Class: Control//
            //  https://msdn.microsoft.com/es-es/library/system.windows.forms.control.aspx//

            Estado_Controles_Form Est = new Estado_Controles_Form();
            // This runs after the constructor's ConfPost, so the state loaded from the
            // configuration counts as unchanged.
            Estado_Controles1 = Est.Controles_Varios(this);
        }
    }
}

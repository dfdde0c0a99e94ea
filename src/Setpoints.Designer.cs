namespace TELVINOR
{
    partial class Setpoints
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setpoints));
            this.tabControl_setpoints = new System.Windows.Forms.TabControl();
            this.tabPage_SP1 = new System.Windows.Forms.TabPage();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP1NO = new System.Windows.Forms.RadioButton();
            this.radioButton_SP1NC = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox_ValRETHISP1 = new System.Windows.Forms.TextBox();
            this.radioButton_HISTSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrutoSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_NetoSP1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP1OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP1ON = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxValorSP1 = new System.Windows.Forms.TextBox();
            this.tabPage_SP2 = new System.Windows.Forms.TabPage();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP2NO = new System.Windows.Forms.RadioButton();
            this.radioButton_SP2NC = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP2 = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBox_ValRETHISP2 = new System.Windows.Forms.TextBox();
            this.radioButton_HISTSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP2 = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP2 = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrutoSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_NetoSP2 = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP2OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP2ON = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxValorSP2 = new System.Windows.Forms.TextBox();
            this.tabPage_SP3 = new System.Windows.Forms.TabPage();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP3NO = new System.Windows.Forms.RadioButton();
            this.radioButton_SP3NC = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP3 = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.textBox_ValRETHISP3 = new System.Windows.Forms.TextBox();
            this.radioButton_HISTSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP3 = new System.Windows.Forms.RadioButton();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP3 = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrutoSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_NetoSP3 = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP3OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP3ON = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxValorSP3 = new System.Windows.Forms.TextBox();
            this.tabPage_SP4 = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP4NO = new System.Windows.Forms.RadioButton();
            this.radioButton_SP4NC = new System.Windows.Forms.RadioButton();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP4 = new System.Windows.Forms.RadioButton();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.textBox_ValRETHISP4 = new System.Windows.Forms.TextBox();
            this.radioButton_HISTSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP4 = new System.Windows.Forms.RadioButton();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP4 = new System.Windows.Forms.RadioButton();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrutoSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_NetoSP4 = new System.Windows.Forms.RadioButton();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP4OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP4ON = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxValorSP4 = new System.Windows.Forms.TextBox();
            this.button_Envia_Setpoints = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button_Guarda_setp = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl_setpoints.SuspendLayout();
            this.tabPage_SP1.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_SP2.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPage_SP3.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabPage_SP4.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.tabControl_setpoints, "tabControl_setpoints");
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP1);
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP2);
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP3);
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP4);
            this.tabControl_setpoints.Name = "tabControl_setpoints";
            this.tabControl_setpoints.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.tabControl_setpoints, resources.GetString("tabControl_setpoints.ToolTip"));

            resources.ApplyResources(this.tabPage_SP1, "tabPage_SP1");
            this.tabPage_SP1.Controls.Add(this.groupBox26);
            this.tabPage_SP1.Controls.Add(this.groupBox5);
            this.tabPage_SP1.Controls.Add(this.groupBox4);
            this.tabPage_SP1.Controls.Add(this.groupBox3);
            this.tabPage_SP1.Controls.Add(this.groupBox2);
            this.tabPage_SP1.Controls.Add(this.groupBox1);
            this.tabPage_SP1.Controls.Add(this.label1);
            this.tabPage_SP1.Controls.Add(this.textBoxValorSP1);
            this.tabPage_SP1.Name = "tabPage_SP1";
            this.toolTip1.SetToolTip(this.tabPage_SP1, resources.GetString("tabPage_SP1.ToolTip"));
            this.tabPage_SP1.UseVisualStyleBackColor = true;
            this.tabPage_SP1.Click += new System.EventHandler(this.tabPage_SP1_Click);

            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.Controls.Add(this.radioButton_SP1NO);
            this.groupBox26.Controls.Add(this.radioButton_SP1NC);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox26, resources.GetString("groupBox26.ToolTip"));

            resources.ApplyResources(this.radioButton_SP1NO, "radioButton_SP1NO");
            this.radioButton_SP1NO.Name = "radioButton_SP1NO";
            this.radioButton_SP1NO.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP1NO, resources.GetString("radioButton_SP1NO.ToolTip"));
            this.radioButton_SP1NO.UseVisualStyleBackColor = true;
            this.radioButton_SP1NO.CheckedChanged += new System.EventHandler(this.radioButton_SP1NO_CheckedChanged);

            resources.ApplyResources(this.radioButton_SP1NC, "radioButton_SP1NC");
            this.radioButton_SP1NC.Name = "radioButton_SP1NC";
            this.radioButton_SP1NC.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP1NC, resources.GetString("radioButton_SP1NC.ToolTip"));
            this.radioButton_SP1NC.UseVisualStyleBackColor = true;
            this.radioButton_SP1NC.CheckedChanged += new System.EventHandler(this.radioButton_SP1NC_CheckedChanged);

            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.radioButton_NaranjaSP1);
            this.groupBox5.Controls.Add(this.radioButton_VerdeSP1);
            this.groupBox5.Controls.Add(this.radioButton_RojoSP1);
            this.groupBox5.Controls.Add(this.radioButton_NCSP1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));

            resources.ApplyResources(this.radioButton_NaranjaSP1, "radioButton_NaranjaSP1");
            this.radioButton_NaranjaSP1.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP1.Name = "radioButton_NaranjaSP1";
            this.radioButton_NaranjaSP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NaranjaSP1, resources.GetString("radioButton_NaranjaSP1.ToolTip"));
            this.radioButton_NaranjaSP1.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP1.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP1_CheckedChanged);

            resources.ApplyResources(this.radioButton_VerdeSP1, "radioButton_VerdeSP1");
            this.radioButton_VerdeSP1.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP1.Name = "radioButton_VerdeSP1";
            this.radioButton_VerdeSP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_VerdeSP1, resources.GetString("radioButton_VerdeSP1.ToolTip"));
            this.radioButton_VerdeSP1.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP1.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP1_CheckedChanged);

            resources.ApplyResources(this.radioButton_RojoSP1, "radioButton_RojoSP1");
            this.radioButton_RojoSP1.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP1.Name = "radioButton_RojoSP1";
            this.radioButton_RojoSP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_RojoSP1, resources.GetString("radioButton_RojoSP1.ToolTip"));
            this.radioButton_RojoSP1.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP1.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP1_CheckedChanged);

            resources.ApplyResources(this.radioButton_NCSP1, "radioButton_NCSP1");
            this.radioButton_NCSP1.Name = "radioButton_NCSP1";
            this.radioButton_NCSP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NCSP1, resources.GetString("radioButton_NCSP1.ToolTip"));
            this.radioButton_NCSP1.UseVisualStyleBackColor = true;
            this.radioButton_NCSP1.CheckedChanged += new System.EventHandler(this.radioButton_NCSP1_CheckedChanged);

            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.textBox_ValRETHISP1);
            this.groupBox4.Controls.Add(this.radioButton_HISTSP1);
            this.groupBox4.Controls.Add(this.radioButton_RETSP1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));

            resources.ApplyResources(this.textBox_ValRETHISP1, "textBox_ValRETHISP1");
            this.textBox_ValRETHISP1.Name = "textBox_ValRETHISP1";
            this.toolTip1.SetToolTip(this.textBox_ValRETHISP1, resources.GetString("textBox_ValRETHISP1.ToolTip"));
            this.textBox_ValRETHISP1.TextChanged += new System.EventHandler(this.textBox_ValRETHISP1_TextChanged);
            this.textBox_ValRETHISP1.Validated += new System.EventHandler(this.textBox_ValRETHISP1_Validated);

            resources.ApplyResources(this.radioButton_HISTSP1, "radioButton_HISTSP1");
            this.radioButton_HISTSP1.Name = "radioButton_HISTSP1";
            this.radioButton_HISTSP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_HISTSP1, resources.GetString("radioButton_HISTSP1.ToolTip"));
            this.radioButton_HISTSP1.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP1.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP1_CheckedChanged);

            resources.ApplyResources(this.radioButton_RETSP1, "radioButton_RETSP1");
            this.radioButton_RETSP1.Name = "radioButton_RETSP1";
            this.radioButton_RETSP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_RETSP1, resources.GetString("radioButton_RETSP1.ToolTip"));
            this.radioButton_RETSP1.UseVisualStyleBackColor = true;
            this.radioButton_RETSP1.CheckedChanged += new System.EventHandler(this.radioButton_RETSP1_CheckedChanged);

            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioButton_LOSP1);
            this.groupBox3.Controls.Add(this.radioButton_HISP1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));

            resources.ApplyResources(this.radioButton_LOSP1, "radioButton_LOSP1");
            this.radioButton_LOSP1.Name = "radioButton_LOSP1";
            this.radioButton_LOSP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_LOSP1, resources.GetString("radioButton_LOSP1.ToolTip"));
            this.radioButton_LOSP1.UseVisualStyleBackColor = true;
            this.radioButton_LOSP1.CheckedChanged += new System.EventHandler(this.radioButton_LOSP1_CheckedChanged);

            resources.ApplyResources(this.radioButton_HISP1, "radioButton_HISP1");
            this.radioButton_HISP1.Name = "radioButton_HISP1";
            this.radioButton_HISP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_HISP1, resources.GetString("radioButton_HISP1.ToolTip"));
            this.radioButton_HISP1.UseVisualStyleBackColor = true;
            this.radioButton_HISP1.CheckedChanged += new System.EventHandler(this.radioButton_HISP1_CheckedChanged);

            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.radioButton_BrutoSP1);
            this.groupBox2.Controls.Add(this.radioButton_NetoSP1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);

            resources.ApplyResources(this.radioButton_BrutoSP1, "radioButton_BrutoSP1");
            this.radioButton_BrutoSP1.Name = "radioButton_BrutoSP1";
            this.radioButton_BrutoSP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_BrutoSP1, resources.GetString("radioButton_BrutoSP1.ToolTip"));
            this.radioButton_BrutoSP1.UseVisualStyleBackColor = true;
            this.radioButton_BrutoSP1.CheckedChanged += new System.EventHandler(this.radioButton_BrutoSP1_CheckedChanged);

            resources.ApplyResources(this.radioButton_NetoSP1, "radioButton_NetoSP1");
            this.radioButton_NetoSP1.Name = "radioButton_NetoSP1";
            this.radioButton_NetoSP1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NetoSP1, resources.GetString("radioButton_NetoSP1.ToolTip"));
            this.radioButton_NetoSP1.UseVisualStyleBackColor = true;
            this.radioButton_NetoSP1.CheckedChanged += new System.EventHandler(this.radioButton_NetoSP1_CheckedChanged);

            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButton_SP1OFF);
            this.groupBox1.Controls.Add(this.radioButton_SP1ON);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));

            resources.ApplyResources(this.radioButton_SP1OFF, "radioButton_SP1OFF");
            this.radioButton_SP1OFF.Name = "radioButton_SP1OFF";
            this.radioButton_SP1OFF.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP1OFF, resources.GetString("radioButton_SP1OFF.ToolTip"));
            this.radioButton_SP1OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP1OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP1OFF_CheckedChanged);

            resources.ApplyResources(this.radioButton_SP1ON, "radioButton_SP1ON");
            this.radioButton_SP1ON.Name = "radioButton_SP1ON";
            this.radioButton_SP1ON.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP1ON, resources.GetString("radioButton_SP1ON.ToolTip"));
            this.radioButton_SP1ON.UseVisualStyleBackColor = true;
            this.radioButton_SP1ON.CheckedChanged += new System.EventHandler(this.radioButton_SP1ON_CheckedChanged);

            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));

            this.textBoxValorSP1.AcceptsReturn = true;
            this.textBoxValorSP1.AcceptsTab = true;
            resources.ApplyResources(this.textBoxValorSP1, "textBoxValorSP1");
            this.textBoxValorSP1.Name = "textBoxValorSP1";
            this.toolTip1.SetToolTip(this.textBoxValorSP1, resources.GetString("textBoxValorSP1.ToolTip"));
            this.textBoxValorSP1.TextChanged += new System.EventHandler(this.textBoxValorSP1_TextChanged);
            this.textBoxValorSP1.Validated += new System.EventHandler(this.textBoxValorSP1_Validated);

            resources.ApplyResources(this.tabPage_SP2, "tabPage_SP2");
            this.tabPage_SP2.Controls.Add(this.groupBox27);
            this.tabPage_SP2.Controls.Add(this.groupBox11);
            this.tabPage_SP2.Controls.Add(this.groupBox12);
            this.tabPage_SP2.Controls.Add(this.groupBox13);
            this.tabPage_SP2.Controls.Add(this.groupBox14);
            this.tabPage_SP2.Controls.Add(this.groupBox15);
            this.tabPage_SP2.Controls.Add(this.label3);
            this.tabPage_SP2.Controls.Add(this.textBoxValorSP2);
            this.tabPage_SP2.Name = "tabPage_SP2";
            this.toolTip1.SetToolTip(this.tabPage_SP2, resources.GetString("tabPage_SP2.ToolTip"));
            this.tabPage_SP2.UseVisualStyleBackColor = true;
            this.tabPage_SP2.Click += new System.EventHandler(this.tabPage_SP2_Click);

            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Controls.Add(this.radioButton_SP2NO);
            this.groupBox27.Controls.Add(this.radioButton_SP2NC);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox27, resources.GetString("groupBox27.ToolTip"));

            resources.ApplyResources(this.radioButton_SP2NO, "radioButton_SP2NO");
            this.radioButton_SP2NO.Name = "radioButton_SP2NO";
            this.radioButton_SP2NO.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP2NO, resources.GetString("radioButton_SP2NO.ToolTip"));
            this.radioButton_SP2NO.UseVisualStyleBackColor = true;
            this.radioButton_SP2NO.CheckedChanged += new System.EventHandler(this.radioButton_SP2NO_CheckedChanged);

            resources.ApplyResources(this.radioButton_SP2NC, "radioButton_SP2NC");
            this.radioButton_SP2NC.Name = "radioButton_SP2NC";
            this.radioButton_SP2NC.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP2NC, resources.GetString("radioButton_SP2NC.ToolTip"));
            this.radioButton_SP2NC.UseVisualStyleBackColor = true;
            this.radioButton_SP2NC.CheckedChanged += new System.EventHandler(this.radioButton_SP2NC_CheckedChanged);

            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.radioButton_NaranjaSP2);
            this.groupBox11.Controls.Add(this.radioButton_VerdeSP2);
            this.groupBox11.Controls.Add(this.radioButton_RojoSP2);
            this.groupBox11.Controls.Add(this.radioButton_NCSP2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox11, resources.GetString("groupBox11.ToolTip"));

            resources.ApplyResources(this.radioButton_NaranjaSP2, "radioButton_NaranjaSP2");
            this.radioButton_NaranjaSP2.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP2.Name = "radioButton_NaranjaSP2";
            this.radioButton_NaranjaSP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NaranjaSP2, resources.GetString("radioButton_NaranjaSP2.ToolTip"));
            this.radioButton_NaranjaSP2.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP2.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP2_CheckedChanged);

            resources.ApplyResources(this.radioButton_VerdeSP2, "radioButton_VerdeSP2");
            this.radioButton_VerdeSP2.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP2.Name = "radioButton_VerdeSP2";
            this.radioButton_VerdeSP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_VerdeSP2, resources.GetString("radioButton_VerdeSP2.ToolTip"));
            this.radioButton_VerdeSP2.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP2.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP2_CheckedChanged);

            resources.ApplyResources(this.radioButton_RojoSP2, "radioButton_RojoSP2");
            this.radioButton_RojoSP2.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP2.Name = "radioButton_RojoSP2";
            this.radioButton_RojoSP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_RojoSP2, resources.GetString("radioButton_RojoSP2.ToolTip"));
            this.radioButton_RojoSP2.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP2.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP2_CheckedChanged);

            resources.ApplyResources(this.radioButton_NCSP2, "radioButton_NCSP2");
            this.radioButton_NCSP2.Name = "radioButton_NCSP2";
            this.radioButton_NCSP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NCSP2, resources.GetString("radioButton_NCSP2.ToolTip"));
            this.radioButton_NCSP2.UseVisualStyleBackColor = true;
            this.radioButton_NCSP2.CheckedChanged += new System.EventHandler(this.radioButton_NCSP2_CheckedChanged);

            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.textBox_ValRETHISP2);
            this.groupBox12.Controls.Add(this.radioButton_HISTSP2);
            this.groupBox12.Controls.Add(this.radioButton_RETSP2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox12, resources.GetString("groupBox12.ToolTip"));

            resources.ApplyResources(this.textBox_ValRETHISP2, "textBox_ValRETHISP2");
            this.textBox_ValRETHISP2.Name = "textBox_ValRETHISP2";
            this.toolTip1.SetToolTip(this.textBox_ValRETHISP2, resources.GetString("textBox_ValRETHISP2.ToolTip"));
            this.textBox_ValRETHISP2.TextChanged += new System.EventHandler(this.textBox_ValRETHISP2_TextChanged);
            this.textBox_ValRETHISP2.Validated += new System.EventHandler(this.textBox_ValRETHISP2_Validated);

            resources.ApplyResources(this.radioButton_HISTSP2, "radioButton_HISTSP2");
            this.radioButton_HISTSP2.Name = "radioButton_HISTSP2";
            this.radioButton_HISTSP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_HISTSP2, resources.GetString("radioButton_HISTSP2.ToolTip"));
            this.radioButton_HISTSP2.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP2.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP2_CheckedChanged);

            resources.ApplyResources(this.radioButton_RETSP2, "radioButton_RETSP2");
            this.radioButton_RETSP2.Name = "radioButton_RETSP2";
            this.radioButton_RETSP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_RETSP2, resources.GetString("radioButton_RETSP2.ToolTip"));
            this.radioButton_RETSP2.UseVisualStyleBackColor = true;
            this.radioButton_RETSP2.CheckedChanged += new System.EventHandler(this.radioButton_RETSP2_CheckedChanged);

            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.radioButton_LOSP2);
            this.groupBox13.Controls.Add(this.radioButton_HISP2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox13, resources.GetString("groupBox13.ToolTip"));
            this.groupBox13.Enter += new System.EventHandler(this.groupBox13_Enter);

            resources.ApplyResources(this.radioButton_LOSP2, "radioButton_LOSP2");
            this.radioButton_LOSP2.Name = "radioButton_LOSP2";
            this.radioButton_LOSP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_LOSP2, resources.GetString("radioButton_LOSP2.ToolTip"));
            this.radioButton_LOSP2.UseVisualStyleBackColor = true;
            this.radioButton_LOSP2.CheckedChanged += new System.EventHandler(this.radioButton_LOSP2_CheckedChanged);

            resources.ApplyResources(this.radioButton_HISP2, "radioButton_HISP2");
            this.radioButton_HISP2.Name = "radioButton_HISP2";
            this.radioButton_HISP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_HISP2, resources.GetString("radioButton_HISP2.ToolTip"));
            this.radioButton_HISP2.UseVisualStyleBackColor = true;
            this.radioButton_HISP2.CheckedChanged += new System.EventHandler(this.radioButton_HISP2_CheckedChanged);

            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Controls.Add(this.radioButton_BrutoSP2);
            this.groupBox14.Controls.Add(this.radioButton_NetoSP2);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox14, resources.GetString("groupBox14.ToolTip"));

            resources.ApplyResources(this.radioButton_BrutoSP2, "radioButton_BrutoSP2");
            this.radioButton_BrutoSP2.Name = "radioButton_BrutoSP2";
            this.radioButton_BrutoSP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_BrutoSP2, resources.GetString("radioButton_BrutoSP2.ToolTip"));
            this.radioButton_BrutoSP2.UseVisualStyleBackColor = true;
            this.radioButton_BrutoSP2.CheckedChanged += new System.EventHandler(this.radioButton_BrutoSP2_CheckedChanged);

            resources.ApplyResources(this.radioButton_NetoSP2, "radioButton_NetoSP2");
            this.radioButton_NetoSP2.Name = "radioButton_NetoSP2";
            this.radioButton_NetoSP2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NetoSP2, resources.GetString("radioButton_NetoSP2.ToolTip"));
            this.radioButton_NetoSP2.UseVisualStyleBackColor = true;
            this.radioButton_NetoSP2.CheckedChanged += new System.EventHandler(this.radioButton_NetoSP2_CheckedChanged);

            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.radioButton_SP2OFF);
            this.groupBox15.Controls.Add(this.radioButton_SP2ON);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox15, resources.GetString("groupBox15.ToolTip"));

            resources.ApplyResources(this.radioButton_SP2OFF, "radioButton_SP2OFF");
            this.radioButton_SP2OFF.Name = "radioButton_SP2OFF";
            this.radioButton_SP2OFF.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP2OFF, resources.GetString("radioButton_SP2OFF.ToolTip"));
            this.radioButton_SP2OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP2OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP2OFF_CheckedChanged);

            resources.ApplyResources(this.radioButton_SP2ON, "radioButton_SP2ON");
            this.radioButton_SP2ON.Name = "radioButton_SP2ON";
            this.radioButton_SP2ON.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP2ON, resources.GetString("radioButton_SP2ON.ToolTip"));
            this.radioButton_SP2ON.UseVisualStyleBackColor = true;
            this.radioButton_SP2ON.CheckedChanged += new System.EventHandler(this.radioButton_SP2ON_CheckedChanged);

            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));

            resources.ApplyResources(this.textBoxValorSP2, "textBoxValorSP2");
            this.textBoxValorSP2.Name = "textBoxValorSP2";
            this.toolTip1.SetToolTip(this.textBoxValorSP2, resources.GetString("textBoxValorSP2.ToolTip"));
            this.textBoxValorSP2.TextChanged += new System.EventHandler(this.textBoxValorSP2_TextChanged);
            this.textBoxValorSP2.Validated += new System.EventHandler(this.textBoxValorSP2_Validated);

            resources.ApplyResources(this.tabPage_SP3, "tabPage_SP3");
            this.tabPage_SP3.Controls.Add(this.groupBox28);
            this.tabPage_SP3.Controls.Add(this.groupBox16);
            this.tabPage_SP3.Controls.Add(this.groupBox17);
            this.tabPage_SP3.Controls.Add(this.groupBox18);
            this.tabPage_SP3.Controls.Add(this.groupBox19);
            this.tabPage_SP3.Controls.Add(this.groupBox20);
            this.tabPage_SP3.Controls.Add(this.label4);
            this.tabPage_SP3.Controls.Add(this.textBoxValorSP3);
            this.tabPage_SP3.Name = "tabPage_SP3";
            this.toolTip1.SetToolTip(this.tabPage_SP3, resources.GetString("tabPage_SP3.ToolTip"));
            this.tabPage_SP3.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.Controls.Add(this.radioButton_SP3NO);
            this.groupBox28.Controls.Add(this.radioButton_SP3NC);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox28, resources.GetString("groupBox28.ToolTip"));

            resources.ApplyResources(this.radioButton_SP3NO, "radioButton_SP3NO");
            this.radioButton_SP3NO.Name = "radioButton_SP3NO";
            this.radioButton_SP3NO.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP3NO, resources.GetString("radioButton_SP3NO.ToolTip"));
            this.radioButton_SP3NO.UseVisualStyleBackColor = true;
            this.radioButton_SP3NO.CheckedChanged += new System.EventHandler(this.radioButton_SP3NO_CheckedChanged);

            resources.ApplyResources(this.radioButton_SP3NC, "radioButton_SP3NC");
            this.radioButton_SP3NC.Name = "radioButton_SP3NC";
            this.radioButton_SP3NC.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP3NC, resources.GetString("radioButton_SP3NC.ToolTip"));
            this.radioButton_SP3NC.UseVisualStyleBackColor = true;
            this.radioButton_SP3NC.CheckedChanged += new System.EventHandler(this.radioButton_SP3NC_CheckedChanged);

            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Controls.Add(this.radioButton_NaranjaSP3);
            this.groupBox16.Controls.Add(this.radioButton_VerdeSP3);
            this.groupBox16.Controls.Add(this.radioButton_RojoSP3);
            this.groupBox16.Controls.Add(this.radioButton_NCSP3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox16, resources.GetString("groupBox16.ToolTip"));

            resources.ApplyResources(this.radioButton_NaranjaSP3, "radioButton_NaranjaSP3");
            this.radioButton_NaranjaSP3.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP3.Name = "radioButton_NaranjaSP3";
            this.radioButton_NaranjaSP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NaranjaSP3, resources.GetString("radioButton_NaranjaSP3.ToolTip"));
            this.radioButton_NaranjaSP3.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP3.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP3_CheckedChanged);

            resources.ApplyResources(this.radioButton_VerdeSP3, "radioButton_VerdeSP3");
            this.radioButton_VerdeSP3.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP3.Name = "radioButton_VerdeSP3";
            this.radioButton_VerdeSP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_VerdeSP3, resources.GetString("radioButton_VerdeSP3.ToolTip"));
            this.radioButton_VerdeSP3.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP3.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP3_CheckedChanged);

            resources.ApplyResources(this.radioButton_RojoSP3, "radioButton_RojoSP3");
            this.radioButton_RojoSP3.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP3.Name = "radioButton_RojoSP3";
            this.radioButton_RojoSP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_RojoSP3, resources.GetString("radioButton_RojoSP3.ToolTip"));
            this.radioButton_RojoSP3.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP3.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP3_CheckedChanged);

            resources.ApplyResources(this.radioButton_NCSP3, "radioButton_NCSP3");
            this.radioButton_NCSP3.Name = "radioButton_NCSP3";
            this.radioButton_NCSP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NCSP3, resources.GetString("radioButton_NCSP3.ToolTip"));
            this.radioButton_NCSP3.UseVisualStyleBackColor = true;
            this.radioButton_NCSP3.CheckedChanged += new System.EventHandler(this.radioButton_NCSP3_CheckedChanged);

            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Controls.Add(this.textBox_ValRETHISP3);
            this.groupBox17.Controls.Add(this.radioButton_HISTSP3);
            this.groupBox17.Controls.Add(this.radioButton_RETSP3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox17, resources.GetString("groupBox17.ToolTip"));

            resources.ApplyResources(this.textBox_ValRETHISP3, "textBox_ValRETHISP3");
            this.textBox_ValRETHISP3.Name = "textBox_ValRETHISP3";
            this.toolTip1.SetToolTip(this.textBox_ValRETHISP3, resources.GetString("textBox_ValRETHISP3.ToolTip"));
            this.textBox_ValRETHISP3.TextChanged += new System.EventHandler(this.textBox_ValRETHISP3_TextChanged);
            this.textBox_ValRETHISP3.Validated += new System.EventHandler(this.textBox_ValRETHISP3_Validated);

            resources.ApplyResources(this.radioButton_HISTSP3, "radioButton_HISTSP3");
            this.radioButton_HISTSP3.Name = "radioButton_HISTSP3";
            this.radioButton_HISTSP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_HISTSP3, resources.GetString("radioButton_HISTSP3.ToolTip"));
            this.radioButton_HISTSP3.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP3.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP3_CheckedChanged);

            resources.ApplyResources(this.radioButton_RETSP3, "radioButton_RETSP3");
            this.radioButton_RETSP3.Name = "radioButton_RETSP3";
            this.radioButton_RETSP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_RETSP3, resources.GetString("radioButton_RETSP3.ToolTip"));
            this.radioButton_RETSP3.UseVisualStyleBackColor = true;
            this.radioButton_RETSP3.CheckedChanged += new System.EventHandler(this.radioButton_RETSP3_CheckedChanged);

            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Controls.Add(this.radioButton_LOSP3);
            this.groupBox18.Controls.Add(this.radioButton_HISP3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox18, resources.GetString("groupBox18.ToolTip"));
            this.groupBox18.Enter += new System.EventHandler(this.groupBox18_Enter);

            resources.ApplyResources(this.radioButton_LOSP3, "radioButton_LOSP3");
            this.radioButton_LOSP3.Name = "radioButton_LOSP3";
            this.radioButton_LOSP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_LOSP3, resources.GetString("radioButton_LOSP3.ToolTip"));
            this.radioButton_LOSP3.UseVisualStyleBackColor = true;
            this.radioButton_LOSP3.CheckedChanged += new System.EventHandler(this.radioButton_LOSP3_CheckedChanged);

            resources.ApplyResources(this.radioButton_HISP3, "radioButton_HISP3");
            this.radioButton_HISP3.Name = "radioButton_HISP3";
            this.radioButton_HISP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_HISP3, resources.GetString("radioButton_HISP3.ToolTip"));
            this.radioButton_HISP3.UseVisualStyleBackColor = true;
            this.radioButton_HISP3.CheckedChanged += new System.EventHandler(this.radioButton_HISP3_CheckedChanged);

            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Controls.Add(this.radioButton_BrutoSP3);
            this.groupBox19.Controls.Add(this.radioButton_NetoSP3);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox19, resources.GetString("groupBox19.ToolTip"));

            resources.ApplyResources(this.radioButton_BrutoSP3, "radioButton_BrutoSP3");
            this.radioButton_BrutoSP3.Name = "radioButton_BrutoSP3";
            this.radioButton_BrutoSP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_BrutoSP3, resources.GetString("radioButton_BrutoSP3.ToolTip"));
            this.radioButton_BrutoSP3.UseVisualStyleBackColor = true;
            this.radioButton_BrutoSP3.CheckedChanged += new System.EventHandler(this.radioButton_BrutoSP3_CheckedChanged);

            resources.ApplyResources(this.radioButton_NetoSP3, "radioButton_NetoSP3");
            this.radioButton_NetoSP3.Name = "radioButton_NetoSP3";
            this.radioButton_NetoSP3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NetoSP3, resources.GetString("radioButton_NetoSP3.ToolTip"));
            this.radioButton_NetoSP3.UseVisualStyleBackColor = true;
            this.radioButton_NetoSP3.CheckedChanged += new System.EventHandler(this.radioButton_NetoSP3_CheckedChanged);

            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Controls.Add(this.radioButton_SP3OFF);
            this.groupBox20.Controls.Add(this.radioButton_SP3ON);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox20, resources.GetString("groupBox20.ToolTip"));

            resources.ApplyResources(this.radioButton_SP3OFF, "radioButton_SP3OFF");
            this.radioButton_SP3OFF.Name = "radioButton_SP3OFF";
            this.radioButton_SP3OFF.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP3OFF, resources.GetString("radioButton_SP3OFF.ToolTip"));
            this.radioButton_SP3OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP3OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP3OFF_CheckedChanged);

            resources.ApplyResources(this.radioButton_SP3ON, "radioButton_SP3ON");
            this.radioButton_SP3ON.Name = "radioButton_SP3ON";
            this.radioButton_SP3ON.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP3ON, resources.GetString("radioButton_SP3ON.ToolTip"));
            this.radioButton_SP3ON.UseVisualStyleBackColor = true;
            this.radioButton_SP3ON.CheckedChanged += new System.EventHandler(this.radioButton_SP3ON_CheckedChanged);

            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));

            resources.ApplyResources(this.textBoxValorSP3, "textBoxValorSP3");
            this.textBoxValorSP3.Name = "textBoxValorSP3";
            this.toolTip1.SetToolTip(this.textBoxValorSP3, resources.GetString("textBoxValorSP3.ToolTip"));
            this.textBoxValorSP3.TextChanged += new System.EventHandler(this.textBoxValorSP3_TextChanged);
            this.textBoxValorSP3.Validated += new System.EventHandler(this.textBoxValorSP3_Validated);

            resources.ApplyResources(this.tabPage_SP4, "tabPage_SP4");
            this.tabPage_SP4.Controls.Add(this.groupBox29);
            this.tabPage_SP4.Controls.Add(this.groupBox21);
            this.tabPage_SP4.Controls.Add(this.groupBox22);
            this.tabPage_SP4.Controls.Add(this.groupBox23);
            this.tabPage_SP4.Controls.Add(this.groupBox24);
            this.tabPage_SP4.Controls.Add(this.groupBox25);
            this.tabPage_SP4.Controls.Add(this.label5);
            this.tabPage_SP4.Controls.Add(this.textBoxValorSP4);
            this.tabPage_SP4.Name = "tabPage_SP4";
            this.toolTip1.SetToolTip(this.tabPage_SP4, resources.GetString("tabPage_SP4.ToolTip"));
            this.tabPage_SP4.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.groupBox29, "groupBox29");
            this.groupBox29.Controls.Add(this.radioButton_SP4NO);
            this.groupBox29.Controls.Add(this.radioButton_SP4NC);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox29, resources.GetString("groupBox29.ToolTip"));

            resources.ApplyResources(this.radioButton_SP4NO, "radioButton_SP4NO");
            this.radioButton_SP4NO.Name = "radioButton_SP4NO";
            this.radioButton_SP4NO.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP4NO, resources.GetString("radioButton_SP4NO.ToolTip"));
            this.radioButton_SP4NO.UseVisualStyleBackColor = true;
            this.radioButton_SP4NO.CheckedChanged += new System.EventHandler(this.radioButton_SP4NO_CheckedChanged);

            resources.ApplyResources(this.radioButton_SP4NC, "radioButton_SP4NC");
            this.radioButton_SP4NC.Name = "radioButton_SP4NC";
            this.radioButton_SP4NC.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP4NC, resources.GetString("radioButton_SP4NC.ToolTip"));
            this.radioButton_SP4NC.UseVisualStyleBackColor = true;
            this.radioButton_SP4NC.CheckedChanged += new System.EventHandler(this.radioButton_SP4NC_CheckedChanged);

            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Controls.Add(this.radioButton_NaranjaSP4);
            this.groupBox21.Controls.Add(this.radioButton_VerdeSP4);
            this.groupBox21.Controls.Add(this.radioButton_RojoSP4);
            this.groupBox21.Controls.Add(this.radioButton_NCSP4);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox21, resources.GetString("groupBox21.ToolTip"));

            resources.ApplyResources(this.radioButton_NaranjaSP4, "radioButton_NaranjaSP4");
            this.radioButton_NaranjaSP4.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP4.Name = "radioButton_NaranjaSP4";
            this.radioButton_NaranjaSP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NaranjaSP4, resources.GetString("radioButton_NaranjaSP4.ToolTip"));
            this.radioButton_NaranjaSP4.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP4.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP4_CheckedChanged);

            resources.ApplyResources(this.radioButton_VerdeSP4, "radioButton_VerdeSP4");
            this.radioButton_VerdeSP4.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP4.Name = "radioButton_VerdeSP4";
            this.radioButton_VerdeSP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_VerdeSP4, resources.GetString("radioButton_VerdeSP4.ToolTip"));
            this.radioButton_VerdeSP4.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP4.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP4_CheckedChanged);

            resources.ApplyResources(this.radioButton_RojoSP4, "radioButton_RojoSP4");
            this.radioButton_RojoSP4.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP4.Name = "radioButton_RojoSP4";
            this.radioButton_RojoSP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_RojoSP4, resources.GetString("radioButton_RojoSP4.ToolTip"));
            this.radioButton_RojoSP4.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP4.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP4_CheckedChanged);

            resources.ApplyResources(this.radioButton_NCSP4, "radioButton_NCSP4");
            this.radioButton_NCSP4.Name = "radioButton_NCSP4";
            this.radioButton_NCSP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NCSP4, resources.GetString("radioButton_NCSP4.ToolTip"));
            this.radioButton_NCSP4.UseVisualStyleBackColor = true;
            this.radioButton_NCSP4.CheckedChanged += new System.EventHandler(this.radioButton_NCSP4_CheckedChanged);

            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Controls.Add(this.textBox_ValRETHISP4);
            this.groupBox22.Controls.Add(this.radioButton_HISTSP4);
            this.groupBox22.Controls.Add(this.radioButton_RETSP4);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox22, resources.GetString("groupBox22.ToolTip"));

            resources.ApplyResources(this.textBox_ValRETHISP4, "textBox_ValRETHISP4");
            this.textBox_ValRETHISP4.Name = "textBox_ValRETHISP4";
            this.toolTip1.SetToolTip(this.textBox_ValRETHISP4, resources.GetString("textBox_ValRETHISP4.ToolTip"));
            this.textBox_ValRETHISP4.TextChanged += new System.EventHandler(this.textBox_ValRETHISP4_TextChanged);
            this.textBox_ValRETHISP4.Validated += new System.EventHandler(this.textBox_ValRETHISP4_Validated);

            resources.ApplyResources(this.radioButton_HISTSP4, "radioButton_HISTSP4");
            this.radioButton_HISTSP4.Name = "radioButton_HISTSP4";
            this.radioButton_HISTSP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_HISTSP4, resources.GetString("radioButton_HISTSP4.ToolTip"));
            this.radioButton_HISTSP4.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP4.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP4_CheckedChanged);

            resources.ApplyResources(this.radioButton_RETSP4, "radioButton_RETSP4");
            this.radioButton_RETSP4.Name = "radioButton_RETSP4";
            this.radioButton_RETSP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_RETSP4, resources.GetString("radioButton_RETSP4.ToolTip"));
            this.radioButton_RETSP4.UseVisualStyleBackColor = true;
            this.radioButton_RETSP4.CheckedChanged += new System.EventHandler(this.radioButton_RETSP4_CheckedChanged);

            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Controls.Add(this.radioButton_LOSP4);
            this.groupBox23.Controls.Add(this.radioButton_HISP4);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox23, resources.GetString("groupBox23.ToolTip"));
            this.groupBox23.Enter += new System.EventHandler(this.groupBox23_Enter);

            resources.ApplyResources(this.radioButton_LOSP4, "radioButton_LOSP4");
            this.radioButton_LOSP4.Name = "radioButton_LOSP4";
            this.radioButton_LOSP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_LOSP4, resources.GetString("radioButton_LOSP4.ToolTip"));
            this.radioButton_LOSP4.UseVisualStyleBackColor = true;
            this.radioButton_LOSP4.CheckedChanged += new System.EventHandler(this.radioButton_LOSP4_CheckedChanged);

            resources.ApplyResources(this.radioButton_HISP4, "radioButton_HISP4");
            this.radioButton_HISP4.Name = "radioButton_HISP4";
            this.radioButton_HISP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_HISP4, resources.GetString("radioButton_HISP4.ToolTip"));
            this.radioButton_HISP4.UseVisualStyleBackColor = true;
            this.radioButton_HISP4.CheckedChanged += new System.EventHandler(this.radioButton_HISP4_CheckedChanged);

            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Controls.Add(this.radioButton_BrutoSP4);
            this.groupBox24.Controls.Add(this.radioButton_NetoSP4);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox24, resources.GetString("groupBox24.ToolTip"));

            resources.ApplyResources(this.radioButton_BrutoSP4, "radioButton_BrutoSP4");
            this.radioButton_BrutoSP4.Name = "radioButton_BrutoSP4";
            this.radioButton_BrutoSP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_BrutoSP4, resources.GetString("radioButton_BrutoSP4.ToolTip"));
            this.radioButton_BrutoSP4.UseVisualStyleBackColor = true;
            this.radioButton_BrutoSP4.CheckedChanged += new System.EventHandler(this.radioButton_BrutoSP4_CheckedChanged);

            resources.ApplyResources(this.radioButton_NetoSP4, "radioButton_NetoSP4");
            this.radioButton_NetoSP4.Name = "radioButton_NetoSP4";
            this.radioButton_NetoSP4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_NetoSP4, resources.GetString("radioButton_NetoSP4.ToolTip"));
            this.radioButton_NetoSP4.UseVisualStyleBackColor = true;
            this.radioButton_NetoSP4.CheckedChanged += new System.EventHandler(this.radioButton_NetoSP4_CheckedChanged);

            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Controls.Add(this.radioButton_SP4OFF);
            this.groupBox25.Controls.Add(this.radioButton_SP4ON);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox25, resources.GetString("groupBox25.ToolTip"));

            resources.ApplyResources(this.radioButton_SP4OFF, "radioButton_SP4OFF");
            this.radioButton_SP4OFF.Name = "radioButton_SP4OFF";
            this.radioButton_SP4OFF.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP4OFF, resources.GetString("radioButton_SP4OFF.ToolTip"));
            this.radioButton_SP4OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP4OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP4OFF_CheckedChanged);

            resources.ApplyResources(this.radioButton_SP4ON, "radioButton_SP4ON");
            this.radioButton_SP4ON.Name = "radioButton_SP4ON";
            this.radioButton_SP4ON.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton_SP4ON, resources.GetString("radioButton_SP4ON.ToolTip"));
            this.radioButton_SP4ON.UseVisualStyleBackColor = true;
            this.radioButton_SP4ON.CheckedChanged += new System.EventHandler(this.radioButton_SP4ON_CheckedChanged);

            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));

            resources.ApplyResources(this.textBoxValorSP4, "textBoxValorSP4");
            this.textBoxValorSP4.Name = "textBoxValorSP4";
            this.toolTip1.SetToolTip(this.textBoxValorSP4, resources.GetString("textBoxValorSP4.ToolTip"));
            this.textBoxValorSP4.TextChanged += new System.EventHandler(this.textBoxValorSP4_TextChanged);
            this.textBoxValorSP4.Validated += new System.EventHandler(this.textBoxValorSP4_Validated);

            resources.ApplyResources(this.button_Envia_Setpoints, "button_Envia_Setpoints");
            this.button_Envia_Setpoints.Name = "button_Envia_Setpoints";
            this.toolTip1.SetToolTip(this.button_Envia_Setpoints, resources.GetString("button_Envia_Setpoints.ToolTip"));
            this.button_Envia_Setpoints.UseVisualStyleBackColor = true;
            this.button_Envia_Setpoints.Click += new System.EventHandler(this.button_Envia_Setpoints_Click);

            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.radioButton9);
            this.groupBox6.Controls.Add(this.radioButton10);
            this.groupBox6.Controls.Add(this.radioButton11);
            this.groupBox6.Controls.Add(this.radioButton12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));

            resources.ApplyResources(this.radioButton9, "radioButton9");
            this.radioButton9.ForeColor = System.Drawing.Color.Orange;
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton9, resources.GetString("radioButton9.ToolTip"));
            this.radioButton9.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radioButton10, "radioButton10");
            this.radioButton10.ForeColor = System.Drawing.Color.Green;
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton10, resources.GetString("radioButton10.ToolTip"));
            this.radioButton10.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radioButton11, "radioButton11");
            this.radioButton11.ForeColor = System.Drawing.Color.Red;
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton11, resources.GetString("radioButton11.ToolTip"));
            this.radioButton11.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radioButton12, "radioButton12");
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton12, resources.GetString("radioButton12.ToolTip"));
            this.radioButton12.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.textBox3);
            this.groupBox7.Controls.Add(this.radioButton13);
            this.groupBox7.Controls.Add(this.radioButton14);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox7, resources.GetString("groupBox7.ToolTip"));

            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.toolTip1.SetToolTip(this.textBox3, resources.GetString("textBox3.ToolTip"));

            resources.ApplyResources(this.radioButton13, "radioButton13");
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton13, resources.GetString("radioButton13.ToolTip"));
            this.radioButton13.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radioButton14, "radioButton14");
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton14, resources.GetString("radioButton14.ToolTip"));
            this.radioButton14.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.radioButton15);
            this.groupBox8.Controls.Add(this.radioButton16);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox8, resources.GetString("groupBox8.ToolTip"));

            resources.ApplyResources(this.radioButton15, "radioButton15");
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton15, resources.GetString("radioButton15.ToolTip"));
            this.radioButton15.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radioButton16, "radioButton16");
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton16, resources.GetString("radioButton16.ToolTip"));
            this.radioButton16.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.radioButton17);
            this.groupBox9.Controls.Add(this.radioButton18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox9, resources.GetString("groupBox9.ToolTip"));

            resources.ApplyResources(this.radioButton17, "radioButton17");
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton17, resources.GetString("radioButton17.ToolTip"));
            this.radioButton17.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radioButton18, "radioButton18");
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton18, resources.GetString("radioButton18.ToolTip"));
            this.radioButton18.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.radioButton19);
            this.groupBox10.Controls.Add(this.radioButton20);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox10, resources.GetString("groupBox10.ToolTip"));

            resources.ApplyResources(this.radioButton19, "radioButton19");
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton19, resources.GetString("radioButton19.ToolTip"));
            this.radioButton19.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radioButton20, "radioButton20");
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton20, resources.GetString("radioButton20.ToolTip"));
            this.radioButton20.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));

            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.toolTip1.SetToolTip(this.textBox4, resources.GetString("textBox4.ToolTip"));

            resources.ApplyResources(this.button_Guarda_setp, "button_Guarda_setp");
            this.button_Guarda_setp.Name = "button_Guarda_setp";
            this.toolTip1.SetToolTip(this.button_Guarda_setp, resources.GetString("button_Guarda_setp.ToolTip"));
            this.button_Guarda_setp.UseVisualStyleBackColor = true;
            this.button_Guarda_setp.Click += new System.EventHandler(this.button_Guarda_setp_Click);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Guarda_setp);
            this.Controls.Add(this.button_Envia_Setpoints);
            this.Controls.Add(this.tabControl_setpoints);
            this.Name = "Setpoints";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setpoints_FormClosing);
            this.Load += new System.EventHandler(this.Setpoints_Load);
            this.tabControl_setpoints.ResumeLayout(false);
            this.tabPage_SP1.ResumeLayout(false);
            this.tabPage_SP1.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage_SP2.ResumeLayout(false);
            this.tabPage_SP2.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPage_SP3.ResumeLayout(false);
            this.tabPage_SP3.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabPage_SP4.ResumeLayout(false);
            this.tabPage_SP4.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl_setpoints;
        private System.Windows.Forms.TabPage tabPage_SP1;
        private System.Windows.Forms.TabPage tabPage_SP2;
        private System.Windows.Forms.TabPage tabPage_SP3;
        private System.Windows.Forms.TabPage tabPage_SP4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton_BrutoSP1;
        private System.Windows.Forms.RadioButton radioButton_NetoSP1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_SP1OFF;
        private System.Windows.Forms.RadioButton radioButton_SP1ON;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxValorSP1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP1;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP1;
        private System.Windows.Forms.RadioButton radioButton_RojoSP1;
        private System.Windows.Forms.RadioButton radioButton_NCSP1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBox_ValRETHISP1;
        private System.Windows.Forms.RadioButton radioButton_HISTSP1;
        private System.Windows.Forms.RadioButton radioButton_RETSP1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton_LOSP1;
        private System.Windows.Forms.RadioButton radioButton_HISP1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP2;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP2;
        private System.Windows.Forms.RadioButton radioButton_RojoSP2;
        private System.Windows.Forms.RadioButton radioButton_NCSP2;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox textBox_ValRETHISP2;
        private System.Windows.Forms.RadioButton radioButton_HISTSP2;
        private System.Windows.Forms.RadioButton radioButton_RETSP2;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton radioButton_LOSP2;
        private System.Windows.Forms.RadioButton radioButton_HISP2;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.RadioButton radioButton_BrutoSP2;
        private System.Windows.Forms.RadioButton radioButton_NetoSP2;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton radioButton_SP2OFF;
        private System.Windows.Forms.RadioButton radioButton_SP2ON;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxValorSP2;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP3;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP3;
        private System.Windows.Forms.RadioButton radioButton_RojoSP3;
        private System.Windows.Forms.RadioButton radioButton_NCSP3;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox textBox_ValRETHISP3;
        private System.Windows.Forms.RadioButton radioButton_HISTSP3;
        private System.Windows.Forms.RadioButton radioButton_RETSP3;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton radioButton_LOSP3;
        private System.Windows.Forms.RadioButton radioButton_HISP3;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.RadioButton radioButton_BrutoSP3;
        private System.Windows.Forms.RadioButton radioButton_NetoSP3;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.RadioButton radioButton_SP3OFF;
        private System.Windows.Forms.RadioButton radioButton_SP3ON;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxValorSP3;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP4;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP4;
        private System.Windows.Forms.RadioButton radioButton_RojoSP4;
        private System.Windows.Forms.RadioButton radioButton_NCSP4;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.TextBox textBox_ValRETHISP4;
        private System.Windows.Forms.RadioButton radioButton_HISTSP4;
        private System.Windows.Forms.RadioButton radioButton_RETSP4;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.RadioButton radioButton_LOSP4;
        private System.Windows.Forms.RadioButton radioButton_HISP4;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.RadioButton radioButton_BrutoSP4;
        private System.Windows.Forms.RadioButton radioButton_NetoSP4;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.RadioButton radioButton_SP4OFF;
        private System.Windows.Forms.RadioButton radioButton_SP4ON;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxValorSP4;
        private System.Windows.Forms.Button button_Envia_Setpoints;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button_Guarda_setp;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.RadioButton radioButton_SP1NO;
        private System.Windows.Forms.RadioButton radioButton_SP1NC;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.RadioButton radioButton_SP2NO;
        private System.Windows.Forms.RadioButton radioButton_SP2NC;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.RadioButton radioButton_SP3NO;
        private System.Windows.Forms.RadioButton radioButton_SP3NC;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.RadioButton radioButton_SP4NO;
        private System.Windows.Forms.RadioButton radioButton_SP4NC;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}

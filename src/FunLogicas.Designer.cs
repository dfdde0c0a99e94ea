namespace TELVINOR
{
    partial class FunLogicas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunLogicas));
            this.groupBox_FunLog = new System.Windows.Forms.GroupBox();
            this.comboBox_OptFlo3 = new System.Windows.Forms.ComboBox();
            this.comboBox_OptFlo2 = new System.Windows.Forms.ComboBox();
            this.comboBox_OptFlo1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_Flo3 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Flo2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Flo1 = new System.Windows.Forms.ComboBox();
            this.button_Envia_Funlog = new System.Windows.Forms.Button();
            this.button_Guarda_Funlog = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox_FunLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_FunLog
            // 
            this.groupBox_FunLog.Controls.Add(this.comboBox_OptFlo3);
            this.groupBox_FunLog.Controls.Add(this.comboBox_OptFlo2);
            this.groupBox_FunLog.Controls.Add(this.comboBox_OptFlo1);
            this.groupBox_FunLog.Controls.Add(this.label3);
            this.groupBox_FunLog.Controls.Add(this.comboBox_Flo3);
            this.groupBox_FunLog.Controls.Add(this.label2);
            this.groupBox_FunLog.Controls.Add(this.comboBox_Flo2);
            this.groupBox_FunLog.Controls.Add(this.label1);
            this.groupBox_FunLog.Controls.Add(this.comboBox_Flo1);
            resources.ApplyResources(this.groupBox_FunLog, "groupBox_FunLog");
            this.groupBox_FunLog.Name = "groupBox_FunLog";
            this.groupBox_FunLog.TabStop = false;
            this.groupBox_FunLog.Enter += new System.EventHandler(this.groupBox_FunLog_Enter);
            // 
            // comboBox_OptFlo3
            // 
            this.comboBox_OptFlo3.FormattingEnabled = true;
            this.comboBox_OptFlo3.Items.AddRange(new object[] {
            resources.GetString("comboBox_OptFlo3.Items"),
            resources.GetString("comboBox_OptFlo3.Items1"),
            resources.GetString("comboBox_OptFlo3.Items2"),
            resources.GetString("comboBox_OptFlo3.Items3"),
            resources.GetString("comboBox_OptFlo3.Items4"),
            resources.GetString("comboBox_OptFlo3.Items5"),
            resources.GetString("comboBox_OptFlo3.Items6"),
            resources.GetString("comboBox_OptFlo3.Items7"),
            resources.GetString("comboBox_OptFlo3.Items8"),
            resources.GetString("comboBox_OptFlo3.Items9"),
            resources.GetString("comboBox_OptFlo3.Items10"),
            resources.GetString("comboBox_OptFlo3.Items11"),
            resources.GetString("comboBox_OptFlo3.Items12"),
            resources.GetString("comboBox_OptFlo3.Items13"),
            resources.GetString("comboBox_OptFlo3.Items14"),
            resources.GetString("comboBox_OptFlo3.Items15"),
            resources.GetString("comboBox_OptFlo3.Items16"),
            resources.GetString("comboBox_OptFlo3.Items17"),
            resources.GetString("comboBox_OptFlo3.Items18"),
            resources.GetString("comboBox_OptFlo3.Items19"),
            resources.GetString("comboBox_OptFlo3.Items20"),
            resources.GetString("comboBox_OptFlo3.Items21"),
            resources.GetString("comboBox_OptFlo3.Items22"),
            resources.GetString("comboBox_OptFlo3.Items23"),
            resources.GetString("comboBox_OptFlo3.Items24")});
            resources.ApplyResources(this.comboBox_OptFlo3, "comboBox_OptFlo3");
            this.comboBox_OptFlo3.Name = "comboBox_OptFlo3";
            this.comboBox_OptFlo3.SelectedIndexChanged += new System.EventHandler(this.comboBox_OptFlo3_SelectedIndexChanged);
            // 
            // comboBox_OptFlo2
            // 
            this.comboBox_OptFlo2.FormattingEnabled = true;
            this.comboBox_OptFlo2.Items.AddRange(new object[] {
            resources.GetString("comboBox_OptFlo2.Items"),
            resources.GetString("comboBox_OptFlo2.Items1"),
            resources.GetString("comboBox_OptFlo2.Items2"),
            resources.GetString("comboBox_OptFlo2.Items3"),
            resources.GetString("comboBox_OptFlo2.Items4"),
            resources.GetString("comboBox_OptFlo2.Items5"),
            resources.GetString("comboBox_OptFlo2.Items6"),
            resources.GetString("comboBox_OptFlo2.Items7"),
            resources.GetString("comboBox_OptFlo2.Items8"),
            resources.GetString("comboBox_OptFlo2.Items9"),
            resources.GetString("comboBox_OptFlo2.Items10"),
            resources.GetString("comboBox_OptFlo2.Items11"),
            resources.GetString("comboBox_OptFlo2.Items12"),
            resources.GetString("comboBox_OptFlo2.Items13"),
            resources.GetString("comboBox_OptFlo2.Items14"),
            resources.GetString("comboBox_OptFlo2.Items15"),
            resources.GetString("comboBox_OptFlo2.Items16"),
            resources.GetString("comboBox_OptFlo2.Items17"),
            resources.GetString("comboBox_OptFlo2.Items18"),
            resources.GetString("comboBox_OptFlo2.Items19"),
            resources.GetString("comboBox_OptFlo2.Items20"),
            resources.GetString("comboBox_OptFlo2.Items21"),
            resources.GetString("comboBox_OptFlo2.Items22"),
            resources.GetString("comboBox_OptFlo2.Items23"),
            resources.GetString("comboBox_OptFlo2.Items24")});
            resources.ApplyResources(this.comboBox_OptFlo2, "comboBox_OptFlo2");
            this.comboBox_OptFlo2.Name = "comboBox_OptFlo2";
            this.comboBox_OptFlo2.SelectedIndexChanged += new System.EventHandler(this.comboBox_OptFlo2_SelectedIndexChanged);
            // 
            // comboBox_OptFlo1
            // 
            this.comboBox_OptFlo1.FormattingEnabled = true;
            this.comboBox_OptFlo1.Items.AddRange(new object[] {
            resources.GetString("comboBox_OptFlo1.Items"),
            resources.GetString("comboBox_OptFlo1.Items1"),
            resources.GetString("comboBox_OptFlo1.Items2"),
            resources.GetString("comboBox_OptFlo1.Items3"),
            resources.GetString("comboBox_OptFlo1.Items4"),
            resources.GetString("comboBox_OptFlo1.Items5"),
            resources.GetString("comboBox_OptFlo1.Items6"),
            resources.GetString("comboBox_OptFlo1.Items7"),
            resources.GetString("comboBox_OptFlo1.Items8"),
            resources.GetString("comboBox_OptFlo1.Items9"),
            resources.GetString("comboBox_OptFlo1.Items10"),
            resources.GetString("comboBox_OptFlo1.Items11"),
            resources.GetString("comboBox_OptFlo1.Items12"),
            resources.GetString("comboBox_OptFlo1.Items13"),
            resources.GetString("comboBox_OptFlo1.Items14"),
            resources.GetString("comboBox_OptFlo1.Items15"),
            resources.GetString("comboBox_OptFlo1.Items16"),
            resources.GetString("comboBox_OptFlo1.Items17"),
            resources.GetString("comboBox_OptFlo1.Items18"),
            resources.GetString("comboBox_OptFlo1.Items19"),
            resources.GetString("comboBox_OptFlo1.Items20"),
            resources.GetString("comboBox_OptFlo1.Items21"),
            resources.GetString("comboBox_OptFlo1.Items22"),
            resources.GetString("comboBox_OptFlo1.Items23"),
            resources.GetString("comboBox_OptFlo1.Items24")});
            resources.ApplyResources(this.comboBox_OptFlo1, "comboBox_OptFlo1");
            this.comboBox_OptFlo1.Name = "comboBox_OptFlo1";
            this.comboBox_OptFlo1.SelectedIndexChanged += new System.EventHandler(this.comboBox_OptFlo1_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // comboBox_Flo3
            // 
            this.comboBox_Flo3.FormattingEnabled = true;
            this.comboBox_Flo3.Items.AddRange(new object[] {
            resources.GetString("comboBox_Flo3.Items"),
            resources.GetString("comboBox_Flo3.Items1"),
            resources.GetString("comboBox_Flo3.Items2"),
            resources.GetString("comboBox_Flo3.Items3"),
            resources.GetString("comboBox_Flo3.Items4"),
            resources.GetString("comboBox_Flo3.Items5"),
            resources.GetString("comboBox_Flo3.Items6"),
            resources.GetString("comboBox_Flo3.Items7"),
            resources.GetString("comboBox_Flo3.Items8"),
            resources.GetString("comboBox_Flo3.Items9"),
            resources.GetString("comboBox_Flo3.Items10"),
            resources.GetString("comboBox_Flo3.Items11"),
            resources.GetString("comboBox_Flo3.Items12")});
            resources.ApplyResources(this.comboBox_Flo3, "comboBox_Flo3");
            this.comboBox_Flo3.Name = "comboBox_Flo3";
            this.comboBox_Flo3.SelectedIndexChanged += new System.EventHandler(this.comboBox_Flo3_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // comboBox_Flo2
            // 
            this.comboBox_Flo2.FormattingEnabled = true;
            this.comboBox_Flo2.Items.AddRange(new object[] {
            resources.GetString("comboBox_Flo2.Items"),
            resources.GetString("comboBox_Flo2.Items1"),
            resources.GetString("comboBox_Flo2.Items2"),
            resources.GetString("comboBox_Flo2.Items3"),
            resources.GetString("comboBox_Flo2.Items4"),
            resources.GetString("comboBox_Flo2.Items5"),
            resources.GetString("comboBox_Flo2.Items6"),
            resources.GetString("comboBox_Flo2.Items7"),
            resources.GetString("comboBox_Flo2.Items8"),
            resources.GetString("comboBox_Flo2.Items9"),
            resources.GetString("comboBox_Flo2.Items10"),
            resources.GetString("comboBox_Flo2.Items11"),
            resources.GetString("comboBox_Flo2.Items12")});
            resources.ApplyResources(this.comboBox_Flo2, "comboBox_Flo2");
            this.comboBox_Flo2.Name = "comboBox_Flo2";
            this.comboBox_Flo2.SelectedIndexChanged += new System.EventHandler(this.comboBox_Flo2_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // comboBox_Flo1
            // 
            this.comboBox_Flo1.FormattingEnabled = true;
            this.comboBox_Flo1.Items.AddRange(new object[] {
            resources.GetString("comboBox_Flo1.Items"),
            resources.GetString("comboBox_Flo1.Items1"),
            resources.GetString("comboBox_Flo1.Items2"),
            resources.GetString("comboBox_Flo1.Items3"),
            resources.GetString("comboBox_Flo1.Items4"),
            resources.GetString("comboBox_Flo1.Items5"),
            resources.GetString("comboBox_Flo1.Items6"),
            resources.GetString("comboBox_Flo1.Items7"),
            resources.GetString("comboBox_Flo1.Items8"),
            resources.GetString("comboBox_Flo1.Items9"),
            resources.GetString("comboBox_Flo1.Items10"),
            resources.GetString("comboBox_Flo1.Items11"),
            resources.GetString("comboBox_Flo1.Items12")});
            resources.ApplyResources(this.comboBox_Flo1, "comboBox_Flo1");
            this.comboBox_Flo1.Name = "comboBox_Flo1";
            this.comboBox_Flo1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Flo1_SelectedIndexChanged);
            // 
            // button_Envia_Funlog
            // 
            resources.ApplyResources(this.button_Envia_Funlog, "button_Envia_Funlog");
            this.button_Envia_Funlog.Name = "button_Envia_Funlog";
            this.button_Envia_Funlog.UseVisualStyleBackColor = true;
            this.button_Envia_Funlog.Click += new System.EventHandler(this.button_Envia_Funlog_Click);
            // 
            // button_Guarda_Funlog
            // 
            resources.ApplyResources(this.button_Guarda_Funlog, "button_Guarda_Funlog");
            this.button_Guarda_Funlog.Name = "button_Guarda_Funlog";
            this.button_Guarda_Funlog.UseVisualStyleBackColor = true;
            this.button_Guarda_Funlog.Click += new System.EventHandler(this.button_Guarda_Funlog_Click);
            // 
            // FunLogicas
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Guarda_Funlog);
            this.Controls.Add(this.button_Envia_Funlog);
            this.Controls.Add(this.groupBox_FunLog);
            this.Name = "FunLogicas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FunLogicas_FormClosing);
            this.Load += new System.EventHandler(this.FunLogicas_Load);
            this.groupBox_FunLog.ResumeLayout(false);
            this.groupBox_FunLog.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

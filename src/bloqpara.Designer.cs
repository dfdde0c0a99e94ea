namespace TELVINOR
{
    partial class bloqpara
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bloqpara));
            this.button_Envia_Conf_BloqPara = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Codigo = new System.Windows.Forms.TextBox();
            this.groupBox_TOTAL = new System.Windows.Forms.GroupBox();
            this.checkBox_Total = new System.Windows.Forms.CheckBox();
            this.groupBox_PARCIAL = new System.Windows.Forms.GroupBox();
            this.checkBox_PDSETP = new System.Windows.Forms.CheckBox();
            this.checkBox_TARA = new System.Windows.Forms.CheckBox();
            this.checkBox_FLOG = new System.Windows.Forms.CheckBox();
            this.checkBox_SALRS = new System.Windows.Forms.CheckBox();
            this.checkBox_SALANA = new System.Windows.Forms.CheckBox();
            this.checkBox_DISPLAY = new System.Windows.Forms.CheckBox();
            this.checkBox_ENTRADA = new System.Windows.Forms.CheckBox();
            this.checkBox_SP4 = new System.Windows.Forms.CheckBox();
            this.checkBox_SP3 = new System.Windows.Forms.CheckBox();
            this.checkBox_SP2 = new System.Windows.Forms.CheckBox();
            this.checkBox_SP1 = new System.Windows.Forms.CheckBox();
            this.button_Codigo = new System.Windows.Forms.Button();
            this.button_Guardar_bloqpara = new System.Windows.Forms.Button();
            this.checkBox_MAXMIN = new System.Windows.Forms.CheckBox();
            this.checkBox_FILTRO_P = new System.Windows.Forms.CheckBox();
            this.checkBox_BRILLO_COL_ECO = new System.Windows.Forms.CheckBox();
            this.groupBox_TOTAL.SuspendLayout();
            this.groupBox_PARCIAL.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Envia_Conf_BloqPara
            // 
            resources.ApplyResources(this.button_Envia_Conf_BloqPara, "button_Envia_Conf_BloqPara");
            this.button_Envia_Conf_BloqPara.Name = "button_Envia_Conf_BloqPara";
            this.button_Envia_Conf_BloqPara.UseVisualStyleBackColor = true;
            this.button_Envia_Conf_BloqPara.Click += new System.EventHandler(this.button_Envia_Conf_BloqPara_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_Codigo
            // 
            resources.ApplyResources(this.textBox_Codigo, "textBox_Codigo");
            this.textBox_Codigo.Name = "textBox_Codigo";
            // 
            // groupBox_TOTAL
            // 
            this.groupBox_TOTAL.Controls.Add(this.checkBox_Total);
            resources.ApplyResources(this.groupBox_TOTAL, "groupBox_TOTAL");
            this.groupBox_TOTAL.Name = "groupBox_TOTAL";
            this.groupBox_TOTAL.TabStop = false;
            // 
            // checkBox_Total
            // 
            resources.ApplyResources(this.checkBox_Total, "checkBox_Total");
            this.checkBox_Total.Name = "checkBox_Total";
            this.checkBox_Total.UseVisualStyleBackColor = true;
            this.checkBox_Total.CheckedChanged += new System.EventHandler(this.checkBox_Total_CheckedChanged);
            // 
            // groupBox_PARCIAL
            // 
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_MAXMIN);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_FILTRO_P);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_BRILLO_COL_ECO);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_PDSETP);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_TARA);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_FLOG);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_SALRS);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_SALANA);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_DISPLAY);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_ENTRADA);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_SP4);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_SP3);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_SP2);
            this.groupBox_PARCIAL.Controls.Add(this.checkBox_SP1);
            resources.ApplyResources(this.groupBox_PARCIAL, "groupBox_PARCIAL");
            this.groupBox_PARCIAL.Name = "groupBox_PARCIAL";
            this.groupBox_PARCIAL.TabStop = false;
            this.groupBox_PARCIAL.Enter += new System.EventHandler(this.groupBox_PARCIAL_Enter);
            // 
            // checkBox_PDSETP
            // 
            resources.ApplyResources(this.checkBox_PDSETP, "checkBox_PDSETP");
            this.checkBox_PDSETP.Name = "checkBox_PDSETP";
            this.checkBox_PDSETP.UseVisualStyleBackColor = true;
            this.checkBox_PDSETP.CheckedChanged += new System.EventHandler(this.checkBox_PDSETP_CheckedChanged);
            // 
            // checkBox_TARA
            // 
            resources.ApplyResources(this.checkBox_TARA, "checkBox_TARA");
            this.checkBox_TARA.Name = "checkBox_TARA";
            this.checkBox_TARA.UseVisualStyleBackColor = true;
            // 
            // checkBox_FLOG
            // 
            resources.ApplyResources(this.checkBox_FLOG, "checkBox_FLOG");
            this.checkBox_FLOG.Name = "checkBox_FLOG";
            this.checkBox_FLOG.UseVisualStyleBackColor = true;
            // 
            // checkBox_SALRS
            // 
            resources.ApplyResources(this.checkBox_SALRS, "checkBox_SALRS");
            this.checkBox_SALRS.Name = "checkBox_SALRS";
            this.checkBox_SALRS.UseVisualStyleBackColor = true;
            // 
            // checkBox_SALANA
            // 
            resources.ApplyResources(this.checkBox_SALANA, "checkBox_SALANA");
            this.checkBox_SALANA.Name = "checkBox_SALANA";
            this.checkBox_SALANA.UseVisualStyleBackColor = true;
            this.checkBox_SALANA.CheckedChanged += new System.EventHandler(this.checkBox_SALANA_CheckedChanged);
            // 
            // checkBox_DISPLAY
            // 
            resources.ApplyResources(this.checkBox_DISPLAY, "checkBox_DISPLAY");
            this.checkBox_DISPLAY.Name = "checkBox_DISPLAY";
            this.checkBox_DISPLAY.UseVisualStyleBackColor = true;
            // 
            // checkBox_ENTRADA
            // 
            resources.ApplyResources(this.checkBox_ENTRADA, "checkBox_ENTRADA");
            this.checkBox_ENTRADA.Name = "checkBox_ENTRADA";
            this.checkBox_ENTRADA.UseVisualStyleBackColor = true;
            // 
            // checkBox_SP4
            // 
            resources.ApplyResources(this.checkBox_SP4, "checkBox_SP4");
            this.checkBox_SP4.Name = "checkBox_SP4";
            this.checkBox_SP4.UseVisualStyleBackColor = true;
            // 
            // checkBox_SP3
            // 
            resources.ApplyResources(this.checkBox_SP3, "checkBox_SP3");
            this.checkBox_SP3.Name = "checkBox_SP3";
            this.checkBox_SP3.UseVisualStyleBackColor = true;
            // 
            // checkBox_SP2
            // 
            resources.ApplyResources(this.checkBox_SP2, "checkBox_SP2");
            this.checkBox_SP2.Name = "checkBox_SP2";
            this.checkBox_SP2.UseVisualStyleBackColor = true;
            // 
            // checkBox_SP1
            // 
            resources.ApplyResources(this.checkBox_SP1, "checkBox_SP1");
            this.checkBox_SP1.Name = "checkBox_SP1";
            this.checkBox_SP1.UseVisualStyleBackColor = true;
            // 
            // button_Codigo
            // 
            resources.ApplyResources(this.button_Codigo, "button_Codigo");
            this.button_Codigo.Name = "button_Codigo";
            this.button_Codigo.UseVisualStyleBackColor = true;
            this.button_Codigo.Click += new System.EventHandler(this.button_Codigo_Click);
            // 
            // button_Guardar_bloqpara
            // 
            resources.ApplyResources(this.button_Guardar_bloqpara, "button_Guardar_bloqpara");
            this.button_Guardar_bloqpara.Name = "button_Guardar_bloqpara";
            this.button_Guardar_bloqpara.UseVisualStyleBackColor = true;
            this.button_Guardar_bloqpara.Click += new System.EventHandler(this.button_Guardar_bloqpara_Click);
            // 
            // checkBox_MAXMIN
            // 
            resources.ApplyResources(this.checkBox_MAXMIN, "checkBox_MAXMIN");
            this.checkBox_MAXMIN.Name = "checkBox_MAXMIN";
            this.checkBox_MAXMIN.UseVisualStyleBackColor = true;
            // 
            // checkBox_FILTRO_P
            // 
            resources.ApplyResources(this.checkBox_FILTRO_P, "checkBox_FILTRO_P");
            this.checkBox_FILTRO_P.Name = "checkBox_FILTRO_P";
            this.checkBox_FILTRO_P.UseVisualStyleBackColor = true;
            // 
            // checkBox_BRILLO_COL_ECO
            // 
            resources.ApplyResources(this.checkBox_BRILLO_COL_ECO, "checkBox_BRILLO_COL_ECO");
            this.checkBox_BRILLO_COL_ECO.Name = "checkBox_BRILLO_COL_ECO";
            this.checkBox_BRILLO_COL_ECO.UseVisualStyleBackColor = true;
            // 
            // bloqpara
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Guardar_bloqpara);
            this.Controls.Add(this.button_Codigo);
            this.Controls.Add(this.groupBox_PARCIAL);
            this.Controls.Add(this.groupBox_TOTAL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_Codigo);
            this.Controls.Add(this.button_Envia_Conf_BloqPara);
            this.Name = "bloqpara";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bloqpara_FormClosing);
            this.Load += new System.EventHandler(this.bloqpara_Load);
            this.groupBox_TOTAL.ResumeLayout(false);
            this.groupBox_TOTAL.PerformLayout();
            this.groupBox_PARCIAL.ResumeLayout(false);
            this.groupBox_PARCIAL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Envia_Conf_BloqPara;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Codigo;
        private System.Windows.Forms.GroupBox groupBox_TOTAL;
        private System.Windows.Forms.CheckBox checkBox_Total;
        private System.Windows.Forms.GroupBox groupBox_PARCIAL;
        private System.Windows.Forms.CheckBox checkBox_PDSETP;
        private System.Windows.Forms.CheckBox checkBox_TARA;
        private System.Windows.Forms.CheckBox checkBox_FLOG;
        private System.Windows.Forms.CheckBox checkBox_SALRS;
        private System.Windows.Forms.CheckBox checkBox_SALANA;
        private System.Windows.Forms.CheckBox checkBox_DISPLAY;
        private System.Windows.Forms.CheckBox checkBox_ENTRADA;
        private System.Windows.Forms.CheckBox checkBox_SP4;
        private System.Windows.Forms.CheckBox checkBox_SP3;
        private System.Windows.Forms.CheckBox checkBox_SP2;
        private System.Windows.Forms.CheckBox checkBox_SP1;
        private System.Windows.Forms.Button button_Codigo;
        private System.Windows.Forms.Button button_Guardar_bloqpara;
        private System.Windows.Forms.CheckBox checkBox_MAXMIN;
        private System.Windows.Forms.CheckBox checkBox_FILTRO_P;
        private System.Windows.Forms.CheckBox checkBox_BRILLO_COL_ECO;
    }
}

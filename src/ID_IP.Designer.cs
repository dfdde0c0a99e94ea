namespace TELVINOR
{
    partial class ID_IP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ID_IP));
            this.label1 = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Button();
            this.numericUpDown_IP1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_IP2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_IP3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_ID_IP4 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ID_IP4)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Button_OK
            // 
            resources.ApplyResources(this.Button_OK, "Button_OK");
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // numericUpDown_IP1
            // 
            resources.ApplyResources(this.numericUpDown_IP1, "numericUpDown_IP1");
            this.numericUpDown_IP1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_IP1.Name = "numericUpDown_IP1";
            // 
            // numericUpDown_IP2
            // 
            resources.ApplyResources(this.numericUpDown_IP2, "numericUpDown_IP2");
            this.numericUpDown_IP2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_IP2.Name = "numericUpDown_IP2";
            // 
            // numericUpDown_IP3
            // 
            resources.ApplyResources(this.numericUpDown_IP3, "numericUpDown_IP3");
            this.numericUpDown_IP3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_IP3.Name = "numericUpDown_IP3";
            // 
            // numericUpDown_ID_IP4
            // 
            resources.ApplyResources(this.numericUpDown_ID_IP4, "numericUpDown_ID_IP4");
            this.numericUpDown_ID_IP4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ID_IP4.Name = "numericUpDown_ID_IP4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ID_IP
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown_ID_IP4);
            this.Controls.Add(this.numericUpDown_IP3);
            this.Controls.Add(this.numericUpDown_IP2);
            this.Controls.Add(this.numericUpDown_IP1);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ID_IP";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ID_IP4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.NumericUpDown numericUpDown_IP1;
        private System.Windows.Forms.NumericUpDown numericUpDown_IP2;
        private System.Windows.Forms.NumericUpDown numericUpDown_IP3;
        private System.Windows.Forms.NumericUpDown numericUpDown_ID_IP4;
        private System.Windows.Forms.Label label2;
    }
}

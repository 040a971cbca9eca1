namespace BMSAIT.UI
{
    partial class frmPortScan
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPortScan));
            this.tb_Ergebnis = new System.Windows.Forms.TextBox();
            this.cb_exit = new System.Windows.Forms.Button();
            this.cb_start = new System.Windows.Forms.Button();
            this.lb_Kontakte = new System.Windows.Forms.ListBox();
            this.KF_BaudRate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tb_Ergebnis
            // 
            resources.ApplyResources(this.tb_Ergebnis, "tb_Ergebnis");
            this.tb_Ergebnis.Name = "tb_Ergebnis";
            // 
            // cb_exit
            // 
            resources.ApplyResources(this.cb_exit, "cb_exit");
            this.cb_exit.Name = "cb_exit";
            this.cb_exit.UseVisualStyleBackColor = true;
            this.cb_exit.Click += new System.EventHandler(this.cb_exit_Click);
            // 
            // cb_start
            // 
            resources.ApplyResources(this.cb_start, "cb_start");
            this.cb_start.Name = "cb_start";
            this.cb_start.UseVisualStyleBackColor = true;
            this.cb_start.Click += new System.EventHandler(this.cb_start_Click);
            // 
            // lb_Kontakte
            // 
            this.lb_Kontakte.CausesValidation = false;
            this.lb_Kontakte.FormattingEnabled = true;
            resources.ApplyResources(this.lb_Kontakte, "lb_Kontakte");
            this.lb_Kontakte.Name = "lb_Kontakte";
            this.lb_Kontakte.SelectionMode = System.Windows.Forms.SelectionMode.None;
            // 
            // KF_BaudRate
            // 
            this.KF_BaudRate.FormattingEnabled = true;
            resources.ApplyResources(this.KF_BaudRate, "KF_BaudRate");
            this.KF_BaudRate.Name = "KF_BaudRate";
            this.KF_BaudRate.SelectedIndexChanged += new System.EventHandler(this.KF_BaudRate_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // frmPortScan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.KF_BaudRate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lb_Kontakte);
            this.Controls.Add(this.cb_start);
            this.Controls.Add(this.cb_exit);
            this.Controls.Add(this.tb_Ergebnis);
            this.Name = "frmPortScan";
            this.Load += new System.EventHandler(this.frm_PortScan_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_Ergebnis;
        private System.Windows.Forms.Button cb_exit;
        private System.Windows.Forms.Button cb_start;
        private System.Windows.Forms.ListBox lb_Kontakte;
        private System.Windows.Forms.ComboBox KF_BaudRate;
        private System.Windows.Forms.Label label3;
    }
}

namespace BMSAIT.Basics
{
    partial class frmInputBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInputBox));
            this.tb_Eingabe = new System.Windows.Forms.TextBox();
            this.cb_OK = new System.Windows.Forms.Button();
            this.cb_Abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tb_Eingabe
            // 
            resources.ApplyResources(this.tb_Eingabe, "tb_Eingabe");
            this.tb_Eingabe.Name = "tb_Eingabe";
            // 
            // cb_OK
            // 
            this.cb_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.cb_OK, "cb_OK");
            this.cb_OK.Name = "cb_OK";
            this.cb_OK.UseVisualStyleBackColor = true;
            // 
            // cb_Abbrechen
            // 
            this.cb_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cb_Abbrechen, "cb_Abbrechen");
            this.cb_Abbrechen.Name = "cb_Abbrechen";
            this.cb_Abbrechen.UseVisualStyleBackColor = true;
            // 
            // frmInputBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_Eingabe);
            this.Controls.Add(this.cb_OK);
            this.Controls.Add(this.cb_Abbrechen);
            this.AcceptButton = this.cb_OK;
            this.CancelButton = this.cb_Abbrechen;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInputBox_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_Eingabe;
        private System.Windows.Forms.Button cb_OK;
        private System.Windows.Forms.Button cb_Abbrechen;
    }
}

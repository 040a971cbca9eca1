namespace BMSAIT.UI
{
    partial class frmDatenauswahlVar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatenauswahlVar));
            this.cb_OK = new System.Windows.Forms.Button();
            this.cb_Abbrechen = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_COM_Bezeichnung = new System.Windows.Forms.TextBox();
            this.tb_COM_ID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lb_Auswahl_alt = new System.Windows.Forms.ListView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_pause = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_position = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_Testdaten = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_Zeichenkette = new System.Windows.Forms.TextBox();
            this.lb_Konfiguration = new System.Windows.Forms.ListView();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_OK
            // 
            resources.ApplyResources(this.cb_OK, "cb_OK");
            this.cb_OK.Name = "cb_OK";
            this.cb_OK.UseVisualStyleBackColor = true;
            this.cb_OK.Click += new System.EventHandler(this.cb_OK_Click);
            // 
            // cb_Abbrechen
            // 
            resources.ApplyResources(this.cb_Abbrechen, "cb_Abbrechen");
            this.cb_Abbrechen.Name = "cb_Abbrechen";
            this.cb_Abbrechen.UseVisualStyleBackColor = true;
            this.cb_Abbrechen.Click += new System.EventHandler(this.cb_Abbrechen_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_COM_Bezeichnung);
            this.groupBox1.Controls.Add(this.tb_COM_ID);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tb_COM_Bezeichnung
            // 
            resources.ApplyResources(this.tb_COM_Bezeichnung, "tb_COM_Bezeichnung");
            this.tb_COM_Bezeichnung.Name = "tb_COM_Bezeichnung";
            // 
            // tb_COM_ID
            // 
            resources.ApplyResources(this.tb_COM_ID, "tb_COM_ID");
            this.tb_COM_ID.Name = "tb_COM_ID";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lb_Auswahl_alt);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lb_Auswahl_alt
            // 
            this.lb_Auswahl_alt.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lb_Auswahl_alt.HideSelection = false;
            resources.ApplyResources(this.lb_Auswahl_alt, "lb_Auswahl_alt");
            this.lb_Auswahl_alt.MultiSelect = false;
            this.lb_Auswahl_alt.Name = "lb_Auswahl_alt";
            this.lb_Auswahl_alt.UseCompatibleStateImageBehavior = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.tb_pause);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.tb_position);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.tb_Testdaten);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.tb_Zeichenkette);
            this.groupBox3.Controls.Add(this.lb_Konfiguration);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tb_pause
            // 
            resources.ApplyResources(this.tb_pause, "tb_pause");
            this.tb_pause.Name = "tb_pause";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tb_position
            // 
            resources.ApplyResources(this.tb_position, "tb_position");
            this.tb_position.Name = "tb_position";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tb_Testdaten
            // 
            resources.ApplyResources(this.tb_Testdaten, "tb_Testdaten");
            this.tb_Testdaten.Name = "tb_Testdaten";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tb_Zeichenkette
            // 
            resources.ApplyResources(this.tb_Zeichenkette, "tb_Zeichenkette");
            this.tb_Zeichenkette.Name = "tb_Zeichenkette";
            // 
            // lb_Konfiguration
            // 
            this.lb_Konfiguration.AllowColumnReorder = true;
            this.lb_Konfiguration.HideSelection = false;
            resources.ApplyResources(this.lb_Konfiguration, "lb_Konfiguration");
            this.lb_Konfiguration.MultiSelect = false;
            this.lb_Konfiguration.Name = "lb_Konfiguration";
            this.lb_Konfiguration.UseCompatibleStateImageBehavior = false;
            this.lb_Konfiguration.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lb_Konfiguration_ColumnClick);
            // 
            // frmDatenauswahlVar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cb_Abbrechen);
            this.Controls.Add(this.cb_OK);
            this.Name = "frmDatenauswahlVar";
            this.Load += new System.EventHandler(this.frm_Datenauswahl_Var_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cb_OK;
        private System.Windows.Forms.Button cb_Abbrechen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tb_COM_Bezeichnung;
        private System.Windows.Forms.TextBox tb_COM_ID;
        private System.Windows.Forms.ListView lb_Auswahl_alt;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListView lb_Konfiguration;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_Zeichenkette;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_Testdaten;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_position;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_pause;
    }
}

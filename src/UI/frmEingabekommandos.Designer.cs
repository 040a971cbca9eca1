namespace BMSAIT.UI
{
    partial class frmEingabekommandos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEingabekommandos));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Geraet = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_ID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_Beschreibung = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rb_Taste = new System.Windows.Forms.RadioButton();
            this.rb_Button = new System.Windows.Forms.RadioButton();
            this.rb_Achse = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.KF_Modus = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.KF_Taste = new System.Windows.Forms.ComboBox();
            this.check_SHIFT = new System.Windows.Forms.CheckBox();
            this.check_ALT = new System.Windows.Forms.CheckBox();
            this.check_STRG = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_Joystick = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_Button = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.KF_Achse = new System.Windows.Forms.ComboBox();
            this.cb_OK = new System.Windows.Forms.Button();
            this.cb_Abbrechen = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tb_Geraet);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_ID);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_Beschreibung);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.rb_Taste);
            this.groupBox1.Controls.Add(this.rb_Button);
            this.groupBox1.Controls.Add(this.rb_Achse);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.KF_Modus);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tb_Geraet
            // 
            resources.ApplyResources(this.tb_Geraet, "tb_Geraet");
            this.tb_Geraet.Name = "tb_Geraet";
            this.tb_Geraet.ReadOnly = true;
            this.tb_Geraet.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tb_ID
            // 
            resources.ApplyResources(this.tb_ID, "tb_ID");
            this.tb_ID.Name = "tb_ID";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tb_Beschreibung
            // 
            resources.ApplyResources(this.tb_Beschreibung, "tb_Beschreibung");
            this.tb_Beschreibung.Name = "tb_Beschreibung";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // rb_Taste
            // 
            resources.ApplyResources(this.rb_Taste, "rb_Taste");
            this.rb_Taste.Name = "rb_Taste";
            this.rb_Taste.UseVisualStyleBackColor = true;
            this.rb_Taste.CheckedChanged += new System.EventHandler(this.rb_Art_CheckedChanged);
            // 
            // rb_Button
            // 
            resources.ApplyResources(this.rb_Button, "rb_Button");
            this.rb_Button.Name = "rb_Button";
            this.rb_Button.UseVisualStyleBackColor = true;
            this.rb_Button.CheckedChanged += new System.EventHandler(this.rb_Art_CheckedChanged);
            // 
            // rb_Achse
            // 
            resources.ApplyResources(this.rb_Achse, "rb_Achse");
            this.rb_Achse.Name = "rb_Achse";
            this.rb_Achse.UseVisualStyleBackColor = true;
            this.rb_Achse.CheckedChanged += new System.EventHandler(this.rb_Art_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // KF_Modus
            // 
            this.KF_Modus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KF_Modus.FormattingEnabled = true;
            resources.ApplyResources(this.KF_Modus, "KF_Modus");
            this.KF_Modus.Name = "KF_Modus";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.KF_Taste);
            this.groupBox2.Controls.Add(this.check_SHIFT);
            this.groupBox2.Controls.Add(this.check_ALT);
            this.groupBox2.Controls.Add(this.check_STRG);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // KF_Taste
            // 
            this.KF_Taste.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KF_Taste.FormattingEnabled = true;
            resources.ApplyResources(this.KF_Taste, "KF_Taste");
            this.KF_Taste.Name = "KF_Taste";
            // 
            // check_SHIFT
            // 
            resources.ApplyResources(this.check_SHIFT, "check_SHIFT");
            this.check_SHIFT.Name = "check_SHIFT";
            this.check_SHIFT.UseVisualStyleBackColor = true;
            // 
            // check_ALT
            // 
            resources.ApplyResources(this.check_ALT, "check_ALT");
            this.check_ALT.Name = "check_ALT";
            this.check_ALT.UseVisualStyleBackColor = true;
            // 
            // check_STRG
            // 
            resources.ApplyResources(this.check_STRG, "check_STRG");
            this.check_STRG.Name = "check_STRG";
            this.check_STRG.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.tb_Joystick);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.tb_Button);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.KF_Achse);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tb_Joystick
            // 
            resources.ApplyResources(this.tb_Joystick, "tb_Joystick");
            this.tb_Joystick.Name = "tb_Joystick";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tb_Button
            // 
            resources.ApplyResources(this.tb_Button, "tb_Button");
            this.tb_Button.Name = "tb_Button";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // KF_Achse
            // 
            this.KF_Achse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KF_Achse.FormattingEnabled = true;
            this.KF_Achse.Items.AddRange(new object[] {
            resources.GetString("KF_Achse.Items"),
            resources.GetString("KF_Achse.Items1"),
            resources.GetString("KF_Achse.Items2"),
            resources.GetString("KF_Achse.Items3"),
            resources.GetString("KF_Achse.Items4"),
            resources.GetString("KF_Achse.Items5"),
            resources.GetString("KF_Achse.Items6"),
            resources.GetString("KF_Achse.Items7")});
            resources.ApplyResources(this.KF_Achse, "KF_Achse");
            this.KF_Achse.Name = "KF_Achse";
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
            // frmEingabekommandos
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.cb_OK);
            this.Controls.Add(this.cb_Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEingabekommandos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_Geraet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_ID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_Beschreibung;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rb_Taste;
        private System.Windows.Forms.RadioButton rb_Button;
        private System.Windows.Forms.RadioButton rb_Achse;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox KF_Modus;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox KF_Taste;
        private System.Windows.Forms.CheckBox check_SHIFT;
        private System.Windows.Forms.CheckBox check_ALT;
        private System.Windows.Forms.CheckBox check_STRG;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_Joystick;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_Button;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox KF_Achse;
        private System.Windows.Forms.Button cb_OK;
        private System.Windows.Forms.Button cb_Abbrechen;
    }
}

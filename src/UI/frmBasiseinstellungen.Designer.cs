namespace BMSAIT.UI
{
    partial class frmBasiseinstellungen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBasiseinstellungen));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_PfadUserKonfig = new System.Windows.Forms.TextBox();
            this.cb_PfadUserKonfig = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_PfadVariablen = new System.Windows.Forms.TextBox();
            this.cb_PfadVariablen = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_PfadPilot = new System.Windows.Forms.TextBox();
            this.cb_PfadPilot = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_PfadGaugeTable = new System.Windows.Forms.TextBox();
            this.cb_PfadGaugeTable = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.check_Autostart = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_Polltime = new System.Windows.Forms.TextBox();
            this.check_Joystick = new System.Windows.Forms.CheckBox();
            this.check_DCS = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_DCSPort = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.KF_Sprache = new System.Windows.Forms.ComboBox();
            this.cb_OK = new System.Windows.Forms.Button();
            this.cb_Abbrechen = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tb_PfadUserKonfig);
            this.groupBox1.Controls.Add(this.cb_PfadUserKonfig);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_PfadVariablen);
            this.groupBox1.Controls.Add(this.cb_PfadVariablen);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_PfadPilot);
            this.groupBox1.Controls.Add(this.cb_PfadPilot);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_PfadGaugeTable);
            this.groupBox1.Controls.Add(this.cb_PfadGaugeTable);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tb_PfadUserKonfig
            // 
            resources.ApplyResources(this.tb_PfadUserKonfig, "tb_PfadUserKonfig");
            this.tb_PfadUserKonfig.Name = "tb_PfadUserKonfig";
            // 
            // cb_PfadUserKonfig
            // 
            resources.ApplyResources(this.cb_PfadUserKonfig, "cb_PfadUserKonfig");
            this.cb_PfadUserKonfig.Name = "cb_PfadUserKonfig";
            this.cb_PfadUserKonfig.UseVisualStyleBackColor = true;
            this.cb_PfadUserKonfig.Click += new System.EventHandler(this.cb_PfadUserKonfig_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tb_PfadVariablen
            // 
            resources.ApplyResources(this.tb_PfadVariablen, "tb_PfadVariablen");
            this.tb_PfadVariablen.Name = "tb_PfadVariablen";
            // 
            // cb_PfadVariablen
            // 
            resources.ApplyResources(this.cb_PfadVariablen, "cb_PfadVariablen");
            this.cb_PfadVariablen.Name = "cb_PfadVariablen";
            this.cb_PfadVariablen.UseVisualStyleBackColor = true;
            this.cb_PfadVariablen.Click += new System.EventHandler(this.cb_PfadVariablen_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tb_PfadPilot
            // 
            resources.ApplyResources(this.tb_PfadPilot, "tb_PfadPilot");
            this.tb_PfadPilot.Name = "tb_PfadPilot";
            // 
            // cb_PfadPilot
            // 
            resources.ApplyResources(this.cb_PfadPilot, "cb_PfadPilot");
            this.cb_PfadPilot.Name = "cb_PfadPilot";
            this.cb_PfadPilot.UseVisualStyleBackColor = true;
            this.cb_PfadPilot.Click += new System.EventHandler(this.cb_PfadPilot_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tb_PfadGaugeTable
            // 
            resources.ApplyResources(this.tb_PfadGaugeTable, "tb_PfadGaugeTable");
            this.tb_PfadGaugeTable.Name = "tb_PfadGaugeTable";
            // 
            // cb_PfadGaugeTable
            // 
            resources.ApplyResources(this.cb_PfadGaugeTable, "cb_PfadGaugeTable");
            this.cb_PfadGaugeTable.Name = "cb_PfadGaugeTable";
            this.cb_PfadGaugeTable.UseVisualStyleBackColor = true;
            this.cb_PfadGaugeTable.Click += new System.EventHandler(this.cb_PfadGaugeTable_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.check_Autostart);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.tb_Polltime);
            this.groupBox2.Controls.Add(this.check_Joystick);
            this.groupBox2.Controls.Add(this.check_DCS);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.tb_DCSPort);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.KF_Sprache);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // check_Autostart
            // 
            resources.ApplyResources(this.check_Autostart, "check_Autostart");
            this.check_Autostart.Name = "check_Autostart";
            this.check_Autostart.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tb_Polltime
            // 
            resources.ApplyResources(this.tb_Polltime, "tb_Polltime");
            this.tb_Polltime.Name = "tb_Polltime";
            // 
            // check_Joystick
            // 
            resources.ApplyResources(this.check_Joystick, "check_Joystick");
            this.check_Joystick.Name = "check_Joystick";
            this.check_Joystick.UseVisualStyleBackColor = true;
            // 
            // check_DCS
            // 
            resources.ApplyResources(this.check_DCS, "check_DCS");
            this.check_DCS.Name = "check_DCS";
            this.check_DCS.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tb_DCSPort
            // 
            resources.ApplyResources(this.tb_DCSPort, "tb_DCSPort");
            this.tb_DCSPort.Name = "tb_DCSPort";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // KF_Sprache
            // 
            this.KF_Sprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KF_Sprache.FormattingEnabled = true;
            this.KF_Sprache.Items.AddRange(new object[] {
            resources.GetString("KF_Sprache.Items"),
            resources.GetString("KF_Sprache.Items1")});
            resources.ApplyResources(this.KF_Sprache, "KF_Sprache");
            this.KF_Sprache.Name = "KF_Sprache";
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
            // frmBasiseinstellungen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cb_OK);
            this.Controls.Add(this.cb_Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBasiseinstellungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_PfadUserKonfig;
        private System.Windows.Forms.Button cb_PfadUserKonfig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_PfadVariablen;
        private System.Windows.Forms.Button cb_PfadVariablen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_PfadPilot;
        private System.Windows.Forms.Button cb_PfadPilot;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_PfadGaugeTable;
        private System.Windows.Forms.Button cb_PfadGaugeTable;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox check_Autostart;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_Polltime;
        private System.Windows.Forms.CheckBox check_Joystick;
        private System.Windows.Forms.CheckBox check_DCS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_DCSPort;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox KF_Sprache;
        private System.Windows.Forms.Button cb_OK;
        private System.Windows.Forms.Button cb_Abbrechen;
    }
}

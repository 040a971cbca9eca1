namespace BMSAIT.UI
{
    partial class frmDatenauswahlCOM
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatenauswahlCOM));
            this.cb_OK = new System.Windows.Forms.Button();
            this.cb_Abbrechen = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_search_for_device = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_bezeichnung = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_RefreshRate = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_PULL = new System.Windows.Forms.RadioButton();
            this.rb_PUSH = new System.Windows.Forms.RadioButton();
            this.KF_BaudRate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.KF_COMPort = new System.Windows.Forms.ComboBox();
            this.cb_scan = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.groupBox1.Controls.Add(this.cb_search_for_device);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_bezeichnung);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_RefreshRate);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.KF_BaudRate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.KF_COMPort);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cb_search_for_device
            // 
            resources.ApplyResources(this.cb_search_for_device, "cb_search_for_device");
            this.cb_search_for_device.Name = "cb_search_for_device";
            this.cb_search_for_device.UseVisualStyleBackColor = true;
            this.cb_search_for_device.Click += new System.EventHandler(this.cb_search_for_device_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tb_bezeichnung
            // 
            resources.ApplyResources(this.tb_bezeichnung, "tb_bezeichnung");
            this.tb_bezeichnung.Name = "tb_bezeichnung";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tb_RefreshRate
            // 
            resources.ApplyResources(this.tb_RefreshRate, "tb_RefreshRate");
            this.tb_RefreshRate.Name = "tb_RefreshRate";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb_PULL);
            this.groupBox2.Controls.Add(this.rb_PUSH);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rb_PULL
            // 
            resources.ApplyResources(this.rb_PULL, "rb_PULL");
            this.rb_PULL.Name = "rb_PULL";
            this.rb_PULL.TabStop = true;
            this.rb_PULL.UseVisualStyleBackColor = true;
            // 
            // rb_PUSH
            // 
            resources.ApplyResources(this.rb_PUSH, "rb_PUSH");
            this.rb_PUSH.Name = "rb_PUSH";
            this.rb_PUSH.TabStop = true;
            this.rb_PUSH.UseVisualStyleBackColor = true;
            // 
            // KF_BaudRate
            // 
            this.KF_BaudRate.FormattingEnabled = true;
            resources.ApplyResources(this.KF_BaudRate, "KF_BaudRate");
            this.KF_BaudRate.Name = "KF_BaudRate";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // KF_COMPort
            // 
            this.KF_COMPort.FormattingEnabled = true;
            resources.ApplyResources(this.KF_COMPort, "KF_COMPort");
            this.KF_COMPort.Name = "KF_COMPort";
            // 
            // cb_scan
            // 
            resources.ApplyResources(this.cb_scan, "cb_scan");
            this.cb_scan.Name = "cb_scan";
            this.cb_scan.UseVisualStyleBackColor = true;
            this.cb_scan.Click += new System.EventHandler(this.cb_scan_Click);
            // 
            // frmDatenauswahlCOM
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cb_Abbrechen);
            this.Controls.Add(this.cb_OK);
            this.Controls.Add(this.cb_scan);
            this.Name = "frmDatenauswahlCOM";
            this.Load += new System.EventHandler(this.frmDatenauswahl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button cb_OK;
        private System.Windows.Forms.Button cb_Abbrechen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox KF_BaudRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cb_scan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox KF_COMPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_bezeichnung;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_RefreshRate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb_PULL;
        private System.Windows.Forms.RadioButton rb_PUSH;
        private System.Windows.Forms.Button cb_search_for_device;
    }
}

using BMSAIT.Resources;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BMSAIT.UI
{
    /// <summary>
    /// Zeigt und bearbeitet die Basiseinstellungen des Programms (Datei BMSAIT.cfg)
    /// </summary>
    public partial class frmBasiseinstellungen : Form
    {
        private readonly Hauptformular _hf;

        /// <summary>
        /// Sprachen zur Auswahl, in der Reihenfolge der Einträge in KF_Sprache
        /// </summary>
        private static readonly string[] Sprachen = { "de-DE", "en-US" };

        /// <summary>
        /// Übergebene Daten einlesen und die aktuellen Einstellungen anzeigen
        /// </summary>
        /// <param name="HF">Instanz von Hauptformular</param>
        public frmBasiseinstellungen(Hauptformular HF)
        {
            InitializeComponent();
            _hf = HF;

            tb_PfadUserKonfig.Text = Program.pfad_default_user_konfig;
            tb_PfadVariablen.Text = Program.pfad_variablen;
            tb_PfadPilot.Text = Program.pfad_pilot;
            tb_PfadGaugeTable.Text = Program.pfad_GaugeTable;
            check_Autostart.Checked = Program.autostart;
            tb_Polltime.Text = Program.polltime.ToString(CultureInfo.CurrentCulture);
            check_Joystick.Checked = Program.joystick_active;
            check_DCS.Checked = Program.dcs;
            tb_DCSPort.Text = Program.dcsPort.ToString(CultureInfo.CurrentCulture);
            // Eine unbekannte Sprache aus der BMSAIT.cfg lässt die Auswahl leer und bleibt beim Speichern erhalten.
            KF_Sprache.SelectedIndex = Array.IndexOf(Sprachen, Program.language);
        }

        /// <summary>
        /// Dateiauswahl für einen der Pfade; bei OK wird der Dateiname in das Textfeld übernommen.
        /// </summary>
        private static void DateiAuswaehlen(TextBox feld, string titel, string filter)
        {
            var dlg = new OpenFileDialog();
            dlg.Title = titel;
            dlg.Filter = filter;
            dlg.InitialDirectory = Application.StartupPath;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                feld.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        private void cb_PfadUserKonfig_Click(object sender, EventArgs e)
        {
            DateiAuswaehlen(tb_PfadUserKonfig, localtext.Basiseinstellungen_Message05, "UserKonfiguration (*.ini)|*.ini|Text files (*.txt)|*.txt|cfg files (*.cfg)|*.cfg|Alle Dateien (*.*)|*.*");
        }

        private void cb_PfadVariablen_Click(object sender, EventArgs e)
        {
            DateiAuswaehlen(tb_PfadVariablen, localtext.Basiseinstellungen_Message06, "Variablenliste (*.csv)|*.csv|Alle Dateien (*.*)|*.*");
        }

        private void cb_PfadPilot_Click(object sender, EventArgs e)
        {
            DateiAuswaehlen(tb_PfadPilot, localtext.Basiseinstellungen_Message07, "Alle Dateien (*.*)|*.*");
        }

        private void cb_PfadGaugeTable_Click(object sender, EventArgs e)
        {
            DateiAuswaehlen(tb_PfadGaugeTable, localtext.Basiseinstellungen_Message08, "Alle Dateien (*.*)|*.*");
        }

        /// <summary>
        /// Prüft die Zahlen und speichert die Einstellungen; bei einer ungültigen Zahl wird nichts gespeichert.
        /// </summary>
        private void cb_OK_Click(object sender, EventArgs e)
        {
            ushort polltime;
            ushort port;

            // ushort.TryParse lässt nur 0..65535 zu, die 0 wird zusätzlich abgewiesen.
            if (!ushort.TryParse(tb_Polltime.Text, out polltime) || polltime == 0)
            {
                MessageBox.Show(localtext.Basiseinstellungen_Message01);
                return;
            }
            if (!ushort.TryParse(tb_DCSPort.Text, out port) || port == 0)
            {
                MessageBox.Show(localtext.Basiseinstellungen_Message02);
                return;
            }

            string sprache = Program.language;
            if (KF_Sprache.SelectedIndex >= 0)
                sprache = Sprachen[KF_Sprache.SelectedIndex];

            bool variablenNeu = Program.pfad_variablen != tb_PfadVariablen.Text;
            bool spracheNeu = Program.language != sprache;

            // BasisEinstellungenSpeichern lädt die Variablenliste neu, wenn sich ihr Pfad geändert hat.
            bool gespeichert = Program.BasisEinstellungenSpeichern(tb_PfadUserKonfig.Text, tb_PfadVariablen.Text, tb_PfadPilot.Text, tb_PfadGaugeTable.Text,
                check_Autostart.Checked, check_Joystick.Checked, check_DCS.Checked, port, polltime, sprache);

            if (variablenNeu)
                _hf.MessageAusgabe(localtext.Basiseinstellungen_Message09);
            if (gespeichert)
                _hf.MessageAusgabe(localtext.Basiseinstellungen_Message03);
            else
                _hf.MessageAusgabe(localtext.Basiseinstellungen_Message04);
            // Die Sprache wird nur beim Programmstart gesetzt (Program.Main).
            if (spracheNeu)
                _hf.MessageAusgabe(localtext.Basiseinstellungen_Message11);

            _hf.FensterConfigAktualisieren();
            Close();
        }

        /// <summary>
        /// Schließt das Fenster, ohne zu speichern
        /// </summary>
        private void cb_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

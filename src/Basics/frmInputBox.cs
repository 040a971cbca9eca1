using System.Windows.Forms;

namespace BMSAIT.Basics
{
    /// <summary>
    /// Kleines Eingabefenster für einen Wert des Datenmonitors; das Ergebnis steht danach in frmDataMonitor.uebergabe.
    /// </summary>
    public partial class frmInputBox : Form
    {
        private readonly frmDataMonitor _dm;
        private readonly string _text;

        /// <summary>
        /// Zeigt den übergebenen Text zur Bearbeitung an
        /// </summary>
        /// <param name="dm">Datenmonitor, der das Ergebnis erhält</param>
        /// <param name="text">bisheriger Wert</param>
        public frmInputBox(frmDataMonitor dm, string text)
        {
            InitializeComponent();
            _dm = dm;
            _text = text;
            tb_Eingabe.Text = text;
        }

        private void frmInputBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            // OK (oder Enter) übergibt den eingegebenen Text; Abbrechen, Esc und das Schließen
            // des Fensters geben den bisherigen Text zurück.
            if (DialogResult == DialogResult.OK)
                _dm.uebergabe = tb_Eingabe.Text;
            else
                _dm.uebergabe = _text;
        }
    }
}

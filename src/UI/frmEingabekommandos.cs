using BMSAIT.Resources;
using System;
using System.Globalization;
using System.Windows.Forms;
using WindowsInput.Native;

namespace BMSAIT.UI
{
    /// <summary>
    /// Legt ein Kommando an, das ein Gerät senden kann, oder bearbeitet es
    /// (Taste, Joystick-Button oder Joystick-Achse).
    /// </summary>
    public partial class frmEingabekommandos : Form
    {
        private readonly Hauptformular _hf;
        private readonly StoreConfig _storage;
        private readonly ushort _device;
        private readonly ushort _idAlt;

        /// <summary>
        /// Übergebene Daten einlesen und bei einem vorhandenen Kommando dessen Werte anzeigen
        /// </summary>
        /// <param name="HF">Instanz von Hauptformular</param>
        /// <param name="Storage">Instanz von StoreConfig</param>
        /// <param name="device">ID des Geräts (999 = interne Kommandos, gültig für alle Geräte)</param>
        /// <param name="id">ID des zu bearbeitenden Kommandos (999 = neues Kommando)</param>
        public frmEingabekommandos(Hauptformular HF, StoreConfig Storage, ushort device, ushort id = 999)
        {
            InitializeComponent();
            _hf = HF;
            _storage = Storage;
            _device = device;
            _idAlt = id;

            KF_Taste.Items.AddRange(Enum.GetNames(typeof(VirtualKeyCode)));
            // Reihenfolge = Modus 0, 1, 2
            KF_Modus.Items.AddRange(new object[] { localtext.EingabeKdos_Message01, localtext.EingabeKdos_Message02, localtext.EingabeKdos_Message03 });

            // Das Gerät wird so benannt wie im Baum des Hauptformulars.
            if (_device == 999)
                tb_Geraet.Text = localtext.HF_Message59;
            else
                tb_Geraet.Text = _storage.DeviceNameLesen(_device) + " (" + _storage.DeviceBezeichnungLesen(_device) + ")";

            Kommandos kdo = null;
            if (_idAlt != 999)
                kdo = _storage.KommandoLesen(_device, _idAlt);

            rb_Taste.Checked = true;
            KF_Modus.SelectedIndex = 0;
            if (kdo != null)
            {
                tb_ID.Text = kdo.ID.ToString(CultureInfo.CurrentCulture);
                tb_Beschreibung.Text = kdo.Beschreibung;
                if (kdo.Modus < 3)
                    KF_Modus.SelectedIndex = kdo.Modus;

                if (kdo.Typ == 1)
                {
                    // Ein Tastencode ohne Namen lässt die Auswahl leer.
                    KF_Taste.SelectedItem = Enum.GetName(typeof(VirtualKeyCode), kdo.Taste);
                    check_SHIFT.Checked = kdo.SHIFT;
                    check_ALT.Checked = kdo.ALT;
                    check_STRG.Checked = kdo.STRG;
                }
                else if (kdo.Typ == 2)
                {
                    rb_Button.Checked = true;
                    tb_Joystick.Text = kdo.Joystick.ToString(CultureInfo.CurrentCulture);
                    tb_Button.Text = kdo.Taste.ToString(CultureInfo.CurrentCulture);
                }
                else if (kdo.Typ == 3)
                {
                    rb_Achse.Checked = true;
                    tb_Joystick.Text = kdo.Joystick.ToString(CultureInfo.CurrentCulture);
                    // Achse 1..8 = X, Y, Z, RX, RY, RZ, SL0, SL1 (Einträge 0..7 in KF_Achse)
                    if (kdo.Taste >= 1 && kdo.Taste <= 8)
                        KF_Achse.SelectedIndex = (int)kdo.Taste - 1;
                }
            }
            Felder_freigeben();
        }

        /// <summary>
        /// Gibt nur die Felder frei, die zur gewählten Art des Kommandos gehören.
        /// </summary>
        private void Felder_freigeben()
        {
            groupBox2.Enabled = rb_Taste.Checked;
            groupBox3.Enabled = !rb_Taste.Checked;
            tb_Button.Enabled = rb_Button.Checked;
            KF_Achse.Enabled = rb_Achse.Checked;
            // Eine Achse hat keinen Tastenmodus, sie wird mit Modus 3 gespeichert.
            KF_Modus.Enabled = !rb_Achse.Checked;
        }

        private void rb_Art_CheckedChanged(object sender, EventArgs e)
        {
            Felder_freigeben();
        }

        /// <summary>
        /// Prüft die Eingaben und speichert das Kommando
        /// </summary>
        private void cb_OK_Click(object sender, EventArgs e)
        {
            ushort id;
            if (!ushort.TryParse(tb_ID.Text, out id))
            {
                MessageBox.Show(localtext.EingabeKdos_Message04);
                return;
            }
            // Die eigene, unveränderte ID des bearbeiteten Kommandos ist erlaubt.
            if (id != _idAlt && _storage.KommandoVorhanden(_device, id))
            {
                MessageBox.Show(localtext.EingabeKdos_Message05);
                return;
            }

            byte typ;
            byte joystick = 0;
            uint taste;
            byte modus = (byte)KF_Modus.SelectedIndex;

            if (rb_Taste.Checked)
            {
                if (KF_Taste.SelectedIndex < 0)
                {
                    MessageBox.Show(localtext.EingabeKdos_Message06);
                    return;
                }
                typ = 1;
                taste = (uint)(VirtualKeyCode)Enum.Parse(typeof(VirtualKeyCode), KF_Taste.SelectedItem.ToString());
            }
            else if (rb_Button.Checked)
            {
                byte button;
                if (!byte.TryParse(tb_Joystick.Text, out joystick) || joystick == 0 || !byte.TryParse(tb_Button.Text, out button) || button == 0)
                {
                    MessageBox.Show(localtext.EingabeKdos_Message07);
                    return;
                }
                typ = 2;
                taste = button;
            }
            else
            {
                if (!byte.TryParse(tb_Joystick.Text, out joystick) || joystick == 0 || KF_Achse.SelectedIndex < 0)
                {
                    MessageBox.Show(localtext.EingabeKdos_Message08);
                    return;
                }
                typ = 3;
                taste = (uint)KF_Achse.SelectedIndex + 1;
                // StoreConfig.KommandoAchsenID findet Achsen an Modus 3.
                modus = 3;
            }

            // Bei geänderter ID würde KommandoSpeichern ein zweites Kommando anlegen, deshalb zuerst das alte entfernen.
            if (_idAlt != 999 && id != _idAlt)
                _storage.KommandoLoeschen(_device, _idAlt);

            _storage.KommandoSpeichern(_device, id, typ, joystick, taste, modus, tb_Beschreibung.Text,
                typ == 1 && check_STRG.Checked, typ == 1 && check_ALT.Checked, typ == 1 && check_SHIFT.Checked);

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

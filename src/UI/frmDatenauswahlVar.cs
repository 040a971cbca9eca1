/*
 * Dialog for creating or editing one assignment of a method to a numbered position on a device,
 * stored in the configuration store. The constructor reads the existing assignment; for a new one
 * it proposes the first free position. It also builds the list columns. Load then fills one list
 * with the methods already assigned to the device and another with every known method,
 * preselecting the one being edited. On OK the device, selected method and position are parsed and
 * checked against occupied positions. The result is written back by editing in place or by
 * removing the old assignment and adding a new one, and the main form then refreshes its
 * configuration view. A method ID of 999 marks a new assignment throughout.
 */
using BMSAIT.Resources;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BMSAIT.UI
{
    /// <summary>
    /// Allows the selection of device data to be transmitted in a Flight Sim
    /// </summary>
    public partial class frmDatenauswahlVar : Form
    {
        /// <summary>
        /// Main form, used for status messages and for refreshing its configuration view after a
        /// successful save.
        /// </summary>
        private Hauptformular _hf;
        /// <summary>
        /// Store read by the constructor and both list fillers, and written by cb_OK_Click.
        /// </summary>
        private StoreConfig _storage;
        /// <summary>
        /// Device the dialog works on; it is shown in tb_COM_ID, and Methoden_fuellen and
        /// cb_OK_Click parse it back from there.
        /// </summary>
        private ushort _deviceAlt;
        /// <summary>
        /// 999 means no existing assignment, so the dialog creates a new one instead of editing.
        /// </summary>
        private ushort _methodeAlt;
        /// <summary>
        /// Only the edit branch of the constructor overwrites this, so it stays 99 for new
        /// assignments; cb_OK_Click compares the entered position against it to tell whether the
        /// user kept the assignment's own slot.
        /// </summary>
        private ushort _positionAlt = 99;
        /// <summary>
        /// Shared between the constructor, which attaches it to lb_Konfiguration, and
        /// lb_Konfiguration_ColumnClick, which changes its column and order.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// Initialises frmDatenauswahlVar
        /// </summary>
        /// <param name="HF">Main form</param>
        /// <param name="Storage">Configuration store</param>
        /// <param name="deviceAlt">ID of old device (or new device for new assignments)</param>
        /// <param name="methodeAlt">ID of old method</param>
        public frmDatenauswahlVar(Hauptformular HF, StoreConfig Storage , ushort deviceAlt, ushort methodeAlt = 999)
        {
            InitializeComponent();

            if (HF == null)
                Close();

            _hf = HF;

            if (Storage == null)
            {
                // The return skips everything below, all of which reads _storage.
                _hf.MessageAusgabe(localtext.DatenVAR_Message01);
                Close();
                return;
            }

            //alles gut, weitermachen
            _storage = Storage;

            _deviceAlt = deviceAlt;
            _methodeAlt = methodeAlt;

            // Current culture is used here and when the text is parsed back, so the ID
            // round-trips.
            tb_COM_ID.Text = _deviceAlt.ToString(CultureInfo.CurrentCulture);
            tb_COM_Bezeichnung.Text = _storage.DeviceNameLesen(_deviceAlt);

            // Three columns for the list of already assigned methods: ID, then the two localized
            // headings, matching the ID, type and designation cells that Methoden_fuellen adds.
            ColumnHeader col1 = new ColumnHeader();
            ColumnHeader col2 = new ColumnHeader();
            ColumnHeader col3 = new ColumnHeader();

            col1.TextAlign = HorizontalAlignment.Left;
            col1.Text = "ID";
            col1.Width = 30;

            col2.Text = localtext.DatenVAR_Message02;
            col2.TextAlign = HorizontalAlignment.Left;
            col2.Width = 50;

            col3.TextAlign = HorizontalAlignment.Left;
            col3.Text = localtext.DatenVAR_Message03;
            col3.Width = 60;

            lb_Auswahl_alt.Columns.Add(col1);
            lb_Auswahl_alt.Columns.Add(col2);
            lb_Auswahl_alt.Columns.Add(col3);

            // Five columns for the list of all methods: ID, group, type, designation and
            // description, in the order Neue_Methoden_fuellen adds its cells.
            col1 = new ColumnHeader();
            col2 = new ColumnHeader();
            col3 = new ColumnHeader();
            ColumnHeader col4 = new ColumnHeader();
            ColumnHeader col5 = new ColumnHeader();

            col1.Text = "ID";
            col1.TextAlign = HorizontalAlignment.Left;
            col1.Width = 40;

            col2.TextAlign = HorizontalAlignment.Left;
            col2.Text = localtext.DatenVAR_Message04;
            col2.Width = 70;

            col3.TextAlign = HorizontalAlignment.Left;
            col3.Text = localtext.DatenVAR_Message02;
            col3.Width = 100;

            col4.TextAlign = HorizontalAlignment.Left;
            col4.Text = localtext.DatenVAR_Message03;
            col4.Width = 120;

            col5.TextAlign = HorizontalAlignment.Left;
            col5.Text = localtext.DatenVAR_Message05;
            col5.Width = 400;

            lb_Konfiguration.Columns.Add(col1);
            lb_Konfiguration.Columns.Add(col2);
            lb_Konfiguration.Columns.Add(col3);
            lb_Konfiguration.Columns.Add(col4);
            lb_Konfiguration.Columns.Add(col5);

            // Create an instance of a ListView column sorter and assign it
            // to the ListView control.
            lvwColumnSorter = new ListViewColumnSorter();
            // Attached before Load adds any items; later column clicks re-sort through it.
            this.lb_Konfiguration.ListViewItemSorter = lvwColumnSorter;

            // Edit mode: prefill every field from the stored assignment so OK can write it back
            // unchanged or modified.
            if (_methodeAlt != 999)
            {
                tb_Zeichenkette.Text = _storage.ZuordnungZeichenketteLesen(_deviceAlt, _methodeAlt);
                // Kept so cb_OK_Click can allow the assignment's own, already occupied position.
                _positionAlt = _storage.ZuordnungPositionLesen(_deviceAlt, _methodeAlt);
                tb_position.Text = (_positionAlt).ToString(CultureInfo.CurrentCulture);
                tb_Testdaten.Text = _storage.ZuordnungTestdatenLesen(_deviceAlt, _methodeAlt);
                tb_pause.Text = (_storage.ZuordnungPauseLesen(_deviceAlt, _methodeAlt)).ToString(CultureInfo.CurrentCulture);
            }
            else  //neues Datum, Zeichenkette und Position werden vor-initialisiert
            {
                // New assignment: default string; test data and pause stay empty, and an empty
                // pause becomes 1 on OK.
                tb_Zeichenkette.Text = "<@>";

                // Probes upward from 0 and stops at the first free slot; with positions 0, 1 and 3
                // in use the proposal is 2.
                ushort position = 0;
                while (_storage.PositionBenutzt(_deviceAlt, position))
                    position++;

                tb_position.Text = position.ToString(CultureInfo.CurrentCulture);
            }
        }

        //Start
        private void frm_Datenauswahl_Var_Load(object sender, EventArgs e)
        {
            //belegte Parameter darstellen
            Methoden_fuellen();

            //verfügbare Parameter darstellen
            Neue_Methoden_fuellen();
        }

        /// <summary>
        /// Fill ListView with all available methods
        /// </summary>
        private void Neue_Methoden_fuellen()
        {
            lb_Konfiguration.View = View.Details;

            int i = 0;

            // IDs of every known method, whether assigned or not.
            ushort[] methoden = _storage.MethodenAlleAuflisten();

            foreach (ushort id in methoden)
            {
                // Incremented before use, so the first item calls EnsureVisible(0).
                i++;

                ListViewItem lvi = new ListViewItem();

                // Four-digit padding, e.g. 42 becomes "0042"; cb_OK_Click parses the selected
                // item's text back to 42 with ushort.TryParse.
                lvi.Text = id.ToString("D4", CultureInfo.CurrentCulture);
                lvi.SubItems.Add(_storage.MethodeGruppeLesen(id));
                lvi.SubItems.Add(_storage.MethodeTypLesen(id));
                lvi.SubItems.Add(_storage.MethodeBezeichnungLesen(id));
                lvi.SubItems.Add(_storage.MethodeBeschreibungLesen(id));

                lb_Konfiguration.Items.Add(lvi);

                // Only in edit mode is the current method selected and scrolled into view, so OK
                // works without the user picking it again.
                if (_methodeAlt != 999)
                {
                    if (_methodeAlt == id)
                    {
                        lvi.Selected = true;
                        lb_Konfiguration.EnsureVisible(i - 1);
                    }
                }
            }

            lb_Konfiguration.FullRowSelect = true;
        }

        /// <summary>
        /// Handle the clicking of the OK button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_OK_Click(object sender, EventArgs e)
        {
            // Both a device ID and a selected method are required; otherwise Message10 is shown
            // and the dialog stays open.
            if (!string.IsNullOrEmpty(tb_COM_ID.Text) && lb_Konfiguration.SelectedIndices.Count > 0)
            {
                // Counts parse failures of device, method and position; any failure blocks saving
                // and shows Message09.
                int fehler = 0;
                ushort device = 0;
                ushort methode = 0;
                ushort position = 0;
                ushort pause = 0;

                if (!ushort.TryParse(tb_COM_ID.Text, out device))
                {
                    fehler++;
                }

                if (!ushort.TryParse(lb_Konfiguration.SelectedItems[0].Text, out methode))
                {
                    fehler++;
                }

                if (!ushort.TryParse(tb_position.Text, out position))
                {
                    fehler++;
                }

                // Pause is not counted as an error: empty or invalid text falls back to 1.
                if (!ushort.TryParse(tb_pause.Text, out pause))
                    pause = 1;

                // Example: editing an assignment at position 3 and keeping 3 passes, because the
                // stored position equals the old one and the method ID is not 999. Moving it to an
                // occupied 5, or creating a new assignment on any occupied position, shows
                // Message06 and leaves the dialog open.
                if (fehler == 0)
                {
                    //prüfen, ob Adresse benutzt ist; bei Bearbeitung vom eigenem Eintrag abweichend
                    if (_storage.PositionBenutzt(device, position) && (_positionAlt != position || _methodeAlt == 999))
                    {
                        MessageBox.Show(localtext.DatenVAR_Message06);
                    }
                    else
                    {
                        //ggf. alte Zuordnung ändern
                        if (_positionAlt == position)
                        {
                            // Same position but a different method: the old entry is removed first
                            // and the new one is added at the same slot.
                            if (_methodeAlt != methode)
                            {
                                //es wird eine neue Zuordnung generiert; weil die alte ID nicht überschrieben werden
                                //darf, muss erst die alte Methode entfernt werden
                                _storage.ZuordnungEntfernen(device, _methodeAlt);
                                _storage.ZuordnungHinzufügen(device, methode, _positionAlt, tb_Zeichenkette.Text, tb_Testdaten.Text, pause);
                                _hf.MessageAusgabe(string.Format(CultureInfo.CurrentCulture, localtext.DatenVAR_Message07, _storage.MethodeBezeichnungLesen(methode), tb_COM_Bezeichnung.Text));
                            }
                            else
                            {
                                // Same position and same method: only string, test data and pause
                                // change.
                                _storage.ZuordnungBearbeiten(device, methode, _positionAlt, tb_Zeichenkette.Text, tb_Testdaten.Text, pause);
                                _hf.MessageAusgabe(string.Format(CultureInfo.CurrentCulture, localtext.DatenVAR_Message08, _storage.MethodeBezeichnungLesen(methode), tb_COM_Bezeichnung.Text));
                            }
                        }
                        else
                        {
                            //beim Bearbeiten die alte Zuordnung entfernen, die neue ersetzt sie
                            _storage.ZuordnungEntfernen(device, _methodeAlt);
                            // New assignments usually reach this branch, so the removal is called
                            // with method 999 before the add at the entered position. Entering 99
                            // for a new assignment instead takes the same-slot branch above,
                            // because _positionAlt is still 99.
                            _storage.ZuordnungHinzufügen(device, methode, position, tb_Zeichenkette.Text, tb_Testdaten.Text, pause);
                            _hf.MessageAusgabe(string.Format(CultureInfo.CurrentCulture, localtext.DatenVAR_Message07, _storage.MethodeBezeichnungLesen(methode), tb_COM_Bezeichnung.Text));
                        }

                        // Reached only after a successful write; the main view is refreshed before
                        // the dialog closes.
                        _hf.FensterConfigAktualisieren();
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show(localtext.DatenVAR_Message09);
                }
            }
            else
            {
                MessageBox.Show(localtext.DatenVAR_Message10);
            }
        }

        /// <summary>
        /// Fill the ListiView with the methods assigned to this device
        /// </summary>
        private void Methoden_fuellen()
        {
            // Set when the ID text does not parse or the store returns null for the device.
            bool fehler = false;

            lb_Auswahl_alt.View = View.Details;

            if (ushort.TryParse(tb_COM_ID.Text, out ushort n))
            {
                // Methods currently assigned to the device.
                ushort[] methoden = _storage.ZuordnungDeviceLesen(n);

                //wenn Device angegeben:
                if (methoden != null)
                {
                    foreach (ushort methode in methoden)
                    {
                        // Entries equal to 999 are not listed.
                        if (methode != 999)
                        {
                            ListViewItem lv = new ListViewItem();
                            lv.Text = methode.ToString(CultureInfo.CurrentCulture);
                            lv.SubItems.Add(_storage.MethodeTypLesen(methode));
                            lv.SubItems.Add(_storage.MethodeBezeichnungLesen(methode));

                            lb_Auswahl_alt.Items.Add(lv);
                        }
                    }
                }
                else
                    fehler = true;
            }
            else
                fehler = true;

            // On failure the list gets a single item carrying Message11 in its ID column.
            if (fehler)
            {
                ListViewItem lv = new ListViewItem();
                lv.Text = localtext.DatenVAR_Message11;

                lb_Auswahl_alt.Items.Add(lv);
            }
            else
            {
                lb_Auswahl_alt.FullRowSelect = true;
                lb_Auswahl_alt.Focus();
            }
        }

        /// <summary>
        /// Close form without assigning method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sorts list when one of its columns is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_Konfiguration_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                // Example: clicking column 2 sorts it ascending, clicking it again sorts it
                // descending, and clicking another column starts that one ascending.
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            lb_Konfiguration.Sort();
        }
    }
}

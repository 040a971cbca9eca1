using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace BMSAIT.UI
{
    /// <summary>
    /// Sortiert die Einträge einer ListView nach einer Spalte (ListViewItemSorter).
    /// Sind beide Texte Zahlen, wird nach dem Zahlenwert sortiert, sonst nach dem Text.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// Index der Spalte, nach der sortiert wird (0 = erste Spalte)
        /// </summary>
        public int SortColumn { get; set; }

        /// <summary>
        /// Sortierrichtung; bei None bleibt die Reihenfolge unverändert
        /// </summary>
        public SortOrder Order { get; set; }

        public ListViewColumnSorter()
        {
            SortColumn = 0;
            Order = SortOrder.None;
        }

        /// <summary>
        /// Vergleicht zwei ListViewItems anhand des Textes in der Spalte SortColumn
        /// </summary>
        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
                return 0;

            string textX = ((ListViewItem)x).SubItems[SortColumn].Text;
            string textY = ((ListViewItem)y).SubItems[SortColumn].Text;

            int ergebnis;
            double zahlX, zahlY;
            if (double.TryParse(textX, NumberStyles.Float, CultureInfo.CurrentCulture, out zahlX) &&
                double.TryParse(textY, NumberStyles.Float, CultureInfo.CurrentCulture, out zahlY))
            {
                ergebnis = zahlX.CompareTo(zahlY);
            }
            else
            {
                ergebnis = string.Compare(textX, textY, true, CultureInfo.CurrentCulture);
            }

            if (Order == SortOrder.Descending)
                return -ergebnis;
            return ergebnis;
        }
    }
}

/*
 * Builds each of four forms on top of a fresh Hauptformular and checks its layout. The form must
 * have a caption and a client area larger than 100 pixels in both directions. Pruefen then walks
 * every control recursively, checking its size, that it lies inside its parent's client area, that
 * buttons, labels and groups have text, and that it does not overlap its siblings.
 */
using System.Drawing;
using System.Windows.Forms;
using BMSAIT.UI;
using Xunit;

namespace BMSAIT.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Das Hauptfenster und die drei Dialoge bekommen ihr Layout aus den Ressourcen des Builds:
        /// jedes Steuerelement hat eine Größe, liegt in seinem Elternelement, überlappt keine
        /// Geschwister, und jede Schaltfläche, Beschriftung und Gruppe hat einen Text.
        /// </summary>
        [Theory]
        [InlineData("Hauptformular")]
        [InlineData("frmDatenauswahlCOM")]
        [InlineData("frmDatenauswahlVar")]
        [InlineData("frmPortScan")]
        public void FormularIstPlatziertUndBeschriftet(string name)
        {
            var storage = new StoreConfig();
            using (var notify = new NotifyIcon())
            using (var hf = new Hauptformular(notify, storage, false))
            {
                Form form = hf;
                // For any name other than these three, form stays hf, so the case "Hauptformular"
                // checks the main window itself.
                if (name == "frmDatenauswahlCOM") form = new frmDatenauswahlCOM(hf, storage, 999);
                if (name == "frmDatenauswahlVar") form = new frmDatenauswahlVar(hf, storage, 1, 999);
                if (name == "frmPortScan") form = new frmPortScan(57600);

                Assert.False(string.IsNullOrEmpty(form.Text));
                Assert.True(form.ClientSize.Width > 100 && form.ClientSize.Height > 100);
                Pruefen(form);
                // Only the dialogs are disposed here, because hf is disposed by its using
                // statement.
                if (form != hf) form.Dispose();
            }
        }

        private static void Pruefen(Control eltern)
        {
            // Child bounds are in the parent's client coordinates, so the containing rectangle
            // starts at (0,0); in a 300x200 client, a child at (290,10) passes only if it is at
            // most 10 wide.
            var innen = new Rectangle(Point.Empty, eltern.ClientSize);
            foreach (Control c in eltern.Controls)
            {
                Assert.False(c.Width <= 0 || c.Height <= 0, c.Name + " hat keine Größe");
                Assert.True(innen.Contains(c.Bounds), c.Name + " liegt außerhalb von " + eltern.Name);
                if (c is ButtonBase || c is Label || c is GroupBox)
                    Assert.False(string.IsNullOrEmpty(c.Text), c.Name + " hat keinen Text");
                // Each pair is compared in both directions, so the first overlapping control in
                // the collection is the one named in the failure.
                foreach (Control andere in eltern.Controls)
                    Assert.True(c == andere || !c.Bounds.IntersectsWith(andere.Bounds), c.Name + " überlappt " + andere.Name);
                // Recursion descends into containers such as group boxes, whose children are
                // measured against that container's own client area.
                Pruefen(c);
            }
        }
    }
}

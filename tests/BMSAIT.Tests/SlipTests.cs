/*
 * Calls private event handlers of Hauptformular and its dialogs through reflection and checks the
 * outcomes. Starting a new configuration clears the saved file name. Double-clicking the internal
 * commands node creates a command through the modal input dialog. A click that arrives before the
 * hover update still selects and shows the clicked device. A variable dialog replaces an existing
 * mapping with a new variable at a new position. Each test builds its own StoreConfig and form.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BMSAIT.Resources;
using BMSAIT.UI;
using Xunit;

namespace BMSAIT.Tests
{
    public class SlipTests
    {
        private static void Aufrufen(object ziel, string handler)
        {
            // Handlers are invoked with null for both the sender and the event arguments.
            ziel.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ziel, new object[] { null, null });
        }

        [Fact]
        public void NeueKonfigurationVergisstDenDateinamen()
        {
            // A previous file name is set first so the test can show the click clearing it.
            Program.pfad_current_user_konfig = "alt.ini";
            var hf = new Hauptformular(new NotifyIcon(), new StoreConfig(), false);
            Aufrufen(hf, "Cb_neueKonfig_Click");
            Assert.Equal("", Program.pfad_current_user_konfig);
            // Saving with the now empty file name must write HF_Message02 to the console.
            Aufrufen(hf, "Cb_UserKonfig_Speichern_Click");
            Assert.Contains(localtext.HF_Message02, hf.TB_Console.Text);
        }

        [Fact]
        public void DoppelklickAufInterneKommandosLegtEinInternesKommandoAn()
        {
            var storage = new StoreConfig();
            var hf = new Hauptformular(new NotifyIcon(), storage, false);
            hf.FensterConfigAktualisieren();
            var baum = (TreeView)hf.Controls.Find("TV_DataConfig", true)[0];
            // The first child of the root is the node whose double-click the test triggers.
            TreeNode intern = baum.Nodes[0].Nodes[0];
            typeof(Hauptformular).GetField("mouseTreeNode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(hf, intern);
            baum.SelectedNode = intern;

            // der Dialog ist modal: ein Timer füllt ihn aus und bestätigt ihn
            var timer = new Timer { Interval = 100 };
            // The dialog runs modally inside the double-click handler, so this tick fires while
            // that handler is still waiting; it fills in ID 7 and key VK_G and then confirms.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is frmEingabekommandos)
                    {
                        // Stopped at once so the dialog is filled and confirmed only one time.
                        timer.Stop();
                        f.Controls.Find("tb_ID", true)[0].Text = "7";
                        ((ComboBox)f.Controls.Find("KF_Taste", true)[0]).SelectedItem = "VK_G";
                        Aufrufen(f, "cb_OK_Click");
                        break;
                    }
            };
            timer.Start();
            Aufrufen(hf, "TV_DataConfig_DoubleClick");
            timer.Dispose();

            // The new command is listed under 999, and exactly one child now sits below the node
            // that was double-clicked.
            Assert.Equal(new ushort[] { 7 }, storage.KommandosAlleAuflisten(999));
            Assert.Single(baum.Nodes[0].Nodes[0].Nodes);
        }

        [Fact]
        public void SchnellerKlickImBaumZeigtDenKnoten()
        {
            var storage = new StoreConfig();
            ushort pult = storage.DeviceHinzufügen("/dev/ttyUSB7", 57600, 999, "Pult");
            storage.DeviceHinzufügen("/dev/ttyUSB8", 57600, 999, "Panel");
            var hf = new Hauptformular(new NotifyIcon(), storage, false);
            hf.FensterConfigAktualisieren();
            var baum = (TreeView)hf.Controls.Find("TV_DataConfig", true)[0];
            // Reading Handle creates the native tree window, which the node bounds and the
            // simulated mouse events rely on.
            Assert.NotEqual(System.IntPtr.Zero, baum.Handle);
            baum.SelectedNode = baum.Nodes[0];
            // Nodes[2] is the node of /dev/ttyUSB8, as the later check of tb_info1 expects, while
            // mouseTreeNode still points at Nodes[1].
            TreeNode geraet = baum.Nodes[0].Nodes[2];

            // ein Klick, bevor das Hover über diesem Knoten kam (zuletzt lag die Maus auf dem anderen Gerät), während die Wurzel
            // ausgewählt ist: die TreeView erhält Drücken und Loslassen über dem Knoten
            typeof(Hauptformular).GetField("mouseTreeNode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(hf, baum.Nodes[0].Nodes[1]);
            // The point lies 2 pixels inside the node's top-left corner, so the tree's hit test
            // lands on that node.
            var maus = new MouseEventArgs(MouseButtons.Left, 1, geraet.Bounds.X + 2, geraet.Bounds.Y + 2, 0);
            // Down and up go through the protected Control methods, which raise the tree's mouse
            // events without real input.
            foreach (string ereignis in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(ereignis, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(baum, new object[] { maus });

            Assert.Same(geraet, baum.SelectedNode);
            Assert.Equal("/dev/ttyUSB8", hf.Controls.Find("tb_info1", true)[0].Text);
            // "Gerät löschen" im Menü löscht das angeklickte Gerät
            Aufrufen(hf, "Men_COM_löschen_click");
            // Only the first device remains, so the delete acted on the clicked node and not on
            // the old value of mouseTreeNode.
            Assert.Equal(new[] { pult }, storage.DeviceAlleAuflisten());
        }

        [Fact]
        public void ZuordnungMitNeuerVariableUndPositionErsetztDieAlte()
        {
            string liste = Path.GetTempFileName();
            // Two lines in the semicolon format that VariablenLaden reads, giving variable 1
            // (kias) and variable 2 (mach).
            File.WriteAllLines(liste, new[] { "1;Flug;float;kias;Fahrt", "2;Flug;float;mach;Mach" });
            var storage = new StoreConfig();
            var hf = new Hauptformular(new NotifyIcon(), storage, false);
            storage.AddRef(hf);
            storage.VariablenLaden(liste);
            ushort dev = storage.DeviceHinzufügen("/dev/ttyUSB7");
            // The existing mapping: variable 1 at position 0.
            storage.ZuordnungHinzufügen(dev, 1, 0, "<@>");

            // The dialog opens on device dev and on variable 1, the mapping being edited.
            var frm = new frmDatenauswahlVar(hf, storage, dev, 1);
            frm.Show();
            var liste2 = (ListView)frm.Controls.Find("lb_Konfiguration", true)[0];
            // Selects only the row with the text "0002", which is the second variable's id written
            // with four digits.
            foreach (ListViewItem item in liste2.Items) item.Selected = item.Text == "0002";
            frm.Controls.Find("tb_position", true)[0].Text = "1";
            Aufrufen(frm, "cb_OK_Click");

            // After OK the device maps only variable 2, at position 1, so the old mapping was
            // replaced, not added to.
            Assert.Equal(new ushort[] { 2 }, storage.ZuordnungDeviceLesen(dev));
            Assert.Equal(1, storage.ZuordnungPositionLesen(dev, 2));
            frm.Dispose();
            File.Delete(liste);
        }
    }
}

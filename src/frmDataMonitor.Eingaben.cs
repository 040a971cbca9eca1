/*
 * Applies edits made in the monitor form's fields to the cached flight data record
 * _lastFlightData, then calls Writeback after each change. Text boxes commit strings into the
 * PFLLines, Invert and PFLInvert arrays when Enter is pressed. Check boxes set or clear single
 * bits of powerBits. Numeric fields open a modal frmInputBox on mouse down, take the entered text
 * from the form's shared uebergabe field, and store it once TryParse succeeds. Every edit handler
 * requires a loaded record and rb_Sync_on unchecked before it writes, and it changes the field
 * before calling Writeback, so Writeback sees the new value.
 */
using BMSAIT.Basics;
using F4SharedMem.Headers;
using System;
using System.Windows.Forms;

namespace BMSAIT
{
    public partial class frmDataMonitor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Commits the second PFL line when Enter is pressed: box number 2 maps to the zero-based
        /// slot PFLLines[1]. Any other key, Tab included, leaves the record untouched, so typing
        /// alone changes only the text box.
        /// </summary>
        private void tb_fd1_PFL2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty box still passes this check because "" is not null, so Enter on an
                // empty box stores an empty string as the line.
                if (_lastFlightData != null && tb_fd1_PFL2.Text != null)
                {
                    // With rb_Sync_on checked, the typed text stays in the box but is not stored,
                    // and nothing keeps the pending edit. Pressing Enter again after sync is
                    // turned off commits it.
                    if (!rb_Sync_on.Checked)
                    {
                        // The whole slot is replaced by the box text; nothing is merged with the
                        // previous line.
                        _lastFlightData.PFLLines[1] = tb_fd1_PFL2.Text;
                        // Writeback is called after the assignment so that it works on the updated
                        // record.
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Third PFL line: box 3 goes to PFLLines[2], behind the same gate as the other Enter
        /// handlers (Return key, loaded record, sync off).
        /// </summary>
        private void tb_fd1_PFL3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_PFL3.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // Overwrites slot 2 only; the other four PFL lines keep their values.
                        _lastFlightData.PFLLines[2] = tb_fd1_PFL3.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Fourth PFL line: box 4 goes to PFLLines[3], with the same gating and Writeback order as
        /// the second line.
        /// </summary>
        private void tb_fd1_PFL4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_PFL4.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        _lastFlightData.PFLLines[3] = tb_fd1_PFL4.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Enter commits the fifth PFL line into PFLLines[4].
        /// </summary>
        private void tb_fd1_PFL5_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is the only key that commits. KeyDown fires for each key press and for each
            // auto-repeat, so holding Enter stores the same text and calls Writeback several
            // times.
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_PFL5.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // Slot 4 is the last of the five lines handled here, with box n writing
                        // index n-1.
                        _lastFlightData.PFLLines[4] = tb_fd1_PFL5.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// The Invert handlers follow the PFL pattern but write to the separate Invert array, where
        /// box n maps to Invert[n-1]. DEDInvert1 fills Invert[0].
        /// </summary>
        private void tb_fd1_DEDInvert1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DEDInvert1.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // The raw string is stored; its characters are not interpreted or checked
                        // here.
                        _lastFlightData.Invert[0] = tb_fd1_DEDInvert1.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Second Invert row: tb_fd1_DEDInvert2 goes to Invert[1] on Enter, when a record is loaded
        /// and sync is off.
        /// </summary>
        private void tb_fd1_DEDInvert2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DEDInvert2.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // Replaces Invert[1] only; the other rows stay as they were.
                        _lastFlightData.Invert[1] = tb_fd1_DEDInvert2.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Third Invert row: tb_fd1_DEDInvert3 goes to Invert[2].
        /// </summary>
        private void tb_fd1_DEDInvert3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DEDInvert3.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        _lastFlightData.Invert[2] = tb_fd1_DEDInvert3.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Fourth Invert row: tb_fd1_DEDInvert4 goes to Invert[3].
        /// </summary>
        private void tb_fd1_DEDInvert4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DEDInvert4.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        _lastFlightData.Invert[3] = tb_fd1_DEDInvert4.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Fifth Invert row: tb_fd1_DEDInvert5 goes to Invert[4], the highest index these handlers
        /// write.
        /// </summary>
        private void tb_fd1_DEDInvert5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DEDInvert5.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        _lastFlightData.Invert[4] = tb_fd1_DEDInvert5.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// PFLInvert is a different array from PFLLines. PFLInvert1 writes PFLInvert[0] and leaves
        /// PFLLines[0] as it was.
        /// </summary>
        private void tb_fd1_PFLInvert1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_PFLInvert1.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // The string is stored whole, like the other Enter handlers, and Writeback
                        // follows immediately.
                        _lastFlightData.PFLInvert[0] = tb_fd1_PFLInvert1.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Second PFLInvert row: box 2 goes to PFLInvert[1].
        /// </summary>
        private void tb_fd1_PFLInvert2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_PFLInvert2.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        _lastFlightData.PFLInvert[1] = tb_fd1_PFLInvert2.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Third PFLInvert row: box 3 goes to PFLInvert[2].
        /// </summary>
        private void tb_fd1_PFLInvert3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_PFLInvert3.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        _lastFlightData.PFLInvert[2] = tb_fd1_PFLInvert3.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Fourth PFLInvert row: box 4 goes to PFLInvert[3].
        /// </summary>
        private void tb_fd1_PFLInvert4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_PFLInvert4.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        _lastFlightData.PFLInvert[3] = tb_fd1_PFLInvert4.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Fifth PFLInvert row: box 5 goes to PFLInvert[4].
        /// </summary>
        private void tb_fd1_PFLInvert5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_PFLInvert5.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        _lastFlightData.PFLInvert[4] = tb_fd1_PFLInvert5.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Maps the battery bus check box to bit 0 (0x01) of powerBits. CheckedChanged fires
        /// whenever Checked changes, including when code sets it; while DatenAnzeigen fills the
        /// fields, Writeback does nothing.
        /// </summary>
        private void cb_pb_BusPowerBat_CheckedChanged(object sender, EventArgs e)
        {
            // Without a loaded record there is nothing to change, so the check box only shows its
            // new state.
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    if (cb_pb_BusPowerBat.Checked)
                    {
                        // OR sets the bit and leaves every other bit as it was. Setting a bit that
                        // is already set leaves powerBits unchanged, though Writeback still runs.
                        _lastFlightData.powerBits |= (uint)PowerBits.BusPowerBattery;
                    }
                    else
                    {
                        // AND with the complement drops this one bit and keeps bits 1 to 31. For
                        // example, 0x3F becomes 0x3E. Clearing a bit that is already clear leaves
                        // powerBits unchanged, but Writeback still runs.
                        _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerBattery;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Same set/clear scheme for the emergency bus flag, using the PowerBits.BusPowerEmergency
        /// mask: checking adds it with OR, and unchecking removes it with AND NOT.
        /// </summary>
        private void cb_pb_BusPowerEmrgcy_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    if (cb_pb_BusPowerEmrgcy.Checked)
                    {
                        _lastFlightData.powerBits |= (uint)PowerBits.BusPowerEmergency;
                    }
                    else
                    {
                        // The complement of the mask keeps every other power bit, so the battery
                        // bit set by cb_pb_BusPowerBat survives this clear.
                        _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerEmergency;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Essential bus flag, handled like the battery and emergency boxes but with the
        /// PowerBits.BusPowerEssential mask.
        /// </summary>
        private void cb_pb_BusPowerEss_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    if (cb_pb_BusPowerEss.Checked)
                    {
                        _lastFlightData.powerBits |= (uint)PowerBits.BusPowerEssential;
                    }
                    else
                    {
                        // Only the BusPowerEssential bit is cleared; the other bits pass through
                        // the AND unchanged.
                        _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerEssential;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Non-essential bus flag, toggled through the PowerBits.BusPowerNonEssential mask with the
        /// same guards and Writeback call.
        /// </summary>
        private void cb_pb_BusPowerNonEss_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    if (cb_pb_BusPowerNonEss.Checked)
                    {
                        _lastFlightData.powerBits |= (uint)PowerBits.BusPowerNonEssential;
                    }
                    else
                    {
                        // Clears just the BusPowerNonEssential bit, whatever state the other bits
                        // are in.
                        _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerNonEssential;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Uses the literal mask 0x10, which is bit 4, instead of a PowerBits member. Checking
        /// turns 0x0F into 0x1F, and unchecking turns 0x1F back into 0x0F.
        /// </summary>
        private void cb_pb_MainGen_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    if (cb_pb_MainGen.Checked)
                    {
                        // The positive int constant 0x00000010 converts to uint implicitly, so the
                        // OR needs no suffix.
                        _lastFlightData.powerBits |= 0x00000010;
                    }
                    else
                    {
                        // The u suffix keeps the complement unsigned, 0xFFFFFFEF. Without it,
                        // ~0x00000010 would be the int -17, which the compound AND with the uint
                        // field does not accept.
                        _lastFlightData.powerBits &= ~0x00000010u;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Literal mask 0x20, bit 5. For example, 0x10 becomes 0x30 when this box is checked, and
        /// unchecking returns it to 0x10 without touching bit 4, which cb_pb_MainGen controls.
        /// </summary>
        private void cb_pb_StdbyGen_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    if (cb_pb_StdbyGen.Checked)
                    {
                        _lastFlightData.powerBits |= 0x00000020;
                    }
                    else
                    {
                        // ~0x00000020u is 0xFFFFFFDF, which clears bit 5 only: 0x3F becomes 0x1F.
                        _lastFlightData.powerBits &= ~0x00000020u;
                    }
                    Writeback();
                }
            }
        }

        private void tabPage5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A mouse press on the chaff count box opens a modal input dialog seeded with the box's
        /// current text. After the dialog closes, the box is set from the form's uebergabe field,
        /// so that field must hold the wanted text by the time ShowDialog returns.
        /// </summary>
        private void tb_fd1_CMDS_ChaffCount_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_CMDS_ChaffCount.Text);
            // ShowDialog blocks this handler until the dialog closes, so the lines below read
            // uebergabe only after input is finished.
            frmInputBox.ShowDialog();
            // The box is updated before the record and sync checks. With sync on or no record
            // loaded, the box shows the new text while the record keeps its old value.
            tb_fd1_CMDS_ChaffCount.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // float.TryParse without a culture argument uses the current culture. On a
                    // system whose decimal separator is a comma, "12,5" gives 12.5, while "12.5"
                    // is read with the dot as a group separator and gives 125. Text that does not
                    // parse, such as "" or "abc", skips both the store and Writeback.
                    if (float.TryParse(tb_fd1_CMDS_ChaffCount.Text, out result))
                    {
                        // ChaffCount is a float, so a fractional entry such as 10.5 is stored as
                        // entered.
                        _lastFlightData.ChaffCount = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Flare count, edited through the same dialog, uebergabe and TryParse sequence as the
        /// chaff count.
        /// </summary>
        private void tb_fd1_CMDS_FlareCount_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_CMDS_FlareCount.Text);
            frmInputBox.ShowDialog();
            tb_fd1_CMDS_FlareCount.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_CMDS_FlareCount.Text, out result))
                    {
                        // Reached only when parsing succeeded, so a rejected entry leaves
                        // FlareCount at its previous value.
                        _lastFlightData.FlareCount = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes nozzlePos from tb_fd1_Nozzle1. nozzlePos2 has its own handler on tb_fd2_Nozzle2,
        /// so each edit changes exactly one of the two fields.
        /// </summary>
        private void tb_fd1_Nozzle1_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Nozzle1.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Nozzle1.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Nozzle1.Text, out result))
                    {
                        _lastFlightData.nozzlePos = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Second nozzle value: same sequence, stored in nozzlePos2.
        /// </summary>
        private void tb_fd2_Nozzle2_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd2_Nozzle2.Text);
            frmInputBox.ShowDialog();
            tb_fd2_Nozzle2.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd2_Nozzle2.Text, out result))
                    {
                        _lastFlightData.nozzlePos2 = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes rpm from tb_fd1_rpm. A negative entry such as "-5" parses and is stored, because
        /// nothing here limits the range.
        /// </summary>
        private void tb_fd1_rpm_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_rpm.Text);
            frmInputBox.ShowDialog();
            tb_fd1_rpm.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_rpm.Text, out result))
                    {
                        _lastFlightData.rpm = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Second rpm value, stored in rpm2 by the same dialog-parse-store steps.
        /// </summary>
        private void tb_fd2_rpm2_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd2_rpm2.Text);
            frmInputBox.ShowDialog();
            tb_fd2_rpm2.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd2_rpm2.Text, out result))
                    {
                        _lastFlightData.rpm2 = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes ftit from tb_fd1_FTIT; ftit2 is edited separately from tb_fd2_FTIT2.
        /// </summary>
        private void tb_fd1_FTIT_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_FTIT.Text);
            frmInputBox.ShowDialog();
            tb_fd1_FTIT.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_FTIT.Text, out result))
                    {
                        _lastFlightData.ftit = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Stores ftit2 and then calls Writeback, matching the other numeric handlers.
        /// </summary>
        private void tb_fd2_FTIT2_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd2_FTIT2.Text);
            frmInputBox.ShowDialog();
            tb_fd2_FTIT2.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd2_FTIT2.Text, out result))
                    {
                        _lastFlightData.ftit2 = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes oilPressure from tb_fd1_oilPressure after a successful float parse.
        /// </summary>
        private void tb_fd1_oilPressure_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_oilPressure.Text);
            frmInputBox.ShowDialog();
            tb_fd1_oilPressure.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_oilPressure.Text, out result))
                    {
                        _lastFlightData.oilPressure = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes oilPressure2 from the tb_fd2_oilPressure2 box.
        /// </summary>
        private void tb_fd2_oilPressure2_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd2_oilPressure2.Text);
            frmInputBox.ShowDialog();
            tb_fd2_oilPressure2.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd2_oilPressure2.Text, out result))
                    {
                        _lastFlightData.oilPressure2 = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes fuelFlow. Leading and trailing spaces are allowed by the default float parse, so
        /// " 1200 " stores 1200.
        /// </summary>
        private void tb_fd1_Fuelflow_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Fuelflow.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Fuelflow.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Fuelflow.Text, out result))
                    {
                        _lastFlightData.fuelFlow = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes fuelFlow2 from tb_fd2_FuelFlow2.
        /// </summary>
        private void tb_fd2_FuelFlow2_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd2_FuelFlow2.Text);
            frmInputBox.ShowDialog();
            tb_fd2_FuelFlow2.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd2_FuelFlow2.Text, out result))
                    {
                        _lastFlightData.fuelFlow2 = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes internalFuel. The total field is not recomputed here; tb_fd1_Fuel_Total edits it
        /// on its own.
        /// </summary>
        private void tb_fd1_Fuel_Internal_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Fuel_Internal.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Fuel_Internal.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Fuel_Internal.Text, out result))
                    {
                        _lastFlightData.internalFuel = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes externalFuel from tb_fd1_Fuel_external.
        /// </summary>
        private void tb_fd1_Fuel_external_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Fuel_external.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Fuel_external.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Fuel_external.Text, out result))
                    {
                        _lastFlightData.externalFuel = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes fwd from tb_fd1_Fuel_Fwd. aft has a separate handler, and neither updates total.
        /// </summary>
        private void tb_fd1_Fuel_Fwd_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Fuel_Fwd.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Fuel_Fwd.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Fuel_Fwd.Text, out result))
                    {
                        _lastFlightData.fwd = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes aft from tb_fd1_Fuel_Aft.
        /// </summary>
        private void tb_fd1_Fuel_Aft_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Fuel_Aft.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Fuel_Aft.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Fuel_Aft.Text, out result))
                    {
                        _lastFlightData.aft = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes total directly from its own box. The value is taken as typed and is not derived
        /// from fwd and aft.
        /// </summary>
        private void tb_fd1_Fuel_Total_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Fuel_Total.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Fuel_Total.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Fuel_Total.Text, out result))
                    {
                        _lastFlightData.total = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes epuFuel from tb_fd1_epuFuel.
        /// </summary>
        private void tb_fd1_epuFuel_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_epuFuel.Text);
            frmInputBox.ShowDialog();
            tb_fd1_epuFuel.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_epuFuel.Text, out result))
                    {
                        _lastFlightData.epuFuel = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Edits the backup UHF preset BupUhfPreset, parsed as an int.
        /// </summary>
        private void tb_fd1_BUPRadioCh_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_BUPRadioCh.Text);
            frmInputBox.ShowDialog();
            tb_fd1_BUPRadioCh.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    // int.TryParse accepts only whole numbers: "5" stores 5, while "5.0" or "5,0"
                    // fails and nothing is written.
                    int result;
                    if (int.TryParse(tb_fd1_BUPRadioCh.Text, out result))
                    {
                        _lastFlightData.BupUhfPreset = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Also parsed as an int. An entry like "251.5" is rejected, and a value above 2147483647,
        /// such as 3000000000, overflows int, so TryParse returns false and the record is left
        /// unchanged.
        /// </summary>
        private void tb_fd1_BUPRadioFreq_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_BUPRadioFreq.Text);
            frmInputBox.ShowDialog();
            tb_fd1_BUPRadioFreq.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    if (int.TryParse(tb_fd1_BUPRadioFreq.Text, out result))
                    {
                        // BupUhfFreq receives the integer exactly as typed; no scaling is applied.
                        _lastFlightData.BupUhfFreq = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// x, y and z each have their own handler that writes one float field, so editing one never
        /// changes the other two.
        /// </summary>
        private void tb_fd1_x_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_x.Text);
            frmInputBox.ShowDialog();
            tb_fd1_x.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_x.Text, out result))
                    {
                        // Stores x, then calls Writeback, as the other handlers do.
                        _lastFlightData.x = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes y from tb_fd1_y.
        /// </summary>
        private void tb_fd1_y_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_y.Text);
            frmInputBox.ShowDialog();
            tb_fd1_y.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_y.Text, out result))
                    {
                        _lastFlightData.y = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes z from tb_fd1_z. Exponent notation parses too, so "1e3" stores 1000.
        /// </summary>
        private void tb_fd1_z_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_z.Text);
            frmInputBox.ShowDialog();
            tb_fd1_z.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_z.Text, out result))
                    {
                        _lastFlightData.z = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes xDot. The dot-fields are set independently of x, y and z, and no field is derived
        /// from another.
        /// </summary>
        private void tb_fd1_xDot_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_xDot.Text);
            frmInputBox.ShowDialog();
            tb_fd1_xDot.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_xDot.Text, out result))
                    {
                        _lastFlightData.xDot = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes yDot from tb_fd1_yDot.
        /// </summary>
        private void tb_fd1_yDot_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_yDot.Text);
            frmInputBox.ShowDialog();
            tb_fd1_yDot.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_yDot.Text, out result))
                    {
                        _lastFlightData.yDot = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes zDot from tb_fd1_zDot.
        /// </summary>
        private void tb_fd1_zDot_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_zDot.Text);
            frmInputBox.ShowDialog();
            tb_fd1_zDot.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_zDot.Text, out result))
                    {
                        _lastFlightData.zDot = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes alpha from tb_fd1_Alpha, stored as parsed with no conversion.
        /// </summary>
        private void tb_fd1_Alpha_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Alpha.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Alpha.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Alpha.Text, out result))
                    {
                        _lastFlightData.alpha = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes beta from tb_fd1_Beta.
        /// </summary>
        private void tb_fd1_Beta_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Beta.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Beta.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Beta.Text, out result))
                    {
                        _lastFlightData.beta = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes gamma from tb_fd1_Gamma.
        /// </summary>
        private void tb_fd1_Gamma_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Gamma.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Gamma.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Gamma.Text, out result))
                    {
                        _lastFlightData.gamma = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes pitch. The parsed value is stored without conversion or clamping, so it must be
        /// typed in whatever units the record already holds.
        /// </summary>
        private void tb_fd1_Pitch_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Pitch.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Pitch.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Pitch.Text, out result))
                    {
                        _lastFlightData.pitch = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes roll from tb_fd1_Roll.
        /// </summary>
        private void tb_fd1_Roll_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Roll.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Roll.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Roll.Text, out result))
                    {
                        _lastFlightData.roll = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes yaw from tb_fd1_Yaw.
        /// </summary>
        private void tb_fd1_Yaw_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Yaw.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Yaw.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Yaw.Text, out result))
                    {
                        _lastFlightData.yaw = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes mach from tb_fd1_Mach.
        /// </summary>
        private void tb_fd1_Mach_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Mach.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Mach.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_Mach.Text, out result))
                    {
                        _lastFlightData.mach = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes kias from tb_fd1_KIAS. The other speed fields (vt, gs) are not adjusted to match.
        /// </summary>
        private void tb_fd1_KIAS_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_KIAS.Text);
            frmInputBox.ShowDialog();
            tb_fd1_KIAS.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_KIAS.Text, out result))
                    {
                        _lastFlightData.kias = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// The true airspeed box stores its value in the field vt, not a field named after the box.
        /// </summary>
        private void tb_fd1_TAS_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_TAS.Text);
            frmInputBox.ShowDialog();
            tb_fd1_TAS.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_TAS.Text, out result))
                    {
                        _lastFlightData.vt = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes gs from tb_fd1_GS.
        /// </summary>
        private void tb_fd1_GS_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_GS.Text);
            frmInputBox.ShowDialog();
            tb_fd1_GS.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_GS.Text, out result))
                    {
                        _lastFlightData.gs = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes magDeviationSystem. magDeviationReal is edited separately, and the two are not
        /// kept in step.
        /// </summary>
        private void tb_fd2_magdevSys_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd2_magdevSys.Text);
            frmInputBox.ShowDialog();
            tb_fd2_magdevSys.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd2_magdevSys.Text, out result))
                    {
                        _lastFlightData.magDeviationSystem = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes magDeviationReal from tb_fd2_MagDevReal.
        /// </summary>
        private void tb_fd2_MagDevReal_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd2_MagDevReal.Text);
            frmInputBox.ShowDialog();
            tb_fd2_MagDevReal.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd2_MagDevReal.Text, out result))
                    {
                        _lastFlightData.magDeviationReal = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes windOffset from tb_fd1_WindOffset.
        /// </summary>
        private void tb_fd1_WindOffset_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_WindOffset.Text);
            frmInputBox.ShowDialog();
            tb_fd1_WindOffset.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_WindOffset.Text, out result))
                    {
                        _lastFlightData.windOffset = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes TrimPitch. The three trim handlers each change a single axis.
        /// </summary>
        private void tb_fd1_TrimPitch_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_TrimPitch.Text);
            frmInputBox.ShowDialog();
            tb_fd1_TrimPitch.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_TrimPitch.Text, out result))
                    {
                        _lastFlightData.TrimPitch = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes TrimRoll from tb_fd1_TrimRoll.
        /// </summary>
        private void tb_fd1_TrimRoll_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_TrimRoll.Text);
            frmInputBox.ShowDialog();
            tb_fd1_TrimRoll.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_TrimRoll.Text, out result))
                    {
                        _lastFlightData.TrimRoll = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes TrimYaw from tb_fd1_TrimYaw. As with every numeric field here, a failed parse
        /// leaves the box showing the rejected text while the record keeps its old value.
        /// </summary>
        private void tb_fd1_TrimYaw_MouseDown(object sender, MouseEventArgs e)
        {
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_TrimYaw.Text);
            frmInputBox.ShowDialog();
            tb_fd1_TrimYaw.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    if (float.TryParse(tb_fd1_TrimYaw.Text, out result))
                    {
                        _lastFlightData.TrimYaw = result;
                        Writeback();
                    }
                }
            }
        }
    }
}

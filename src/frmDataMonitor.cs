/*
 * Shows one FlightData record from the simulator's shared memory in a Windows Forms monitor, and
 * lets the user edit it and write it back. The record lives in _lastFlightData. DataMonitor_Load
 * and the sync-on radio button fill it through a Reader, DatenAktualisieren replaces it with data
 * that may arrive on another thread, and DatenAnzeigen copies it into every box. With sync on,
 * incoming data replaces the record and the edit handlers do nothing. With sync off, incoming data
 * is dropped, and each checkbox, Enter key or input-box handler changes one field or flag and
 * calls Writeback, which writes the whole record through a Writer. While DatenAnzeigen fills the
 * controls, _felderFuellen holds Writeback back, because setting Checked or Text raises these same
 * handlers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BMSAIT.Basics;
using F4SharedMem;
using F4SharedMem.Headers;



namespace BMSAIT
{
    public partial class frmDataMonitor : Form
    {
        /// <summary>
        /// Each handler in this file edits _lastFlightData in place and then calls Writeback. While
        /// _lastFlightData is null or sync is on, nothing is changed or written.
        /// </summary>
        private void cb_lb3_GearNoseDown_CheckedChanged(object sender, EventArgs e)
        {
            // Both guards are read when the event fires. With sync off, DatenAnzeigen setting this
            // box also lands here and re-applies the flag it just read, which changes nothing.
            // Writeback then returns early because _felderFuellen is set.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                // The box state picks the branch, not the flag's previous state. So the flag
                // always ends equal to the box, and repeated events with the same state leave the
                // word unchanged.
                if (cb_lb3_GearNoseDown.Checked)
                {
                    // OR sets only this flag and keeps all other bits of lightBits3. If the word
                    // were 0x5 and the flag 0x2, the result would be 0x7.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.NoseGearDown;
                }
                else
                {
                    // AND with the complement clears only this flag. If the word were 0x7 and the
                    // flag 0x2, ~0x2 keeps every other bit and the result would be 0x5.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.NoseGearDown;
                }
                // The whole record is written, not just this word, so any other change already
                // made to _lastFlightData goes out as well.
                Writeback();
            }
        }

        /// <summary>
        /// Left main gear down flag in lightBits3. The three gear-down boxes are independent of one
        /// another and of the gearPos and per-leg position boxes.
        /// </summary>
        private void cb_lb3_GearLeftDown_CheckedChanged(object sender, EventArgs e)
        {
            // Same null and sync guard as every checkbox handler in this file.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_GearLeftDown.Checked)
                {
                    // Sets LeftGearDown without touching NoseGearDown or RightGearDown.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.LeftGearDown;
                }
                else
                {
                    // Clears LeftGearDown only; the other gear flags keep their state.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.LeftGearDown;
                }
                // Pushes the edited record out; Writeback itself returns early while the controls
                // are being filled.
                Writeback();
            }
        }
        /// <summary>
        /// Right main gear down flag in lightBits3, handled like the nose and left gear boxes.
        /// </summary>
        private void cb_lb3_GearRightDown_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                // Checked chooses set or clear, so the result does not depend on what the flag was
                // before.
                if (cb_lb3_GearRightDown.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.RightGearDown;
                }
                else
                {
                    // Clears RightGearDown; the other gear flags stay.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.RightGearDown;
                }
                // Writes the record after the flag has changed.
                Writeback();
            }
        }

        /// <summary>
        /// TextChanged fires on every edit, so each intermediate text that parses is stored and
        /// written at once. Typing 125 stores 1, then 12, then 125, with one Writeback per step.
        /// </summary>
        private void tb_fd1_xDot_TextChanged(object sender, EventArgs e)
        {
            // Only Text is read from sender, after a cast to Control, so the method works for
            // whichever box raises it.
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // float.TryParse uses the current culture, so the decimal separator must match the
                // system setting. Empty or partial text such as "-" fails, and xDot keeps its
                // previous value.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    // Reached only when the parse succeeded.
                    _lastFlightData.xDot = result;
                }
                // Called whether or not the parse succeeded, so a failed parse still rewrites the
                // unchanged record.
                Writeback();
            }
        }

        /// <summary>
        /// yDot counterpart of the xDot box: every text change that parses is stored and written at
        /// once.
        /// </summary>
        private void tb_fd1_yDot_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // Text that does not parse, for example text containing letters, leaves yDot as it
                // was.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.yDot = result;
                }
                // Writes the record even after a failed parse.
                Writeback();
            }
        }

        /// <summary>
        /// zDot box, with the same per-keystroke parse and write as xDot and yDot.
        /// </summary>
        private void tb_fd1_zDot_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // A number typed in another culture's format fails here, and zDot is kept.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.zDot = result;
                }
                // One Writeback per text change that passes the guard.
                Writeback();
            }
        }

        /// <summary>
        /// alpha box. TextChanged also fires when DatenAnzeigen sets this text, so with sync off
        /// the shown value is parsed back into alpha at that moment. Writeback stays blocked by
        /// _felderFuellen.
        /// </summary>
        private void tb_fd1_Alpha_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // A failed parse keeps alpha.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.alpha = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// beta box, same per-keystroke pattern.
        /// </summary>
        private void tb_fd1_Beta_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // A failed parse, such as an empty box after all text is deleted, keeps beta.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.beta = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// gamma box, same per-keystroke pattern.
        /// </summary>
        private void tb_fd1_Gamma_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // Culture-dependent parse; on failure gamma stays as it was.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.gamma = result;
                }
                // Rewrites the record after every change.
                Writeback();
            }
        }

        /// <summary>
        /// pitch box; every intermediate text that parses is written.
        /// </summary>
        private void tb_fd1_Pitch_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // A failed parse keeps pitch.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.pitch = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// roll box, same per-keystroke pattern.
        /// </summary>
        private void tb_fd1_Roll_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // A failed parse keeps roll.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.roll = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// yaw box, same per-keystroke pattern.
        /// </summary>
        private void tb_fd1_Yaw_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // A failed parse keeps yaw.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.yaw = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// mach box. With sync on, the text can change freely and nothing is stored.
        /// </summary>
        private void tb_fd1_Mach_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // A failed parse keeps mach.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.mach = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// kias box, same per-keystroke pattern.
        /// </summary>
        private void tb_fd1_KIAS_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // A failed parse keeps kias.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.kias = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// The TAS box writes the field vt.
        /// </summary>
        private void tb_fd1_TAS_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    // vt takes the value typed into the TAS box.
                    _lastFlightData.vt = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// gs box, same per-keystroke pattern.
        /// </summary>
        private void tb_fd1_GS_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // A failed parse keeps gs.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.gs = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// On-ground flag in lightBits3, set or cleared like the gear boxes.
        /// </summary>
        private void cb_lb3_OnGround_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                // Box checked sets the flag; unchecked clears it.
                if (cb_lb3_OnGround.Checked)
                {
                    // Adds OnGround to lightBits3 and keeps all other flags.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.OnGround;
                }
                else
                {
                    // Removes OnGround only.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.OnGround;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AutoPilotOn in lightBits. cb_lb_AutoPilotOn writes the same flag. Editing one box does
        /// not move the other until DatenAnzeigen next fills both.
        /// </summary>
        private void cb_lb1_AutopilotOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                // The branch follows this box only; the other autopilot box is not consulted.
                if (cb_lb1_AutopilotOn.Checked)
                {
                    // Sets AutoPilotOn in lightBits.
                    _lastFlightData.lightBits |= (uint)LightBits.AutoPilotOn;
                }
                else
                {
                    // Clears AutoPilotOn, whichever box set it.
                    _lastFlightData.lightBits &= ~(uint)LightBits.AutoPilotOn;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Enter-key commit for the right gear position. A mouse press on the same box commits
        /// through the input box in its MouseDown handler.
        /// </summary>
        private void tb_fd1_RightGearPos_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys only edit the text; nothing is parsed or written until Enter.
            if (e.KeyCode == Keys.Enter)
            {
                // Same guards as the TextChanged handlers, tested only when Enter is pressed.
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float rGearStatus;
                    // A failed parse keeps RightGearPos, but the code still reaches Writeback
                    // below.
                    if (float.TryParse(((Control)sender).Text, out rGearStatus))
                    {
                        _lastFlightData.RightGearPos = rGearStatus;
                    }
                    // Writes whether or not the value changed.
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Park brake flag in lightBits3. cb_lb3_ParkingBrake edits the same flag, and its check
        /// mark is only updated by the next DatenAnzeigen.
        /// </summary>
        private void cb_lb3_GearParkBrakeOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                // Set or clear follows this box alone.
                if (cb_lb3_GearParkBrakeOn.Checked)
                {
                    // Sets ParkBrakeOn.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.ParkBrakeOn;
                }
                else
                {
                    // Clears ParkBrakeOn, including when the other park brake box set it.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.ParkBrakeOn;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Each of the four FLCS boxes owns one flag in miscBits. They are independent, so any
        /// combination can be set.
        /// </summary>
        private void cb_mb_FLCS_A_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                // The box state alone picks set or clear.
                if (cb_mb_FLCS_A.Checked)
                {
                    // Adds channel A's flag; B, C and D stay.
                    _lastFlightData.miscBits |= (uint)MiscBits.Flcs_Flcc_A;
                }
                else
                {
                    // Clears channel A's flag only.
                    _lastFlightData.miscBits &= ~(uint)MiscBits.Flcs_Flcc_A;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Channel B's flag in miscBits, same pattern as A.
        /// </summary>
        private void cb_mb_FLCS_B_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_mb_FLCS_B.Checked)
                {
                    // Adds channel B's flag.
                    _lastFlightData.miscBits |= (uint)MiscBits.Flcs_Flcc_B;
                }
                else
                {
                    // Clears channel B's flag.
                    _lastFlightData.miscBits &= ~(uint)MiscBits.Flcs_Flcc_B;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Channel C's flag in miscBits.
        /// </summary>
        private void cb_mb_FLCS_C_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_mb_FLCS_C.Checked)
                {
                    // Adds channel C's flag.
                    _lastFlightData.miscBits |= (uint)MiscBits.Flcs_Flcc_C;
                }
                else
                {
                    // Clears channel C's flag.
                    _lastFlightData.miscBits &= ~(uint)MiscBits.Flcs_Flcc_C;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Channel D's flag in miscBits.
        /// </summary>
        private void cb_mb_FLCS_D_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_mb_FLCS_D.Checked)
                {
                    // Adds channel D's flag.
                    _lastFlightData.miscBits |= (uint)MiscBits.Flcs_Flcc_D;
                }
                else
                {
                    // Clears channel D's flag.
                    _lastFlightData.miscBits &= ~(uint)MiscBits.Flcs_Flcc_D;
                }
                Writeback();
            }
        }

        /// <summary>
        /// FLCS BIT run flag in lightBits3. It is independent of the BIT fail flag, so both can be
        /// on at once.
        /// </summary>
        private void cb_lb3_FLCSBitRun_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_FLCSBitRun.Checked)
                {
                    // Sets FlcsBitRun without changing FlcsBitFail.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.FlcsBitRun;
                }
                else
                {
                    // Clears FlcsBitRun only.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.FlcsBitRun;
                }
                Writeback();
            }
        }

        /// <summary>
        /// FLCS BIT fail flag in lightBits3.
        /// </summary>
        private void cb_lb3_FLCSBitFail_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_FLCSBitFail.Checked)
                {
                    // Sets FlcsBitFail.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.FlcsBitFail;
                }
                else
                {
                    // Clears FlcsBitFail.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.FlcsBitFail;
                }
                Writeback();
            }
        }

        /// <summary>
        /// TFR engaged lives in lightBits2, while TFR standby below lives in lightBits, so the two
        /// boxes edit different words.
        /// </summary>
        private void cb_lb2_TFR_Engaged_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TFR_Engaged.Checked)
                {
                    // Sets TFR_ENGAGED in lightBits2.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.TFR_ENGAGED;
                }
                else
                {
                    // Clears TFR_ENGAGED.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.TFR_ENGAGED;
                }
                Writeback();
            }
        }

        /// <summary>
        /// TFR standby flag in lightBits.
        /// </summary>
        private void cb_lb1_TFR_STBY_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_TFR_STBY.Checked)
                {
                    // Sets TFR_STBY in lightBits.
                    _lastFlightData.lightBits |= (uint)LightBits.TFR_STBY;
                }
                else
                {
                    // Clears TFR_STBY.
                    _lastFlightData.lightBits &= ~(uint)LightBits.TFR_STBY;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AVTR bit in hsiBits.
        /// </summary>
        private void cb_HSI_AVTR_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the light handlers; AVTR is the only hsiBits flag this box changes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_AVTR.Checked)
                {
                    // OR keeps the other HSI flags.
                    _lastFlightData.hsiBits |= (uint)HsiBits.AVTR;
                }
                else
                {
                    // Clears AVTR only.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.AVTR;
                }
                // Writes the whole record, hsiBits included.
                Writeback();
            }
        }

        /// <summary>
        /// Electrical panel flags: each of these boxes owns one lightBits3 flag and changes nothing
        /// else.
        /// </summary>
        private void cb_lb3_Elec_FlcsPmg_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                // Box state picks set or clear.
                if (cb_lb3_Elec_FlcsPmg.Checked)
                {
                    // Sets FlcsPmg.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.FlcsPmg;
                }
                else
                {
                    // Clears FlcsPmg.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.FlcsPmg;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Main generator flag in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_MainGen_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_MainGen.Checked)
                {
                    // Sets MainGen.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.MainGen;
                }
                else
                {
                    // Clears MainGen.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.MainGen;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Standby generator flag in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_StbyGen_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_StbyGen.Checked)
                {
                    // Sets StbyGen.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.StbyGen;
                }
                else
                {
                    // Clears StbyGen.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.StbyGen;
                }
                Writeback();
            }
        }

        /// <summary>
        /// EPU generator flag in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_EpuGen_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_EpuGen.Checked)
                {
                    // Sets EpuGen.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.EpuGen;
                }
                else
                {
                    // Clears EpuGen.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.EpuGen;
                }
                Writeback();
            }
        }

        /// <summary>
        /// EPU PMG flag in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_EpuPmg_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_EpuPmg.Checked)
                {
                    // Sets EpuPmg.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.EpuPmg;
                }
                else
                {
                    // Clears EpuPmg.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.EpuPmg;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ToFlcs flag in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_ToFlcs_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_ToFlcs.Checked)
                {
                    // Sets ToFlcs.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.ToFlcs;
                }
                else
                {
                    // Clears ToFlcs.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.ToFlcs;
                }
                Writeback();
            }
        }

        /// <summary>
        /// FLCS relay flag in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_FlcsRly_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_FlcsRly.Checked)
                {
                    // Sets FlcsRly.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.FlcsRly;
                }
                else
                {
                    // Clears FlcsRly.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.FlcsRly;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Battery fail flag in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_BatFail_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_BatFail.Checked)
                {
                    // Sets BatFail.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.BatFail;
                }
                else
                {
                    // Clears BatFail.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.BatFail;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Power_Off flag in lightBits3. It is separate from the powerBits bus flags edited by the
        /// next box.
        /// </summary>
        private void cb_lb3_Elec_PowerOff_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_PowerOff.Checked)
                {
                    // Sets Power_Off.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.Power_Off;
                }
                else
                {
                    // Clears Power_Off.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.Power_Off;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Bus power off has no flag of its own. DatenAnzeigen checks this box when the four bus
        /// flags are all clear, and this handler acts only when the box is checked.
        /// </summary>
        private void cb_pb_busPowerOff_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                // Only the checked case changes bits. Unchecking restores none of the bus flags;
                // it still calls Writeback with powerBits as they are.
                if (cb_pb_busPowerOff.Checked)
                {
                    // Four separate clears equal one AND with the complement of the four flags
                    // combined. Flags of powerBits not named here stay.
                    _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerBattery;
                    _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerEmergency;
                    _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerEssential;
                    _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerNonEssential;
                }
                // Runs in both cases; when the box is unchecked it rewrites the unchanged record.
                Writeback();
            }
        }

        /// <summary>
        /// Enter-key commit for nozzlePos; typing alone changes nothing.
        /// </summary>
        private void tb_fd1_Nozzle1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Same guards as the TextChanged handlers, tested only on Enter.
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float nozzle1;
                    // A failed parse keeps nozzlePos, and the record is still written.
                    if (float.TryParse(((Control)sender).Text, out nozzle1))
                    {
                        _lastFlightData.nozzlePos = nozzle1;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Enter-key commit for the second engine's nozzlePos2.
        /// </summary>
        private void tb_fd2_Nozzle2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float nozzle2;
                    // A failed parse keeps nozzlePos2.
                    if (float.TryParse(((Control)sender).Text, out nozzle2))
                    {
                        _lastFlightData.nozzlePos2 = nozzle2;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Enter-key commit for rpm.
        /// </summary>
        private void tb_fd1_rpm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float rpm1;
                    // A failed parse keeps rpm but still writes.
                    if (float.TryParse(((Control)sender).Text, out rpm1))
                    {
                        _lastFlightData.rpm = rpm1;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-key commit for rpm2.
        /// </summary>
        private void tb_fd2_rpm2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float rpm2;
                    // A failed parse keeps rpm2.
                    if (float.TryParse(((Control)sender).Text, out rpm2))
                    {
                        _lastFlightData.rpm2 = rpm2;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-key commit for ftit.
        /// </summary>
        private void tb_fd1_FTIT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float ftit;
                    // A failed parse keeps ftit.
                    if (float.TryParse(((Control)sender).Text, out ftit))
                    {
                        _lastFlightData.ftit = ftit;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-key commit for ftit2.
        /// </summary>
        private void tb_fd2_FTIT2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float ftit2;
                    // A failed parse keeps ftit2.
                    if (float.TryParse(((Control)sender).Text, out ftit2))
                    {
                        _lastFlightData.ftit2 = ftit2;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-key commit for oilPressure.
        /// </summary>
        private void tb_fd1_oilPressure_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float oilPressure1;
                    // A failed parse keeps oilPressure.
                    if (float.TryParse(((Control)sender).Text, out oilPressure1))
                    {
                        _lastFlightData.oilPressure = oilPressure1;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-key commit for oilPressure2.
        /// </summary>
        private void tb_fd2_oilPressure2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float oilPressure2;
                    // A failed parse keeps oilPressure2.
                    if (float.TryParse(((Control)sender).Text, out oilPressure2))
                    {
                        _lastFlightData.oilPressure2 = oilPressure2;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-key commit for fuelFlow.
        /// </summary>
        private void tb_fd1_Fuelflow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float fuelFlow;
                    // A failed parse keeps fuelFlow.
                    if (float.TryParse(((Control)sender).Text, out fuelFlow))
                    {
                        _lastFlightData.fuelFlow = fuelFlow;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-key commit for fuelFlow2.
        /// </summary>
        private void tb_fd2_FuelFlow2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float fuelFlow2;
                    // A failed parse keeps fuelFlow2.
                    if (float.TryParse(((Control)sender).Text, out fuelFlow2))
                    {
                        _lastFlightData.fuelFlow2 = fuelFlow2;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-key commit for externalFuel. No other fuel figure, such as total, is recalculated
        /// from it.
        /// </summary>
        private void tb_fd1_Fuel_external_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float externalFuel;
                    // A failed parse keeps externalFuel and still writes.
                    if (float.TryParse(((Control)sender).Text, out externalFuel))
                    {
                        _lastFlightData.externalFuel = externalFuel;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Steady EPU-on flag in lightBits2. cb_blink_EpuOn edits a separate flag in blinkBits.
        /// </summary>
        private void cb_lb2_EPUon_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_EPUon.Checked)
                {
                    // Sets EPUOn in lightBits2.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.EPUOn;
                }
                else
                {
                    // Clears the steady flag; the blink flag is untouched.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.EPUOn;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Blink state of the EPU light in blinkBits, separate from the steady flag in lightBits2.
        /// Both can be set at once.
        /// </summary>
        private void cb_blink_EpuOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_blink_EpuOn.Checked)
                {
                    // Sets BlinkBits.EPUOn.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.EPUOn;
                }
                else
                {
                    // Clears the blink flag only.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.EPUOn;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Hydrazine flag in lightBits3.
        /// </summary>
        private void cb_lb3_EPU_Hydrazine_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_EPU_Hydrazine.Checked)
                {
                    // Sets Hydrazine.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.Hydrazine;
                }
                else
                {
                    // Clears Hydrazine.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.Hydrazine;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Air flag in lightBits3; independent of Hydrazine.
        /// </summary>
        private void cb_lb3_EPU_Air_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_EPU_Air.Checked)
                {
                    // Sets Air.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.Air;
                }
                else
                {
                    // Clears Air.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.Air;
                }
                Writeback();
            }
        }

        /// <summary>
        /// JFS light flag in lightBits2. cb_fd2pb_JFSOn edits a different JFS flag in powerBits.
        /// </summary>
        private void cb_lb2_JFSOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_JFSOn.Checked)
                {
                    // Sets JFSOn in lightBits2.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.JFSOn;
                }
                else
                {
                    // Clears JFSOn in lightBits2.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.JFSOn;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Slow-blink flag for JFS in blinkBits. It is independent of the fast-blink flag, so
        /// checking both sets both.
        /// </summary>
        private void cb_Blink_Engine_JFS_slow_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_Engine_JFS_slow.Checked)
                {
                    // Sets JFSOn_Slow.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.JFSOn_Slow;
                }
                else
                {
                    // Clears JFSOn_Slow.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.JFSOn_Slow;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Fast-blink flag for JFS in blinkBits.
        /// </summary>
        private void cb_Blink_Engine_JFS_fast_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_Engine_JFS_fast.Checked)
                {
                    // Sets JFSOn_Fast.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.JFSOn_Fast;
                }
                else
                {
                    // Clears JFSOn_Fast.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.JFSOn_Fast;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Sets or clears three light words in one step. This handler updates no other box's check
        /// mark; they stay as they were until DatenAnzeigen runs.
        /// </summary>
        private void cb_lbX_allLightsOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                // Checked writes fixed constants into all three words; unchecked zeroes them.
                if (cb_lbX_allLightsOn.Checked)
                {
                    // Whole-word assignment, not OR: any bit the constant leaves clear is cleared,
                    // including ones set earlier through the single-flag boxes.
                    _lastFlightData.lightBits = 3221225455;
                    _lastFlightData.lightBits2 = 4294963263;
                    // lightBits3 is replaced too, so gear, park brake and electrical flags set
                    // through their boxes give way to the constant's bits.
                    _lastFlightData.lightBits3 = 826798079;
                }
                else
                {
                    // Zeroing clears every flag in these words, so the autopilot, caution and
                    // warning boxes can show checks that no longer match.
                    _lastFlightData.lightBits = 0;
                    _lastFlightData.lightBits2 = 0;
                    _lastFlightData.lightBits3 = 0;
                }
                // One Writeback for all three words.
                Writeback();
            }
        }

        /// <summary>
        /// Master caution flag in lightBits.
        /// </summary>
        private void cb_lb1_EB_masterCaution_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_masterCaution.Checked)
                {
                    // Sets MasterCaution.
                    _lastFlightData.lightBits |= (uint)LightBits.MasterCaution;
                }
                else
                {
                    // Clears MasterCaution.
                    _lastFlightData.lightBits &= ~(uint)LightBits.MasterCaution;
                }
                Writeback();
            }
        }

        /// <summary>
        /// TF flag in lightBits.
        /// </summary>
        private void cb_lb1_EB_TF_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_TF.Checked)
                {
                    // Sets TF.
                    _lastFlightData.lightBits |= (uint)LightBits.TF;
                }
                else
                {
                    // Clears TF.
                    _lastFlightData.lightBits &= ~(uint)LightBits.TF;
                }
                Writeback();
            }
        }
        /// <summary>
        /// ENG_FIRE flag in lightBits.
        /// </summary>
        private void cb_lb1_EB_EngFire_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_EngFire.Checked)
                {
                    // Sets ENG_FIRE.
                    _lastFlightData.lightBits |= (uint)LightBits.ENG_FIRE;
                }
                else
                {
                    // Clears ENG_FIRE.
                    _lastFlightData.lightBits &= ~(uint)LightBits.ENG_FIRE;
                }
                Writeback();
            }
        }
        /// <summary>
        /// ENGINE flag, which lives in lightBits2 rather than lightBits.
        /// </summary>
        private void cb_lb2_EB_Engine_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_EB_Engine.Checked)
                {
                    // Sets ENGINE in lightBits2.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.ENGINE;
                }
                else
                {
                    // Clears ENGINE.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.ENGINE;
                }
                Writeback();
            }
        }
        /// <summary>
        /// HYD flag in lightBits.
        /// </summary>
        private void cb_lb1_EB_HYD_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_HYD.Checked)
                {
                    // Sets HYD.
                    _lastFlightData.lightBits |= (uint)LightBits.HYD;
                }
                else
                {
                    // Clears HYD.
                    _lastFlightData.lightBits &= ~(uint)LightBits.HYD;
                }
                Writeback();
            }
        }
        /// <summary>
        /// FLCS flag in lightBits; a different flag from FltControlSys edited further down.
        /// </summary>
        private void cb_lb1_EB_FLCS_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_FLCS.Checked)
                {
                    // Sets FLCS.
                    _lastFlightData.lightBits |= (uint)LightBits.FLCS;
                }
                else
                {
                    // Clears FLCS.
                    _lastFlightData.lightBits &= ~(uint)LightBits.FLCS;
                }
                Writeback();
            }
        }
        /// <summary>
        /// DBU warning flag in lightBits3.
        /// </summary>
        private void cb_lb3_EB_DBUWarn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_EB_DBUWarn.Checked)
                {
                    // Sets DbuWarn.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.DbuWarn;
                }
                else
                {
                    // Clears DbuWarn.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.DbuWarn;
                }
                Writeback();
            }
        }
        /// <summary>
        /// T_L_CFG flag in lightBits.
        /// </summary>
        private void cb_lb1_EB_TLCFG_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_TLCFG.Checked)
                {
                    // Sets T_L_CFG.
                    _lastFlightData.lightBits |= (uint)LightBits.T_L_CFG;
                }
                else
                {
                    // Clears T_L_CFG.
                    _lastFlightData.lightBits &= ~(uint)LightBits.T_L_CFG;
                }
                Writeback();
            }
        }
        /// <summary>
        /// The canopy box edits the CAN flag in lightBits.
        /// </summary>
        private void cb_lb1_EB_Canopy_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_Canopy.Checked)
                {
                    // Sets CAN.
                    _lastFlightData.lightBits |= (uint)LightBits.CAN;
                }
                else
                {
                    // Clears CAN.
                    _lastFlightData.lightBits &= ~(uint)LightBits.CAN;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady OXY_BROW flag in lightBits. The blink box below and the OXY_LOW caution box edit
        /// other flags.
        /// </summary>
        private void cb_lb1_EB_OXY_low_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_OXY_low.Checked)
                {
                    // Sets LightBits.OXY_BROW.
                    _lastFlightData.lightBits |= (uint)LightBits.OXY_BROW;
                }
                else
                {
                    // Clears the steady flag only.
                    _lastFlightData.lightBits &= ~(uint)LightBits.OXY_BROW;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink state of the oxygen light in blinkBits.
        /// </summary>
        private void cb_Blink_EB_Oxy_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_EB_Oxy.Checked)
                {
                    // Sets BlinkBits.OXY_BROW.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.OXY_BROW;
                }
                else
                {
                    // Clears the blink flag; the steady flag stays.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.OXY_BROW;
                }
                Writeback();
            }
        }
        /// <summary>
        /// FuelLow flag in lightBits. It is separate from the forward and aft fuel low flags in
        /// lightBits2.
        /// </summary>
        private void cb_lb1_FuelLow_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_FuelLow.Checked)
                {
                    // Sets FuelLow.
                    _lastFlightData.lightBits |= (uint)LightBits.FuelLow;
                }
                else
                {
                    // Clears FuelLow.
                    _lastFlightData.lightBits &= ~(uint)LightBits.FuelLow;
                }
                Writeback();
            }
        }
        /// <summary>
        /// FltControlSys flag in lightBits.
        /// </summary>
        private void cb_lb1_CP_FltControlSys_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_FltControlSys.Checked)
                {
                    // Sets FltControlSys.
                    _lastFlightData.lightBits |= (uint)LightBits.FltControlSys;
                }
                else
                {
                    // Clears FltControlSys.
                    _lastFlightData.lightBits &= ~(uint)LightBits.FltControlSys;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady electrical fault flag in lightBits3; the blink box below edits blinkBits.
        /// </summary>
        private void cb_lb3_CP_Elec_Fault_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_CP_Elec_Fault.Checked)
                {
                    // Sets Elec_Fault in lightBits3.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.Elec_Fault;
                }
                else
                {
                    // Clears the steady flag only.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.Elec_Fault;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink state of the electrical fault light in blinkBits.
        /// </summary>
        private void cb_blink_CP_Elec_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_blink_CP_Elec.Checked)
                {
                    // Sets BlinkBits.Elec_Fault.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.Elec_Fault;
                }
                else
                {
                    // Clears the blink flag only.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.Elec_Fault;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Steady probe heat flag in lightBits2.
        /// </summary>
        private void cb_lb2_CP_Probeheat_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_Probeheat.Checked)
                {
                    // Sets PROBEHEAT in lightBits2.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.PROBEHEAT;
                }
                else
                {
                    // Clears the steady flag.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.PROBEHEAT;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink state of probe heat in blinkBits.
        /// </summary>
        private void cb_Blink_CP_ProbeHeat_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_CP_ProbeHeat.Checked)
                {
                    // Sets BlinkBits.PROBEHEAT.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.PROBEHEAT;
                }
                else
                {
                    // Clears the blink flag.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.PROBEHEAT;
                }
                Writeback();
            }
        }
        /// <summary>
        /// CADC flag in lightBits3.
        /// </summary>
        private void cb_lb3_CP_CADC_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_CP_CADC.Checked)
                {
                    // Sets cadc.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.cadc;
                }
                else
                {
                    // Clears cadc.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.cadc;
                }
                Writeback();
            }
        }

        /// <summary>
        /// CONFIG flag in lightBits.
        /// </summary>
        private void cb_lb1_CP_Config_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_Config.Checked)
                {
                    // Sets CONFIG.
                    _lastFlightData.lightBits |= (uint)LightBits.CONFIG;
                }
                else
                {
                    // Clears CONFIG.
                    _lastFlightData.lightBits &= ~(uint)LightBits.CONFIG;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ATF not engaged flag in lightBits3.
        /// </summary>
        private void cb_lb3_CP_AtfNotEngaged_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_CP_AtfNotEngaged.Checked)
                {
                    // Sets ATF_Not_Engaged.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.ATF_Not_Engaged;
                }
                else
                {
                    // Clears ATF_Not_Engaged.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.ATF_Not_Engaged;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Forward fuel low flag in lightBits2; independent of aft fuel low.
        /// </summary>
        private void cb_lb2_CP_fwdFuelLow_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_fwdFuelLow.Checked)
                {
                    // Sets FwdFuelLow.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.FwdFuelLow;
                }
                else
                {
                    // Clears FwdFuelLow.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.FwdFuelLow;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Aft fuel low flag in lightBits2.
        /// </summary>
        private void cb_lb2_CP_AftFuelLow_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_AftFuelLow.Checked)
                {
                    // Sets AftFuelLow.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.AftFuelLow;
                }
                else
                {
                    // Clears AftFuelLow.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.AftFuelLow;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Engine fault flag in lightBits. It is separate from the ENGINE flag in lightBits2.
        /// </summary>
        private void cb_lb1_CP_EngineFault_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_EngineFault.Checked)
                {
                    // Sets EngineFault.
                    _lastFlightData.lightBits |= (uint)LightBits.EngineFault;
                }
                else
                {
                    // Clears EngineFault.
                    _lastFlightData.lightBits &= ~(uint)LightBits.EngineFault;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Main form given to the constructor; used here only to report a missing pilot file in
        /// cb_ReadFreq_Click.
        /// </summary>
        private Hauptformular _hf;

        /// <summary>
        /// Die Flugdaten, die der Monitor zeigt und bearbeitet. Ab dem Laden nie null: sie beginnen
        /// mit den Daten im Shared Memory oder, wenn es keine gibt, mit einer leeren FlightData.
        /// </summary>
        internal FlightData _lastFlightData;

        /// <summary>
        /// Der Text, den frmInputBox zurückgibt: bei OK die Eingabe, bei Abbrechen der alte Text.
        /// </summary>
        internal string uebergabe;

        // true, solange DatenAnzeigen die Felder füllt: die Handler, die dabei feuern, schreiben
        // dann nichts zurück.
        private bool _felderFuellen;

        /// <summary>
        /// Takes the main form; no flight data is read here, DataMonitor_Load does that.
        /// </summary>
        public frmDataMonitor(Hauptformular hf)
        {
            // Creates every control before anything else touches them.
            InitializeComponent();
            // Stored for messages to the main form.
            _hf = hf;
        }

        /// <summary>
        /// Schreibt _lastFlightData in das Shared Memory, als hätte der Simulator sie geschrieben.
        /// Nur bei Sync aus; bei Sync an und während die Felder gefüllt werden, bleibt es unberührt.
        /// </summary>
        public void Writeback()
        {
            // The _felderFuellen test stops the writes that handlers would trigger while
            // DatenAnzeigen sets controls. Without it, a fill with sync off would write the record
            // once per changed control.
            if (_lastFlightData != null && !rb_Sync_on.Checked && !_felderFuellen)
            {
                // A new Writer is created and disposed on every call, so each keystroke in a
                // TextChanged box opens and closes one.
                using (Writer writer = new Writer())
                {
                    // The whole record is written in one call, every field and flag.
                    writer.WriteFlightData(_lastFlightData);
                }
            }
        }

        /// <summary>
        /// Neue Flugdaten der Verarbeitung; der Worker-Thread ruft dies bei jeder Abfrage auf. Der
        /// Aufruf wird an den UI-Thread weitergegeben (nur, wenn das Fenster schon ein Handle hat).
        /// Bei Sync an werden die Daten übernommen und angezeigt, solange der Monitor sichtbar ist;
        /// bei Sync aus werden sie verworfen.
        /// </summary>
        public void DatenAktualisieren(FlightData daten)
        {
            // BeginInvoke needs a window handle, so data that arrives before the handle exists is
            // dropped, not queued.
            if (!IsHandleCreated)
                return;
            // Off the UI thread, the call is posted with the same data and this call returns at
            // once. The posted call runs on the UI thread, passes this test and does the work.
            if (InvokeRequired)
            {
                // BeginInvoke does not wait, so the calling thread is not held up by
                // DatenAnzeigen.
                BeginInvoke(new Action<FlightData>(DatenAktualisieren), daten);
                return;
            }
            // With sync off or the monitor hidden the data is dropped. A null record is also
            // ignored, so this path never sets _lastFlightData to null.
            if (daten != null && rb_Sync_on.Checked && Visible)
            {
                // Stores the received reference, then shows it.
                _lastFlightData = daten;
                // Runs on the UI thread with sync on, so the handlers it triggers stop at their
                // sync guard.
                DatenAnzeigen();
            }
        }

        /// <summary>
        /// Liest die Flugdaten aus dem Shared Memory; null, wenn der Simulator keine bereitstellt.
        /// </summary>
        private FlightData SharedMemoryLesen()
        {
            // The Reader is disposed when the block ends, also on the return inside it.
            using (Reader reader = new Reader())
            {
                // GetCurrentData is called only when IsFalconRunning reports true.
                if (reader.IsFalconRunning)
                    return reader.GetCurrentData();
            }
            // Null means no simulator data. DataMonitor_Load then uses an empty record, and the
            // sync-on handler keeps the old one.
            return null;
        }

        /// <summary>
        /// Füllt jedes Text- und Kontrollkästchen aus dem Feld bzw. Bit von _lastFlightData, das
        /// sein Name nennt. NUCLEAR, EEC und "alle Lichter" haben kein eigenes Bit und bleiben, wie
        /// sie sind.
        /// </summary>
        private void DatenAnzeigen()
        {
            // Reads every value through one local reference to the record.
            FlightData daten = _lastFlightData;
            // Set before the first control changes, because each Checked or Text assignment below
            // can raise that control's handler, which calls Writeback.
            _felderFuellen = true;
            // try/finally resets the flag even if an assignment throws; otherwise every later
            // Writeback would stay blocked.
            try
            {
                // Each box is checked when its flag is nonzero. Setting Checked to its current
                // value raises no CheckedChanged event, so only boxes whose state differs reach
                // their handlers.
                cb_lb3_OnGround.Checked = (daten.lightBits3 & (uint)LightBits3.OnGround) != 0;
                cb_lb1_AutopilotOn.Checked = (daten.lightBits & (uint)LightBits.AutoPilotOn) != 0;
                // The four FLCS boxes come from miscBits.
                cb_mb_FLCS_A.Checked = (daten.miscBits & (uint)MiscBits.Flcs_Flcc_A) != 0;
                cb_mb_FLCS_B.Checked = (daten.miscBits & (uint)MiscBits.Flcs_Flcc_B) != 0;
                cb_mb_FLCS_C.Checked = (daten.miscBits & (uint)MiscBits.Flcs_Flcc_C) != 0;
                cb_mb_FLCS_D.Checked = (daten.miscBits & (uint)MiscBits.Flcs_Flcc_D) != 0;
                // The four bus boxes come from powerBits; the bus power off box further down is
                // derived from the same four flags.
                cb_pb_BusPowerBat.Checked = (daten.powerBits & (uint)PowerBits.BusPowerBattery) != 0;
                cb_pb_BusPowerEmrgcy.Checked = (daten.powerBits & (uint)PowerBits.BusPowerEmergency) != 0;
                cb_pb_BusPowerEss.Checked = (daten.powerBits & (uint)PowerBits.BusPowerEssential) != 0;
                cb_pb_BusPowerNonEss.Checked = (daten.powerBits & (uint)PowerBits.BusPowerNonEssential) != 0;
                // Both park brake boxes, this one and cb_lb3_ParkingBrake below, are filled from
                // the same ParkBrakeOn flag.
                cb_lb3_GearParkBrakeOn.Checked = (daten.lightBits3 & (uint)LightBits3.ParkBrakeOn) != 0;
                cb_lb3_GearRightDown.Checked = (daten.lightBits3 & (uint)LightBits3.RightGearDown) != 0;
                cb_lb3_GearLeftDown.Checked = (daten.lightBits3 & (uint)LightBits3.LeftGearDown) != 0;
                cb_lb3_GearNoseDown.Checked = (daten.lightBits3 & (uint)LightBits3.NoseGearDown) != 0;
                cb_lb2_TFR_Engaged.Checked = (daten.lightBits2 & (uint)LightBits2.TFR_ENGAGED) != 0;
                cb_lb1_TFR_STBY.Checked = (daten.lightBits & (uint)LightBits.TFR_STBY) != 0;
                cb_lb3_FLCSBitFail.Checked = (daten.lightBits3 & (uint)LightBits3.FlcsBitFail) != 0;
                cb_lb3_FLCSBitRun.Checked = (daten.lightBits3 & (uint)LightBits3.FlcsBitRun) != 0;
                cb_lb3_Elec_PowerOff.Checked = (daten.lightBits3 & (uint)LightBits3.Power_Off) != 0;
                cb_lb3_Elec_BatFail.Checked = (daten.lightBits3 & (uint)LightBits3.BatFail) != 0;
                cb_lb3_Elec_FlcsRly.Checked = (daten.lightBits3 & (uint)LightBits3.FlcsRly) != 0;
                cb_lb3_Elec_ToFlcs.Checked = (daten.lightBits3 & (uint)LightBits3.ToFlcs) != 0;
                cb_lb3_Elec_EpuPmg.Checked = (daten.lightBits3 & (uint)LightBits3.EpuPmg) != 0;
                cb_lb3_Elec_EpuGen.Checked = (daten.lightBits3 & (uint)LightBits3.EpuGen) != 0;
                cb_lb3_Elec_StbyGen.Checked = (daten.lightBits3 & (uint)LightBits3.StbyGen) != 0;
                cb_lb3_Elec_MainGen.Checked = (daten.lightBits3 & (uint)LightBits3.MainGen) != 0;
                cb_lb3_Elec_FlcsPmg.Checked = (daten.lightBits3 & (uint)LightBits3.FlcsPmg) != 0;
                cb_HSI_AVTR.Checked = (daten.hsiBits & (uint)HsiBits.AVTR) != 0;
                // Blink boxes read blinkBits, separately from the steady flags of the same lights.
                cb_Blink_Engine_JFS_fast.Checked = (daten.blinkBits & (uint)BlinkBits.JFSOn_Fast) != 0;
                cb_Blink_Engine_JFS_slow.Checked = (daten.blinkBits & (uint)BlinkBits.JFSOn_Slow) != 0;
                cb_blink_EpuOn.Checked = (daten.blinkBits & (uint)BlinkBits.EPUOn) != 0;
                cb_lb3_EPU_Air.Checked = (daten.lightBits3 & (uint)LightBits3.Air) != 0;
                cb_lb3_EPU_Hydrazine.Checked = (daten.lightBits3 & (uint)LightBits3.Hydrazine) != 0;
                cb_lb2_JFSOn.Checked = (daten.lightBits2 & (uint)LightBits2.JFSOn) != 0;
                cb_lb2_EPUon.Checked = (daten.lightBits2 & (uint)LightBits2.EPUOn) != 0;
                cb_Blink_EB_Oxy.Checked = (daten.blinkBits & (uint)BlinkBits.OXY_BROW) != 0;
                cb_lb1_EB_OXY_low.Checked = (daten.lightBits & (uint)LightBits.OXY_BROW) != 0;
                cb_lb2_EB_Engine.Checked = (daten.lightBits2 & (uint)LightBits2.ENGINE) != 0;
                cb_lb3_EB_DBUWarn.Checked = (daten.lightBits3 & (uint)LightBits3.DbuWarn) != 0;
                cb_lb1_EB_FLCS.Checked = (daten.lightBits & (uint)LightBits.FLCS) != 0;
                cb_lb1_EB_TLCFG.Checked = (daten.lightBits & (uint)LightBits.T_L_CFG) != 0;
                cb_lb1_EB_Canopy.Checked = (daten.lightBits & (uint)LightBits.CAN) != 0;
                cb_lb1_EB_HYD.Checked = (daten.lightBits & (uint)LightBits.HYD) != 0;
                cb_lb1_EB_EngFire.Checked = (daten.lightBits & (uint)LightBits.ENG_FIRE) != 0;
                cb_lb1_EB_TF.Checked = (daten.lightBits & (uint)LightBits.TF) != 0;
                cb_lb1_EB_masterCaution.Checked = (daten.lightBits & (uint)LightBits.MasterCaution) != 0;
                cb_Blink_CP_ProbeHeat.Checked = (daten.blinkBits & (uint)BlinkBits.PROBEHEAT) != 0;
                cb_blink_CP_Elec.Checked = (daten.blinkBits & (uint)BlinkBits.Elec_Fault) != 0;
                cb_lb3_CP_AtfNotEngaged.Checked = (daten.lightBits3 & (uint)LightBits3.ATF_Not_Engaged) != 0;
                cb_lb1_CP_EngineFault.Checked = (daten.lightBits & (uint)LightBits.EngineFault) != 0;
                cb_lb2_CP_AftFuelLow.Checked = (daten.lightBits2 & (uint)LightBits2.AftFuelLow) != 0;
                cb_lb2_CP_fwdFuelLow.Checked = (daten.lightBits2 & (uint)LightBits2.FwdFuelLow) != 0;
                cb_lb1_CP_Config.Checked = (daten.lightBits & (uint)LightBits.CONFIG) != 0;
                cb_lb3_CP_CADC.Checked = (daten.lightBits3 & (uint)LightBits3.cadc) != 0;
                cb_lb3_CP_Elec_Fault.Checked = (daten.lightBits3 & (uint)LightBits3.Elec_Fault) != 0;
                cb_lb1_CP_FltControlSys.Checked = (daten.lightBits & (uint)LightBits.FltControlSys) != 0;
                cb_lb2_CP_Probeheat.Checked = (daten.lightBits2 & (uint)LightBits2.PROBEHEAT) != 0;
                cb_lb1_FuelLow.Checked = (daten.lightBits & (uint)LightBits.FuelLow) != 0;
                cb_lb1_RefuelDISC.Checked = (daten.lightBits & (uint)LightBits.RefuelDISC) != 0;
                cb_lb1_RefuelAR.Checked = (daten.lightBits & (uint)LightBits.RefuelAR) != 0;
                cb_lb1_RefuelRDY.Checked = (daten.lightBits & (uint)LightBits.RefuelRDY) != 0;
                cb_lb1_AOAbelow.Checked = (daten.lightBits & (uint)LightBits.AOAbelow) != 0;
                cb_lb1_AOAon.Checked = (daten.lightBits & (uint)LightBits.AOAOn) != 0;
                cb_lb1_AOAAbove.Checked = (daten.lightBits & (uint)LightBits.AOAAbove) != 0;
                cb_lb1_CP_Hook.Checked = (daten.lightBits & (uint)LightBits.Hook) != 0;
                cb_lb1_CP_IFF.Checked = (daten.lightBits & (uint)LightBits.IFF) != 0;
                cb_lb1_CP_NWSFail.Checked = (daten.lightBits & (uint)LightBits.NWSFail) != 0;
                cb_lb1_CP_Overheat.Checked = (daten.lightBits & (uint)LightBits.Overheat) != 0;
                cb_lb1_CP_EquipHot.Checked = (daten.lightBits & (uint)LightBits.EquipHot) != 0;
                cb_lb1_CP_CabinPress.Checked = (daten.lightBits & (uint)LightBits.CabinPress) != 0;
                cb_lb1_CP_RadarAlt.Checked = (daten.lightBits & (uint)LightBits.RadarAlt) != 0;
                cb_lb1_CP_Avionics.Checked = (daten.lightBits & (uint)LightBits.Avionics) != 0;
                cb_lb1_CP_ECM.Checked = (daten.lightBits & (uint)LightBits.ECM) != 0;
                cb_lb1_CP_LEFlaps.Checked = (daten.lightBits & (uint)LightBits.LEFlaps) != 0;
                cb_lb2_GearHandle.Checked = (daten.lightBits2 & (uint)LightBits2.GEARHANDLE) != 0;
                cb_lb2_CP_SEC.Checked = (daten.lightBits2 & (uint)LightBits2.SEC) != 0;
                cb_lb2_CP_Anti_Skid.Checked = (daten.lightBits2 & (uint)LightBits2.ANTI_SKID) != 0;
                cb_lb2_CP_FUEL_OIL_HOT.Checked = (daten.lightBits2 & (uint)LightBits2.FUEL_OIL_HOT) != 0;
                cb_lb2_CP_BUC.Checked = (daten.lightBits2 & (uint)LightBits2.BUC) != 0;
                cb_lb2_CP_Seat_Arm.Checked = (daten.lightBits2 & (uint)LightBits2.SEAT_ARM) != 0;
                cb_lb2_CP_OXY_LOW.Checked = (daten.lightBits2 & (uint)LightBits2.OXY_LOW) != 0;
                cb_lb2_TWA_AuxPwr.Checked = (daten.lightBits2 & (uint)LightBits2.AuxPwr) != 0;
                cb_lb2_TWA_AuxLow.Checked = (daten.lightBits2 & (uint)LightBits2.AuxLow) != 0;
                cb_lb2_TWA_AuxAct.Checked = (daten.lightBits2 & (uint)LightBits2.AuxAct) != 0;
                cb_lb2_TWA_AuxSrch.Checked = (daten.lightBits2 & (uint)LightBits2.AuxSrch) != 0;
                cb_lb2_TWP_Launch.Checked = (daten.lightBits2 & (uint)LightBits2.Launch) != 0;
                cb_lb2_TWP_Handoff.Checked = (daten.lightBits2 & (uint)LightBits2.Handoff) != 0;
                cb_lb2_TWP_TgtSep.Checked = (daten.lightBits2 & (uint)LightBits2.TgtSep) != 0;
                cb_lb2_TWP_Unk.Checked = (daten.lightBits2 & (uint)LightBits2.Unk) != 0;
                cb_lb2_TWP_Naval.Checked = (daten.lightBits2 & (uint)LightBits2.Naval) != 0;
                cb_lb2_TWP_PriMode.Checked = (daten.lightBits2 & (uint)LightBits2.PriMode) != 0;
                cb_lb2_ECMFail.Checked = (daten.lightBits2 & (uint)LightBits2.ECMFail) != 0;
                cb_lb2_ECMPwr.Checked = (daten.lightBits2 & (uint)LightBits2.ECMPwr) != 0;
                cb_lb2_CMDS_Rdy.Checked = (daten.lightBits2 & (uint)LightBits2.Rdy) != 0;
                cb_lb2_CMDS_Degr.Checked = (daten.lightBits2 & (uint)LightBits2.Degr) != 0;
                cb_lb2_CMDS_NoGo.Checked = (daten.lightBits2 & (uint)LightBits2.NoGo) != 0;
                cb_lb2_CMDS_Go.Checked = (daten.lightBits2 & (uint)LightBits2.Go) != 0;
                cb_lb2_CMDS_FlareLo.Checked = (daten.lightBits2 & (uint)LightBits2.FlareLo) != 0;
                cb_lb2_CMDS_ChaffLo.Checked = (daten.lightBits2 & (uint)LightBits2.ChaffLo) != 0;
                cb_lb3_CP_Inlet_Icing.Checked = (daten.lightBits3 & (uint)LightBits3.Inlet_Icing) != 0;
                cb_lb3_BITTest.Checked = (daten.lightBits3 & (uint)LightBits3.BITTest) != 0;
                // Second box for ParkBrakeOn; after a fill it always matches
                // cb_lb3_GearParkBrakeOn.
                cb_lb3_ParkingBrake.Checked = (daten.lightBits3 & (uint)LightBits3.ParkBrakeOn) != 0;
                cb_HSI_MiddleMarker.Checked = (daten.hsiBits & (uint)HsiBits.MiddleMarker) != 0;
                cb_HSI_OuterMarker.Checked = (daten.hsiBits & (uint)HsiBits.OuterMarker) != 0;
                cb_HSI_AOA_off.Checked = (daten.hsiBits & (uint)HsiBits.AOA_off) != 0;
                cb_HSI_VVI_off.Checked = (daten.hsiBits & (uint)HsiBits.VVI_off) != 0;
                cb_HSI_BUP_ADI_off.Checked = (daten.hsiBits & (uint)HsiBits.BUP_ADI_off) != 0;
                cb_HSI_HSI_off.Checked = (daten.hsiBits & (uint)HsiBits.HSI_off) != 0;
                cb_HSI_ADI_LOC.Checked = (daten.hsiBits & (uint)HsiBits.ADI_LOC) != 0;
                cb_HSI_ADI_GS.Checked = (daten.hsiBits & (uint)HsiBits.ADI_GS) != 0;
                cb_HSI_ADIAux.Checked = (daten.hsiBits & (uint)HsiBits.ADIAux) != 0;
                cb_HSI_ADIOff.Checked = (daten.hsiBits & (uint)HsiBits.ADIOff) != 0;
                cb_HSI_Init.Checked = (daten.hsiBits & (uint)HsiBits.Init) != 0;
                cb_HSI_CourseWarning.Checked = (daten.hsiBits & (uint)HsiBits.CourseWarning) != 0;
                cb_HSI_ILSWarning.Checked = (daten.hsiBits & (uint)HsiBits.ILSWarning) != 0;
                cb_HSI_FromTrue.Checked = (daten.hsiBits & (uint)HsiBits.FromTrue) != 0;
                cb_HSIToTrue.Checked = (daten.hsiBits & (uint)HsiBits.ToTrue) != 0;
                cb_blink_TWA_AuxSrch.Checked = (daten.blinkBits & (uint)BlinkBits.AuxSrch) != 0;
                cb_blink_HSI_MiddleMarker.Checked = (daten.blinkBits & (uint)BlinkBits.MiddleMarker) != 0;
                cb_blink_HSI_OuterMarker.Checked = (daten.blinkBits & (uint)BlinkBits.OuterMarker) != 0;
                cb_Blink_TWP_Unk.Checked = (daten.blinkBits & (uint)BlinkBits.Unk) != 0;
                cb_Blink_TWP_Pri.Checked = (daten.blinkBits & (uint)BlinkBits.PriMode) != 0;
                cb_Blink_TWP_Launch.Checked = (daten.blinkBits & (uint)BlinkBits.Launch) != 0;
                cb_fd2pb_JFSOn.Checked = (daten.powerBits & (uint)PowerBits.JFSOn) != 0;
                // Second box for AutoPilotOn, filled from the same flag as cb_lb1_AutopilotOn.
                cb_lb_AutoPilotOn.Checked = (daten.lightBits & (uint)LightBits.AutoPilotOn) != 0;
                // Each ECM program word is split into four boxes by fixed masks that match the
                // handlers further down. If ecmBits[0] were 0x48, F (0x40) and S (0x08) would be
                // checked, A and T not.
                cb_fd2_ECMBit1_F.Checked = (daten.ecmBits[0] & 0x40) != 0;
                cb_fd2_ECMBit1_S.Checked = (daten.ecmBits[0] & 0x08) != 0;
                cb_fd2_ECMBit1_A.Checked = (daten.ecmBits[0] & 0x10) != 0;
                cb_fd2_ECMBit1_T.Checked = (daten.ecmBits[0] & 0x20) != 0;
                cb_fd2_ECMBit2_F.Checked = (daten.ecmBits[1] & 0x40) != 0;
                cb_fd2_ECMBit2_S.Checked = (daten.ecmBits[1] & 0x08) != 0;
                cb_fd2_ECMBit2_A.Checked = (daten.ecmBits[1] & 0x10) != 0;
                cb_fd2_ECMBit2_T.Checked = (daten.ecmBits[1] & 0x20) != 0;
                cb_fd2_ECMBit3_F.Checked = (daten.ecmBits[2] & 0x40) != 0;
                cb_fd2_ECMBit3_S.Checked = (daten.ecmBits[2] & 0x08) != 0;
                cb_fd2_ECMBit3_A.Checked = (daten.ecmBits[2] & 0x10) != 0;
                cb_fd2_ECMBit3_T.Checked = (daten.ecmBits[2] & 0x20) != 0;
                cb_fd2_ECMBit4_F.Checked = (daten.ecmBits[3] & 0x40) != 0;
                cb_fd2_ECMBit4_S.Checked = (daten.ecmBits[3] & 0x08) != 0;
                cb_fd2_ECMBit4_A.Checked = (daten.ecmBits[3] & 0x10) != 0;
                cb_fd2_ECMBit4_T.Checked = (daten.ecmBits[3] & 0x20) != 0;
                cb_fd2_ECMBit5_F.Checked = (daten.ecmBits[4] & 0x40) != 0;
                cb_fd2_ECMBit5_S.Checked = (daten.ecmBits[4] & 0x08) != 0;
                cb_fd2_ECMBit5_A.Checked = (daten.ecmBits[4] & 0x10) != 0;
                cb_fd2_ECMBit5_T.Checked = (daten.ecmBits[4] & 0x20) != 0;
                // These two boxes test raw masks on powerBits rather than named flags.
                cb_pb_MainGen.Checked = (daten.powerBits & 0x00000010) != 0;
                cb_pb_StdbyGen.Checked = (daten.powerBits & 0x00000020) != 0;
                // "Bus power off": keines der vier Bus-Bits 0x01 bis 0x08 ist gesetzt.
                cb_pb_busPowerOff.Checked = (daten.powerBits & 0x0000000F) == 0;
                // Numbers are shown with ToString in the current culture, the same culture the
                // edit handlers parse in.
                tb_fd1_x.Text = daten.x.ToString();
                tb_fd1_y.Text = daten.y.ToString();
                tb_fd1_z.Text = daten.z.ToString();
                // Setting Text raises TextChanged on boxes that have that handler. With sync off,
                // the handler parses the new text back into the record, but Writeback is held back
                // by _felderFuellen.
                tb_fd1_xDot.Text = daten.xDot.ToString();
                tb_fd1_yDot.Text = daten.yDot.ToString();
                tb_fd1_zDot.Text = daten.zDot.ToString();
                tb_fd1_Alpha.Text = daten.alpha.ToString();
                tb_fd1_Beta.Text = daten.beta.ToString();
                tb_fd1_Gamma.Text = daten.gamma.ToString();
                tb_fd1_Pitch.Text = daten.pitch.ToString();
                tb_fd1_Roll.Text = daten.roll.ToString();
                tb_fd1_Yaw.Text = daten.yaw.ToString();
                tb_fd1_Mach.Text = daten.mach.ToString();
                tb_fd1_KIAS.Text = daten.kias.ToString();
                tb_fd1_TAS.Text = daten.vt.ToString();
                tb_fd1_GS.Text = daten.gs.ToString();
                tb_fd1_WindOffset.Text = daten.windOffset.ToString();
                tb_fd2_magdevSys.Text = daten.magDeviationSystem.ToString();
                tb_fd2_MagDevReal.Text = daten.magDeviationReal.ToString();
                tb_fd1_TrimPitch.Text = daten.TrimPitch.ToString();
                tb_fd1_TrimRoll.Text = daten.TrimRoll.ToString();
                tb_fd1_TrimYaw.Text = daten.TrimYaw.ToString();
                // Boxes committed with Enter raise nothing here; setting Text does not press a
                // key.
                tb_fd1_Nozzle1.Text = daten.nozzlePos.ToString();
                tb_fd2_Nozzle2.Text = daten.nozzlePos2.ToString();
                tb_fd1_rpm.Text = daten.rpm.ToString();
                tb_fd2_rpm2.Text = daten.rpm2.ToString();
                tb_fd1_FTIT.Text = daten.ftit.ToString();
                tb_fd2_FTIT2.Text = daten.ftit2.ToString();
                tb_fd1_oilPressure.Text = daten.oilPressure.ToString();
                tb_fd2_oilPressure2.Text = daten.oilPressure2.ToString();
                tb_fd1_Fuelflow.Text = daten.fuelFlow.ToString();
                tb_fd2_FuelFlow2.Text = daten.fuelFlow2.ToString();
                tb_fd1_Fuel_Internal.Text = daten.internalFuel.ToString();
                tb_fd1_Fuel_external.Text = daten.externalFuel.ToString();
                tb_fd1_Fuel_Fwd.Text = daten.fwd.ToString();
                tb_fd1_Fuel_Aft.Text = daten.aft.ToString();
                tb_fd1_Fuel_Total.Text = daten.total.ToString();
                tb_fd1_epuFuel.Text = daten.epuFuel.ToString();
                tb_fd1_CMDS_ChaffCount.Text = daten.ChaffCount.ToString();
                tb_fd1_CMDS_FlareCount.Text = daten.FlareCount.ToString();
                // The backup UHF preset and frequency are shown here and again in
                // tb_BackupRadio_CH and tb_BackUpRadio_Freq below, from the same fields.
                tb_fd1_BUPRadioCh.Text = daten.BupUhfPreset.ToString();
                tb_fd1_BUPRadioFreq.Text = daten.BupUhfFreq.ToString();
                tb_fd1_InstrLight.Text = daten.instrLight.ToString();
                tb_fd2_floodlight.Text = daten.floodConsole.ToString();
                tb_fd2_ECMOper.Text = daten.ecmOper.ToString();
                tb_fd2_sideslip.Text = daten.sideslip.ToString();
                tb_FD1Version.Text = daten.VersionNum.ToString();
                tb_FD2Version.Text = daten.VersionNum2.ToString();
                tb_IFF_Mode3A.Text = daten.iffTransponderActiveCode3A.ToString();
                tb_IFF_ModeC.Text = daten.iffTransponderActiveCodeC.ToString();
                tb_IFF_Mode4.Text = daten.iffTransponderActiveCode4.ToString();
                tb_fd1_AltCal.Text = daten.AltCalReading.ToString();
                tb_fd1_RALT.Text = daten.RALT.ToString();
                tb_fd1_CabinAlt.Text = daten.cabinAlt.ToString();
                tb_fd1_AAUZ.Text = daten.aauz.ToString();
                tb_fd1_RightGearPos.Text = daten.RightGearPos.ToString();
                tb_fd1_LeftGearPos.Text = daten.LeftGearPos.ToString();
                tb_fd1_NoseGearPos.Text = daten.NoseGearPos.ToString();
                tb_fd1_Gear.Text = daten.gearPos.ToString();
                tb_fd1_Elec_MainPower.Text = daten.MainPower.ToString();
                tb_fd1_Speedbrake.Text = daten.speedBrake.ToString();
                tb_fd1_AUXTacan.Text = daten.AUXTChan.ToString();
                tb_fd1_UFCTacan.Text = daten.UFCTChan.ToString();
                tb_fd1_AirbaseY.Text = daten.airbaseY.ToString();
                tb_fd1_AirbaseX.Text = daten.airbaseX.ToString();
                tb_fd1_LocalizerCourse.Text = daten.localizerCourse.ToString();
                tb_fd1_HafDevLimit.Text = daten.halfDeviationLimit.ToString();
                tb_fd1_DeviationLimit.Text = daten.deviationLimit.ToString();
                tb_fd1_DesiredHeading.Text = daten.desiredHeading.ToString();
                tb_fd1_CurrentHeading.Text = daten.currentHeading.ToString();
                tb_fd1_BearingToBeacon.Text = daten.bearingToBeacon.ToString();
                tb_fd1_distanceBeacon.Text = daten.distanceToBeacon.ToString();
                tb_fd1_desiredCourse.Text = daten.desiredCourse.ToString();
                tb_fd1_courseDeviation.Text = daten.courseDeviation.ToString();
                tb_fd1_totalStates.Text = daten.totalStates.ToString();
                tb_fd1_headingState.Text = daten.headingState.ToString();
                tb_fd1_courseState.Text = daten.courseState.ToString();
                tb_fd1_AdiILsVerPos.Text = daten.AdiIlsVerPos.ToString();
                tb_fd1_ADIILSHorPos.Text = daten.AdiIlsHorPos.ToString();
                // The 20 preset boxes are filled from the highest index down. tb_ChFreqNN shows
                // UhfPresetFreq[NN-1], so tb_ChFreq20 shows index 19.
                tb_ChFreq20.Text = daten.UhfPresetFreq[19].ToString();
                tb_ChFreq19.Text = daten.UhfPresetFreq[18].ToString();
                tb_ChFreq18.Text = daten.UhfPresetFreq[17].ToString();
                tb_ChFreq17.Text = daten.UhfPresetFreq[16].ToString();
                tb_ChFreq16.Text = daten.UhfPresetFreq[15].ToString();
                tb_ChFreq15.Text = daten.UhfPresetFreq[14].ToString();
                tb_ChFreq14.Text = daten.UhfPresetFreq[13].ToString();
                tb_ChFreq13.Text = daten.UhfPresetFreq[12].ToString();
                tb_ChFreq12.Text = daten.UhfPresetFreq[11].ToString();
                tb_ChFreq11.Text = daten.UhfPresetFreq[10].ToString();
                tb_ChFreq10.Text = daten.UhfPresetFreq[9].ToString();
                tb_ChFreq09.Text = daten.UhfPresetFreq[8].ToString();
                tb_ChFreq08.Text = daten.UhfPresetFreq[7].ToString();
                tb_ChFreq07.Text = daten.UhfPresetFreq[6].ToString();
                tb_ChFreq06.Text = daten.UhfPresetFreq[5].ToString();
                tb_ChFreq05.Text = daten.UhfPresetFreq[4].ToString();
                tb_ChFreq04.Text = daten.UhfPresetFreq[3].ToString();
                tb_ChFreq03.Text = daten.UhfPresetFreq[2].ToString();
                tb_ChFreq02.Text = daten.UhfPresetFreq[1].ToString();
                tb_ChFreq01.Text = daten.UhfPresetFreq[0].ToString();
                tb_IFF_Mode2.Text = daten.iffTransponderActiveCode2.ToString();
                tb_Radio2_Freq.Text = daten.radio2_frequency.ToString();
                tb_Radio2_Ch.Text = daten.radio2_preset.ToString();
                tb_BackUpRadio_Freq.Text = daten.BupUhfFreq.ToString();
                tb_BackupRadio_CH.Text = daten.BupUhfPreset.ToString();
                tb_fd2_Tacan_ils_freq.Text = daten.tacanIlsFreq.ToString();
                // The mode 1 code is a char. Casting to int shows its number, so a stored 7 shows
                // as "7", not as a control character.
                tb_IFF_Mode1.Text = ((int)daten.iffTransponderActiveCode1).ToString();
                // Format "0" shows aauz rounded to a whole number, for example 1234.6 as "1235";
                // tb_fd1_AAUZ above shows the full value.
                tb_fdx_AAUZs.Text = daten.aauz.ToString("0");
                // DED and PFL lines and their invert strings are copied for rows 0 to 4, one row
                // at a time.
                tb_fd1_DED1.Text = daten.DEDLines[0];
                tb_fd1_DEDInvert1.Text = daten.Invert[0];
                tb_fd1_PFL1.Text = daten.PFLLines[0];
                tb_fd1_PFLInvert1.Text = daten.PFLInvert[0];
                tb_fd1_DED2.Text = daten.DEDLines[1];
                tb_fd1_DEDInvert2.Text = daten.Invert[1];
                tb_fd1_PFL2.Text = daten.PFLLines[1];
                tb_fd1_PFLInvert2.Text = daten.PFLInvert[1];
                tb_fd1_DED3.Text = daten.DEDLines[2];
                tb_fd1_DEDInvert3.Text = daten.Invert[2];
                tb_fd1_PFL3.Text = daten.PFLLines[2];
                tb_fd1_PFLInvert3.Text = daten.PFLInvert[2];
                tb_fd1_DED4.Text = daten.DEDLines[3];
                tb_fd1_DEDInvert4.Text = daten.Invert[3];
                tb_fd1_PFL4.Text = daten.PFLLines[3];
                tb_fd1_PFLInvert4.Text = daten.PFLInvert[3];
                tb_fd1_DED5.Text = daten.DEDLines[4];
                tb_fd1_DEDInvert5.Text = daten.Invert[4];
                tb_fd1_PFL5.Text = daten.PFLLines[4];
                tb_fd1_PFLInvert5.Text = daten.PFLInvert[4];
            }
            finally
            {
                // Cleared last, so handler calls after the fill write back again.
                _felderFuellen = false;
            }
        }

        /// <summary>
        /// Load runs before the form is first shown, and only once for this form, since closing by
        /// the user only hides it.
        /// </summary>
        private void DataMonitor_Load(object sender, EventArgs e)
        {
            // The ?? fallback gives every handler a non-null record even when no simulator is
            // running.
            _lastFlightData = SharedMemoryLesen() ?? new FlightData();
            // The first fill; the handlers it triggers cannot write because of _felderFuellen.
            DatenAnzeigen();
        }

        /// <summary>
        /// Das Hauptformular erzeugt den Monitor nur einmal und macht ihn danach nur wieder
        /// sichtbar: schließt der Benutzer das Fenster, wird es deshalb nur versteckt. Beim
        /// Beenden des Programms (Application.Exit) schließt es wirklich.
        /// </summary>
        private void frmDataMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into hiding; any other close reason lets the form close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form and its handle alive, so DatenAktualisieren keeps
                // passing its handle check but drops data while the form is hidden.
                e.Cancel = true;
                // Hidden, not disposed; showing the form again keeps the current record and boxes.
                Hide();
            }
        }

        /// <summary>
        /// Schließen-Knopf: versteckt den Monitor, wie das Schließen des Fensters.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Hide only clears Visible, so DatenAktualisieren ignores incoming data until the form
            // is shown again.
            Hide();
        }

        /// <summary>
        /// Sync an: der Monitor zeigt sofort, was im Shared Memory steht, danach die Daten, die die
        /// Verarbeitung mit DatenAktualisieren liefert. Ohne Simulator bleiben die Werte stehen.
        /// </summary>
        private void rb_Sync_on_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the radio button is checked and when it is unchecked;
            // only the switch to on reads shared memory.
            if (rb_Sync_on.Checked)
            {
                // A fresh read, independent of whatever DatenAktualisieren last delivered.
                FlightData daten = SharedMemoryLesen();
                // With no simulator the shown values stay, which may be edits made while sync was
                // off.
                if (daten != null)
                {
                    // Replaces the edited record with the simulator's copy; edits not written back
                    // are lost.
                    _lastFlightData = daten;
                    // Filled with sync on, so the handlers that fire return at their sync guard.
                    DatenAnzeigen();
                }
            }
        }

        /// <summary>
        /// Sync aus: die Werte bleiben stehen. Ab jetzt ändert jede Eingabe _lastFlightData und
        /// schreibt sie zurück (die Handler fragen rb_Sync_on ab), und DatenAktualisieren verwirft
        /// die Daten der Verarbeitung.
        /// </summary>
        private void rb_Sync_off_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Liest die 20 UHF-Presets aus der Pilotendatei der Basiseinstellungen (Program.pfad_pilot).
        /// Jede Zeile "Kanal=Frequenz" mit Kanal 1 bis 20 füllt ihr Feld, zum Beispiel "1=225000";
        /// andere Zeilen werden übergangen. Bei Sync aus wird eine ganzzahlige Frequenz auch in
        /// UhfPresetFreq übernommen und zurückgeschrieben.
        /// </summary>
        private void cb_ReadFreq_Click(object sender, EventArgs e)
        {
            // Nothing is read or changed when the file is absent; the user gets a message with the
            // path instead.
            if (!File.Exists(Program.pfad_pilot))
            {
                // Reports through the main form with a localized text followed by the path.
                _hf.MessageAusgabe(BMSAIT.Resources.localtext.HF_Message54 + ": " + Program.pfad_pilot);
                // Returns before Writeback, so a missing file changes nothing.
                return;
            }
            // Index 0 is channel 1, so felder[kanal - 1] picks a channel's box.
            TextBox[] felder = { tb_ChFreq01, tb_ChFreq02, tb_ChFreq03, tb_ChFreq04, tb_ChFreq05, tb_ChFreq06, tb_ChFreq07,
                tb_ChFreq08, tb_ChFreq09, tb_ChFreq10, tb_ChFreq11, tb_ChFreq12, tb_ChFreq13, tb_ChFreq14, tb_ChFreq15,
                tb_ChFreq16, tb_ChFreq17, tb_ChFreq18, tb_ChFreq19, tb_ChFreq20 };
            // The whole file is read at once and each line is handled on its own.
            foreach (string zeile in File.ReadAllLines(Program.pfad_pilot))
            {
                // Splits on every '=': "1=225000" gives two parts, "1=2=3" gives three and is
                // skipped, and a line without '=' gives one.
                string[] teile = zeile.Split('=');
                int kanal;
                // Channel numbers outside 1 to 20, such as 0 or 21, are skipped, so kanal - 1
                // stays inside felder.
                if (teile.Length == 2 && int.TryParse(teile[0].Trim(), out kanal) && kanal >= 1 && kanal <= 20)
                {
                    // The box shows the value in both sync modes. A later line with the same
                    // channel overwrites an earlier one.
                    felder[kanal - 1].Text = teile[1].Trim();
                    int frequenz;
                    // The record changes only with sync off and when the trimmed text is a whole
                    // number. "225.000" fills the box but leaves UhfPresetFreq as it was.
                    if (_lastFlightData != null && !rb_Sync_on.Checked && int.TryParse(felder[kanal - 1].Text, out frequenz))
                    {
                        // Channel 1 goes to index 0, channel 20 to index 19.
                        _lastFlightData.UhfPresetFreq[kanal - 1] = frequenz;
                    }
                }
            }
            // One Writeback after the loop sends all loaded presets together. It does nothing with
            // sync on, even if boxes were filled.
            Writeback();
        }

        /// <summary>
        /// RefuelDISC bit in lightBits.
        /// </summary>
        private void cb_lb1_RefuelDISC_CheckedChanged(object sender, EventArgs e)
        {
            // Same null and sync guard as the other light handlers.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_RefuelDISC.Checked)
                {
                    // Sets RefuelDISC without touching the other refuel flags.
                    _lastFlightData.lightBits |= (uint)LightBits.RefuelDISC;
                }
                else
                {
                    // Clears RefuelDISC only.
                    _lastFlightData.lightBits &= ~(uint)LightBits.RefuelDISC;
                }
                Writeback();
            }
        }

        /// <summary>
        /// RefuelAR bit in lightBits.
        /// </summary>
        private void cb_lb1_RefuelAR_CheckedChanged(object sender, EventArgs e)
        {
            // The three refuel boxes are independent; any combination can be set.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_RefuelAR.Checked)
                {
                    // Sets RefuelAR.
                    _lastFlightData.lightBits |= (uint)LightBits.RefuelAR;
                }
                else
                {
                    // Clears RefuelAR.
                    _lastFlightData.lightBits &= ~(uint)LightBits.RefuelAR;
                }
                Writeback();
            }
        }

        /// <summary>
        /// RefuelRDY bit in lightBits.
        /// </summary>
        private void cb_lb1_RefuelRDY_CheckedChanged(object sender, EventArgs e)
        {
            // Guard before the flag change, as in every handler.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_RefuelRDY.Checked)
                {
                    // Sets RefuelRDY.
                    _lastFlightData.lightBits |= (uint)LightBits.RefuelRDY;
                }
                else
                {
                    // Clears RefuelRDY.
                    _lastFlightData.lightBits &= ~(uint)LightBits.RefuelRDY;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AOAbelow bit in lightBits.
        /// </summary>
        private void cb_lb1_AOAbelow_CheckedChanged(object sender, EventArgs e)
        {
            // The three AOA indexer boxes are independent. Nothing here stops below, on and above
            // from being set together.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_AOAbelow.Checked)
                {
                    // Sets AOAbelow; AOAOn and AOAAbove stay.
                    _lastFlightData.lightBits |= (uint)LightBits.AOAbelow;
                }
                else
                {
                    // Clears AOAbelow only.
                    _lastFlightData.lightBits &= ~(uint)LightBits.AOAbelow;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AOAOn bit in lightBits.
        /// </summary>
        private void cb_lb1_AOAon_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_AOAon.Checked)
                {
                    // Sets AOAOn.
                    _lastFlightData.lightBits |= (uint)LightBits.AOAOn;
                }
                else
                {
                    // Clears AOAOn.
                    _lastFlightData.lightBits &= ~(uint)LightBits.AOAOn;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AOAAbove bit in lightBits.
        /// </summary>
        private void cb_lb1_AOAAbove_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard; AOAAbove is the only flag touched.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_AOAAbove.Checked)
                {
                    // Sets AOAAbove.
                    _lastFlightData.lightBits |= (uint)LightBits.AOAAbove;
                }
                else
                {
                    // Clears AOAAbove.
                    _lastFlightData.lightBits &= ~(uint)LightBits.AOAAbove;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Hook bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_Hook_CheckedChanged(object sender, EventArgs e)
        {
            // Caution panel box: one flag in lightBits.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_Hook.Checked)
                {
                    // Sets Hook.
                    _lastFlightData.lightBits |= (uint)LightBits.Hook;
                }
                else
                {
                    // Clears Hook.
                    _lastFlightData.lightBits &= ~(uint)LightBits.Hook;
                }
                Writeback();
            }
        }

        /// <summary>
        /// IFF bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_IFF_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing happens with sync on or before a record exists.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_IFF.Checked)
                {
                    // Sets the IFF light flag; the IFF code boxes are separate fields.
                    _lastFlightData.lightBits |= (uint)LightBits.IFF;
                }
                else
                {
                    // Clears the IFF flag.
                    _lastFlightData.lightBits &= ~(uint)LightBits.IFF;
                }
                Writeback();
            }
        }

        /// <summary>
        /// NWSFail bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_NWSFail_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_NWSFail.Checked)
                {
                    // Sets NWSFail.
                    _lastFlightData.lightBits |= (uint)LightBits.NWSFail;
                }
                else
                {
                    // Clears NWSFail.
                    _lastFlightData.lightBits &= ~(uint)LightBits.NWSFail;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Overheat bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_Overheat_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other caution boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_Overheat.Checked)
                {
                    // Sets Overheat.
                    _lastFlightData.lightBits |= (uint)LightBits.Overheat;
                }
                else
                {
                    // Clears Overheat.
                    _lastFlightData.lightBits &= ~(uint)LightBits.Overheat;
                }
                Writeback();
            }
        }

        /// <summary>
        /// EquipHot bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_EquipHot_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_EquipHot.Checked)
                {
                    // Sets EquipHot.
                    _lastFlightData.lightBits |= (uint)LightBits.EquipHot;
                }
                else
                {
                    // Clears EquipHot.
                    _lastFlightData.lightBits &= ~(uint)LightBits.EquipHot;
                }
                Writeback();
            }
        }

        /// <summary>
        /// CabinPress bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_CabinPRess_CheckedChanged(object sender, EventArgs e)
        {
            // The method name is spelled CabinPRess, but the code reads cb_lb1_CP_CabinPress.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_CabinPress.Checked)
                {
                    // Sets CabinPress.
                    _lastFlightData.lightBits |= (uint)LightBits.CabinPress;
                }
                else
                {
                    // Clears CabinPress.
                    _lastFlightData.lightBits &= ~(uint)LightBits.CabinPress;
                }
                Writeback();
            }
        }

        /// <summary>
        /// RadarAlt bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_RadarAlt_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_RadarAlt.Checked)
                {
                    // Sets the RadarAlt light flag; the RALT number box is a separate field.
                    _lastFlightData.lightBits |= (uint)LightBits.RadarAlt;
                }
                else
                {
                    // Clears RadarAlt.
                    _lastFlightData.lightBits &= ~(uint)LightBits.RadarAlt;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Avionics bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_Avionics_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other caution boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_Avionics.Checked)
                {
                    // Sets Avionics.
                    _lastFlightData.lightBits |= (uint)LightBits.Avionics;
                }
                else
                {
                    // Clears Avionics.
                    _lastFlightData.lightBits &= ~(uint)LightBits.Avionics;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ECM bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_ECM_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_ECM.Checked)
                {
                    // Sets the ECM light flag in lightBits, not ECMPwr or ECMFail in lightBits2.
                    _lastFlightData.lightBits |= (uint)LightBits.ECM;
                }
                else
                {
                    // Clears the ECM flag.
                    _lastFlightData.lightBits &= ~(uint)LightBits.ECM;
                }
                Writeback();
            }
        }

        /// <summary>
        /// LEFlaps bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_LEFlaps_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other caution boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_LEFlaps.Checked)
                {
                    // Sets LEFlaps.
                    _lastFlightData.lightBits |= (uint)LightBits.LEFlaps;
                }
                else
                {
                    // Clears LEFlaps.
                    _lastFlightData.lightBits &= ~(uint)LightBits.LEFlaps;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Gear handle light (GEARHANDLE) in lightBits2, the bit DCSDataReceiver sets for DCS.
        /// </summary>
        private void cb_lb2_GearHandle_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_GearHandle.Checked)
                {
                    // Sets GEARHANDLE; the gear-down flags in lightBits3 are untouched.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.GEARHANDLE;
                }
                else
                {
                    // Clears GEARHANDLE only.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.GEARHANDLE;
                }
                Writeback();
            }
        }

        /// <summary>
        /// SEC bit in lightBits2.
        /// </summary>
        private void cb_lb2_CP_SEC_CheckedChanged(object sender, EventArgs e)
        {
            // lightBits2 caution boxes follow the same pattern as the lightBits ones.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_SEC.Checked)
                {
                    // Sets SEC.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.SEC;
                }
                else
                {
                    // Clears SEC.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.SEC;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ANTI_SKID bit in lightBits2.
        /// </summary>
        private void cb_lb2_CP_Anti_Skid_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_Anti_Skid.Checked)
                {
                    // Sets ANTI_SKID.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.ANTI_SKID;
                }
                else
                {
                    // Clears ANTI_SKID.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.ANTI_SKID;
                }
                Writeback();
            }
        }

        /// <summary>
        /// FUEL_OIL_HOT bit in lightBits2.
        /// </summary>
        private void cb_lb2_CP_FUEL_OIL_HOT_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other caution boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_FUEL_OIL_HOT.Checked)
                {
                    // Sets FUEL_OIL_HOT.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.FUEL_OIL_HOT;
                }
                else
                {
                    // Clears FUEL_OIL_HOT.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.FUEL_OIL_HOT;
                }
                Writeback();
            }
        }

        /// <summary>
        /// BUC bit in lightBits2.
        /// </summary>
        private void cb_lb2_CP_BUC_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_BUC.Checked)
                {
                    // Sets BUC.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.BUC;
                }
                else
                {
                    // Clears BUC.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.BUC;
                }
                Writeback();
            }
        }

        /// <summary>
        /// SEAT_ARM bit in lightBits2.
        /// </summary>
        private void cb_lb2_CP_Seat_Arm_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other caution boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_Seat_Arm.Checked)
                {
                    // Sets SEAT_ARM.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.SEAT_ARM;
                }
                else
                {
                    // Clears SEAT_ARM.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.SEAT_ARM;
                }
                Writeback();
            }
        }

        /// <summary>
        /// OXY_LOW caution light in lightBits2. It is separate from the OXY_BROW light in lightBits.
        /// </summary>
        private void cb_lb2_CP_OXY_LOW_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_OXY_LOW.Checked)
                {
                    // Sets OXY_LOW in lightBits2.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.OXY_LOW;
                }
                else
                {
                    // Clears OXY_LOW only.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.OXY_LOW;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AuxPwr bit in lightBits2.
        /// </summary>
        private void cb_lb2_TWA_AuxPwr_CheckedChanged(object sender, EventArgs e)
        {
            // Threat warning aux boxes each own one lightBits2 flag.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWA_AuxPwr.Checked)
                {
                    // Sets AuxPwr.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.AuxPwr;
                }
                else
                {
                    // Clears AuxPwr.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.AuxPwr;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AuxLow bit in lightBits2.
        /// </summary>
        private void cb_lb2_TWA_AuxLow_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWA_AuxLow.Checked)
                {
                    // Sets AuxLow.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.AuxLow;
                }
                else
                {
                    // Clears AuxLow.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.AuxLow;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AuxAct bit in lightBits2.
        /// </summary>
        private void cb_lb2_TWA_AuxAct_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other aux boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWA_AuxAct.Checked)
                {
                    // Sets AuxAct.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.AuxAct;
                }
                else
                {
                    // Clears AuxAct.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.AuxAct;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady AuxSrch light in lightBits2. Its blink state is a separate bit in blinkBits.
        /// </summary>
        private void cb_lb2_TWA_AuxSrch_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWA_AuxSrch.Checked)
                {
                    // Sets the steady AuxSrch flag.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.AuxSrch;
                }
                else
                {
                    // Clears the steady flag; the blink flag stays.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.AuxSrch;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady Launch light in lightBits2. Its blink state is a separate bit in blinkBits.
        /// </summary>
        private void cb_lb2_TWP_Launch_CheckedChanged(object sender, EventArgs e)
        {
            // Threat warning prime boxes each own one lightBits2 flag.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWP_Launch.Checked)
                {
                    // Sets the steady Launch flag.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.Launch;
                }
                else
                {
                    // Clears the steady Launch flag only.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.Launch;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Handoff bit in lightBits2.
        /// </summary>
        private void cb_lb2_TWP_Handoff_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWP_Handoff.Checked)
                {
                    // Sets Handoff.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.Handoff;
                }
                else
                {
                    // Clears Handoff.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.Handoff;
                }
                Writeback();
            }
        }

        /// <summary>
        /// TgtSep bit in lightBits2.
        /// </summary>
        private void cb_lb2_TWP_TgtSep_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other prime boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWP_TgtSep.Checked)
                {
                    // Sets TgtSep.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.TgtSep;
                }
                else
                {
                    // Clears TgtSep.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.TgtSep;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady Unk light in lightBits2. Its blink state is a separate bit in blinkBits.
        /// </summary>
        private void cb_lb2_TWP_Unk_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWP_Unk.Checked)
                {
                    // Sets the steady Unk flag.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.Unk;
                }
                else
                {
                    // Clears the steady flag; blinkBits is untouched.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.Unk;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Naval bit in lightBits2.
        /// </summary>
        private void cb_lb2_TWP_Naval_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other prime boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWP_Naval.Checked)
                {
                    // Sets Naval.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.Naval;
                }
                else
                {
                    // Clears Naval.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.Naval;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady PriMode light in lightBits2. Its blink state is a separate bit in blinkBits.
        /// </summary>
        private void cb_lb2_TWP_PriMode_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TWP_PriMode.Checked)
                {
                    // Sets the steady PriMode flag.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.PriMode;
                }
                else
                {
                    // Clears the steady flag only.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.PriMode;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ECMFail bit in lightBits2.
        /// </summary>
        private void cb_lb2_ECMFail_CheckedChanged(object sender, EventArgs e)
        {
            // ECM fail and power are independent flags in lightBits2.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_ECMFail.Checked)
                {
                    // Sets ECMFail.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.ECMFail;
                }
                else
                {
                    // Clears ECMFail.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.ECMFail;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ECMPwr bit in lightBits2.
        /// </summary>
        private void cb_lb2_ECMPwr_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_ECMPwr.Checked)
                {
                    // Sets ECMPwr.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.ECMPwr;
                }
                else
                {
                    // Clears ECMPwr.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.ECMPwr;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Rdy bit in lightBits2.
        /// </summary>
        private void cb_lb2_CMDS_Rdy_CheckedChanged(object sender, EventArgs e)
        {
            // The CMDS boxes (Rdy, Degr, NoGo, Go) are independent; nothing here keeps Go and NoGo
            // exclusive.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CMDS_Rdy.Checked)
                {
                    // Sets Rdy.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.Rdy;
                }
                else
                {
                    // Clears Rdy.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.Rdy;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Degr bit in lightBits2.
        /// </summary>
        private void cb_lb2_CMDS_Degr_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CMDS_Degr.Checked)
                {
                    // Sets Degr.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.Degr;
                }
                else
                {
                    // Clears Degr.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.Degr;
                }
                Writeback();
            }
        }

        /// <summary>
        /// NoGo bit in lightBits2.
        /// </summary>
        private void cb_lb2_CMDS_NoGo_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other CMDS boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CMDS_NoGo.Checked)
                {
                    // Sets NoGo without clearing Go.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.NoGo;
                }
                else
                {
                    // Clears NoGo.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.NoGo;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Go bit in lightBits2.
        /// </summary>
        private void cb_lb2_CMDS_Go_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CMDS_Go.Checked)
                {
                    // Sets Go without clearing NoGo.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.Go;
                }
                else
                {
                    // Clears Go.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.Go;
                }
                Writeback();
            }
        }

        /// <summary>
        /// FlareLo bit in lightBits2.
        /// </summary>
        private void cb_lb2_CMDS_FlareLo_CheckedChanged(object sender, EventArgs e)
        {
            // Low-count flags only. The chaff and flare count boxes are separate fields and are
            // not changed here.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CMDS_FlareLo.Checked)
                {
                    // Sets FlareLo.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.FlareLo;
                }
                else
                {
                    // Clears FlareLo.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.FlareLo;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ChaffLo bit in lightBits2.
        /// </summary>
        private void cb_lb2_CMDS_ChaffLo_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CMDS_ChaffLo.Checked)
                {
                    // Sets ChaffLo.
                    _lastFlightData.lightBits2 |= (uint)LightBits2.ChaffLo;
                }
                else
                {
                    // Clears ChaffLo.
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.ChaffLo;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Inlet_Icing bit in lightBits3.
        /// </summary>
        private void cb_lb3_CP_Inlet_Icing_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other caution boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_CP_Inlet_Icing.Checked)
                {
                    // Sets Inlet_Icing.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.Inlet_Icing;
                }
                else
                {
                    // Clears Inlet_Icing.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.Inlet_Icing;
                }
                Writeback();
            }
        }

        /// <summary>
        /// The BIT test box writes the BITTest bit in lightBits3.
        /// </summary>
        private void cb_lb3_BITTest_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_BITTest.Checked)
                {
                    // Sets BITTest.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.BITTest;
                }
                else
                {
                    // Clears BITTest.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.BITTest;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Same ParkBrakeOn bit in lightBits3 as the parking brake box on the gear page; both boxes
        /// show one light.
        /// </summary>
        private void cb_lb3_ParkingBrake_CheckedChanged(object sender, EventArgs e)
        {
            // Edits the same flag as cb_lb3_GearParkBrakeOn; the other box keeps its check mark
            // until the next fill.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_ParkingBrake.Checked)
                {
                    // Sets ParkBrakeOn.
                    _lastFlightData.lightBits3 |= (uint)LightBits3.ParkBrakeOn;
                }
                else
                {
                    // Clears ParkBrakeOn, even if the gear page box set it.
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.ParkBrakeOn;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady middle marker in hsiBits. Its blink state is a separate bit in blinkBits.
        /// </summary>
        private void cb_HSI_MiddleMarker_CheckedChanged(object sender, EventArgs e)
        {
            // HSI and ADI boxes each own one hsiBits flag.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_MiddleMarker.Checked)
                {
                    // Sets the steady MiddleMarker flag.
                    _lastFlightData.hsiBits |= (uint)HsiBits.MiddleMarker;
                }
                else
                {
                    // Clears the steady flag; blinkBits is untouched.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.MiddleMarker;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady outer marker in hsiBits. Its blink state is a separate bit in blinkBits.
        /// </summary>
        private void cb_HSI_OuterMarker_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_OuterMarker.Checked)
                {
                    // Sets the steady OuterMarker flag.
                    _lastFlightData.hsiBits |= (uint)HsiBits.OuterMarker;
                }
                else
                {
                    // Clears the steady flag only.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.OuterMarker;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AOA_off bit in hsiBits.
        /// </summary>
        private void cb_HSI_AOA_off_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other HSI boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_AOA_off.Checked)
                {
                    // Sets AOA_off.
                    _lastFlightData.hsiBits |= (uint)HsiBits.AOA_off;
                }
                else
                {
                    // Clears AOA_off.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.AOA_off;
                }
                Writeback();
            }
        }

        /// <summary>
        /// VVI_off bit in hsiBits.
        /// </summary>
        private void cb_HSI_VVI_off_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_VVI_off.Checked)
                {
                    // Sets VVI_off.
                    _lastFlightData.hsiBits |= (uint)HsiBits.VVI_off;
                }
                else
                {
                    // Clears VVI_off.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.VVI_off;
                }
                Writeback();
            }
        }

        /// <summary>
        /// BUP_ADI_off bit in hsiBits.
        /// </summary>
        private void cb_HSI_BUP_ADI_off_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other HSI boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_BUP_ADI_off.Checked)
                {
                    // Sets BUP_ADI_off.
                    _lastFlightData.hsiBits |= (uint)HsiBits.BUP_ADI_off;
                }
                else
                {
                    // Clears BUP_ADI_off.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.BUP_ADI_off;
                }
                Writeback();
            }
        }

        /// <summary>
        /// HSI_off bit in hsiBits.
        /// </summary>
        private void cb_HSI_HSI_off_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_HSI_off.Checked)
                {
                    // Sets HSI_off.
                    _lastFlightData.hsiBits |= (uint)HsiBits.HSI_off;
                }
                else
                {
                    // Clears HSI_off.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.HSI_off;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ADI_LOC bit in hsiBits.
        /// </summary>
        private void cb_HSI_ADI_LOC_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other HSI boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_ADI_LOC.Checked)
                {
                    // Sets ADI_LOC.
                    _lastFlightData.hsiBits |= (uint)HsiBits.ADI_LOC;
                }
                else
                {
                    // Clears ADI_LOC.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.ADI_LOC;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ADI_GS bit in hsiBits.
        /// </summary>
        private void cb_HSI_ADI_GS_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_ADI_GS.Checked)
                {
                    // Sets ADI_GS.
                    _lastFlightData.hsiBits |= (uint)HsiBits.ADI_GS;
                }
                else
                {
                    // Clears ADI_GS.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.ADI_GS;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ADIAux bit in hsiBits.
        /// </summary>
        private void cb_HSI_ADIAux_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other HSI boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_ADIAux.Checked)
                {
                    // Sets ADIAux.
                    _lastFlightData.hsiBits |= (uint)HsiBits.ADIAux;
                }
                else
                {
                    // Clears ADIAux.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.ADIAux;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ADIOff bit in hsiBits.
        /// </summary>
        private void cb_HSI_ADIOff_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_ADIOff.Checked)
                {
                    // Sets ADIOff.
                    _lastFlightData.hsiBits |= (uint)HsiBits.ADIOff;
                }
                else
                {
                    // Clears ADIOff.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.ADIOff;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Init bit in hsiBits.
        /// </summary>
        private void cb_HSI_Init_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other HSI boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_Init.Checked)
                {
                    // Sets Init.
                    _lastFlightData.hsiBits |= (uint)HsiBits.Init;
                }
                else
                {
                    // Clears Init.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.Init;
                }
                Writeback();
            }
        }

        /// <summary>
        /// CourseWarning bit in hsiBits.
        /// </summary>
        private void cb_HSI_CourseWarning_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_CourseWarning.Checked)
                {
                    // Sets CourseWarning.
                    _lastFlightData.hsiBits |= (uint)HsiBits.CourseWarning;
                }
                else
                {
                    // Clears CourseWarning.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.CourseWarning;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ILSWarning bit in hsiBits.
        /// </summary>
        private void cb_HSI_ILSWarning_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other HSI boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_ILSWarning.Checked)
                {
                    // Sets ILSWarning.
                    _lastFlightData.hsiBits |= (uint)HsiBits.ILSWarning;
                }
                else
                {
                    // Clears ILSWarning.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.ILSWarning;
                }
                Writeback();
            }
        }

        /// <summary>
        /// FromTrue bit in hsiBits. It is independent of ToTrue, so both flags can be set.
        /// </summary>
        private void cb_HSI_FromTrue_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_FromTrue.Checked)
                {
                    // Sets FromTrue without clearing ToTrue.
                    _lastFlightData.hsiBits |= (uint)HsiBits.FromTrue;
                }
                else
                {
                    // Clears FromTrue only.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.FromTrue;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ToTrue bit in hsiBits.
        /// </summary>
        private void cb_HSIToTrue_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other HSI boxes; ToTrue is independent of FromTrue.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSIToTrue.Checked)
                {
                    // Sets ToTrue without clearing FromTrue.
                    _lastFlightData.hsiBits |= (uint)HsiBits.ToTrue;
                }
                else
                {
                    // Clears ToTrue only.
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.ToTrue;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink bit for AuxSrch only. It does not set the steady light in lightBits2.
        /// </summary>
        private void cb_blink_TWA_AuxSrch_CheckedChanged(object sender, EventArgs e)
        {
            // Blink boxes edit blinkBits only.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_blink_TWA_AuxSrch.Checked)
                {
                    // Sets BlinkBits.AuxSrch.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.AuxSrch;
                }
                else
                {
                    // Clears the blink flag.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.AuxSrch;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink bit for the middle marker only. It does not set the steady bit in hsiBits.
        /// </summary>
        private void cb_blink_HSI_MiddleMarker_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_blink_HSI_MiddleMarker.Checked)
                {
                    // Sets BlinkBits.MiddleMarker.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.MiddleMarker;
                }
                else
                {
                    // Clears the blink flag only.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.MiddleMarker;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink bit for the outer marker only. It does not set the steady bit in hsiBits.
        /// </summary>
        private void cb_blink_HSI_OuterMarker_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other blink boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_blink_HSI_OuterMarker.Checked)
                {
                    // Sets BlinkBits.OuterMarker.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.OuterMarker;
                }
                else
                {
                    // Clears the blink flag only.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.OuterMarker;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink bit for Unk only. It does not set the steady light in lightBits2.
        /// </summary>
        private void cb_Blink_TWP_Unk_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_TWP_Unk.Checked)
                {
                    // Sets BlinkBits.Unk.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.Unk;
                }
                else
                {
                    // Clears the blink flag only.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.Unk;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink bit for PriMode only. It does not set the steady light in lightBits2.
        /// </summary>
        private void cb_Blink_TWP_Pri_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other blink boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_TWP_Pri.Checked)
                {
                    // Sets BlinkBits.PriMode.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.PriMode;
                }
                else
                {
                    // Clears the blink flag only.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.PriMode;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink bit for Launch only. It does not set the steady light in lightBits2.
        /// </summary>
        private void cb_Blink_TWP_Launch_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_TWP_Launch.Checked)
                {
                    // Sets BlinkBits.Launch.
                    _lastFlightData.blinkBits |= (uint)BlinkBits.Launch;
                }
                else
                {
                    // Clears the blink flag only.
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.Launch;
                }
                Writeback();
            }
        }

        /// <summary>
        /// JFSOn bit in powerBits. It is separate from the JFS light in lightBits2.
        /// </summary>
        private void cb_fd2pb_JFSOn_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other flag boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2pb_JFSOn.Checked)
                {
                    // Sets PowerBits.JFSOn; the bus flags in the same word stay.
                    _lastFlightData.powerBits |= (uint)PowerBits.JFSOn;
                }
                else
                {
                    // Clears JFSOn only.
                    _lastFlightData.powerBits &= ~(uint)PowerBits.JFSOn;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Same AutoPilotOn bit in lightBits as the autopilot box on the first page.
        /// </summary>
        private void cb_lb_AutoPilotOn_CheckedChanged(object sender, EventArgs e)
        {
            // The branch follows this box only.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb_AutoPilotOn.Checked)
                {
                    // Sets AutoPilotOn in lightBits.
                    _lastFlightData.lightBits |= (uint)LightBits.AutoPilotOn;
                }
                else
                {
                    // Clears AutoPilotOn, even if the first-page box set it.
                    _lastFlightData.lightBits &= ~(uint)LightBits.AutoPilotOn;
                }
                Writeback();
            }
        }

        /// <summary>
        /// The NUCLEAR light has no bit in the light words of the shared memory (lbX), so ticking the
        /// box changes no flight data and writes nothing back.
        /// </summary>
        private void cb_lbX_CP_Nuclear_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The EEC light has no bit in the light words of the shared memory (lbX), so ticking the
        /// box changes no flight data and writes nothing back.
        /// </summary>
        private void cb_lbX_CP_EEC_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ECM program 1 is ecmBits[0]. Each segment box owns one bit, as DCSDataReceiver sets them
        /// for a row: F 0x40, S 0x08, A 0x10, T 0x20. The other bits of the word keep their state.
        /// </summary>
        private void cb_fd2_ECMBit1_F_CheckedChanged(object sender, EventArgs e)
        {
            // Same null and sync guard as the light boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit1_F.Checked)
                {
                    // Adds only 0x40: if ecmBits[0] were 0x18, it would become 0x58.
                    _lastFlightData.ecmBits[0] |= 0x40;
                }
                else
                {
                    // The u suffix keeps the complement unsigned, so ~0x40u clears only 0x40. If
                    // ecmBits[0] were 0x58, it would become 0x18.
                    _lastFlightData.ecmBits[0] &= ~0x40u;
                }
                // Writes the record with the whole ecmBits array.
                Writeback();
            }
        }

        /// <summary>
        /// Segment S of ECM program 1: bit 0x08 of ecmBits[0].
        /// </summary>
        private void cb_fd2_ECMBit1_S_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit1_S.Checked)
                {
                    // Adds 0x08 to program 1's word.
                    _lastFlightData.ecmBits[0] |= 0x08;
                }
                else
                {
                    // Clears only 0x08 in program 1's word.
                    _lastFlightData.ecmBits[0] &= ~0x08u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment A of ECM program 1: bit 0x10 of ecmBits[0].
        /// </summary>
        private void cb_fd2_ECMBit1_A_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other ECM boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit1_A.Checked)
                {
                    // Adds 0x10 to program 1's word.
                    _lastFlightData.ecmBits[0] |= 0x10;
                }
                else
                {
                    // Clears only 0x10.
                    _lastFlightData.ecmBits[0] &= ~0x10u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment T of ECM program 1: bit 0x20 of ecmBits[0].
        /// </summary>
        private void cb_fd2_ECMBit1_T_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit1_T.Checked)
                {
                    // Adds 0x20 to program 1's word.
                    _lastFlightData.ecmBits[0] |= 0x20;
                }
                else
                {
                    // Clears only 0x20.
                    _lastFlightData.ecmBits[0] &= ~0x20u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ECM program 2 is ecmBits[1]. Each segment box owns one bit, as DCSDataReceiver sets them
        /// for a row: F 0x40, S 0x08, A 0x10, T 0x20. The other bits of the word keep their state.
        /// </summary>
        private void cb_fd2_ECMBit2_F_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard; index 1 is program 2.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit2_F.Checked)
                {
                    // Adds 0x40 to program 2's word.
                    _lastFlightData.ecmBits[1] |= 0x40;
                }
                else
                {
                    // Clears only 0x40 in ecmBits[1].
                    _lastFlightData.ecmBits[1] &= ~0x40u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment S of ECM program 2: bit 0x08 of ecmBits[1].
        /// </summary>
        private void cb_fd2_ECMBit2_S_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit2_S.Checked)
                {
                    // Adds 0x08 to program 2's word.
                    _lastFlightData.ecmBits[1] |= 0x08;
                }
                else
                {
                    // Clears only 0x08 in ecmBits[1].
                    _lastFlightData.ecmBits[1] &= ~0x08u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment A of ECM program 2: bit 0x10 of ecmBits[1].
        /// </summary>
        private void cb_fd2_ECMBit2_A_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other ECM boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit2_A.Checked)
                {
                    // Adds 0x10 to program 2's word.
                    _lastFlightData.ecmBits[1] |= 0x10;
                }
                else
                {
                    // Clears only 0x10 in ecmBits[1].
                    _lastFlightData.ecmBits[1] &= ~0x10u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment T of ECM program 2: bit 0x20 of ecmBits[1].
        /// </summary>
        private void cb_fd2_ECMBit2_T_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit2_T.Checked)
                {
                    // Adds 0x20 to program 2's word.
                    _lastFlightData.ecmBits[1] |= 0x20;
                }
                else
                {
                    // Clears only 0x20 in ecmBits[1].
                    _lastFlightData.ecmBits[1] &= ~0x20u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ECM program 3 is ecmBits[2]. Each segment box owns one bit, as DCSDataReceiver sets them
        /// for a row: F 0x40, S 0x08, A 0x10, T 0x20. The other bits of the word keep their state.
        /// </summary>
        private void cb_fd2_ECMBit3_F_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard; index 2 is program 3.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit3_F.Checked)
                {
                    // Adds 0x40 to program 3's word.
                    _lastFlightData.ecmBits[2] |= 0x40;
                }
                else
                {
                    // Clears only 0x40 in ecmBits[2].
                    _lastFlightData.ecmBits[2] &= ~0x40u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment S of ECM program 3: bit 0x08 of ecmBits[2].
        /// </summary>
        private void cb_fd2_ECMBit3_S_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit3_S.Checked)
                {
                    // Adds 0x08 to program 3's word.
                    _lastFlightData.ecmBits[2] |= 0x08;
                }
                else
                {
                    // Clears only 0x08 in ecmBits[2].
                    _lastFlightData.ecmBits[2] &= ~0x08u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment A of ECM program 3: bit 0x10 of ecmBits[2].
        /// </summary>
        private void cb_fd2_ECMBit3_A_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other ECM boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit3_A.Checked)
                {
                    // Adds 0x10 to program 3's word.
                    _lastFlightData.ecmBits[2] |= 0x10;
                }
                else
                {
                    // Clears only 0x10 in ecmBits[2].
                    _lastFlightData.ecmBits[2] &= ~0x10u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment T of ECM program 3: bit 0x20 of ecmBits[2].
        /// </summary>
        private void cb_fd2_ECMBit3_T_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit3_T.Checked)
                {
                    // Adds 0x20 to program 3's word.
                    _lastFlightData.ecmBits[2] |= 0x20;
                }
                else
                {
                    // Clears only 0x20 in ecmBits[2].
                    _lastFlightData.ecmBits[2] &= ~0x20u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ECM program 4 is ecmBits[3]. Each segment box owns one bit, as DCSDataReceiver sets them
        /// for a row: F 0x40, S 0x08, A 0x10, T 0x20. The other bits of the word keep their state.
        /// </summary>
        private void cb_fd2_ECMBit4_F_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard; index 3 is program 4.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit4_F.Checked)
                {
                    // Adds 0x40 to program 4's word.
                    _lastFlightData.ecmBits[3] |= 0x40;
                }
                else
                {
                    // Clears only 0x40 in ecmBits[3].
                    _lastFlightData.ecmBits[3] &= ~0x40u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment S of ECM program 4: bit 0x08 of ecmBits[3].
        /// </summary>
        private void cb_fd2_ECMBit4_S_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit4_S.Checked)
                {
                    // Adds 0x08 to program 4's word.
                    _lastFlightData.ecmBits[3] |= 0x08;
                }
                else
                {
                    // Clears only 0x08 in ecmBits[3].
                    _lastFlightData.ecmBits[3] &= ~0x08u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment A of ECM program 4: bit 0x10 of ecmBits[3].
        /// </summary>
        private void cb_fd2_ECMBit4_A_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other ECM boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit4_A.Checked)
                {
                    // Adds 0x10 to program 4's word.
                    _lastFlightData.ecmBits[3] |= 0x10;
                }
                else
                {
                    // Clears only 0x10 in ecmBits[3].
                    _lastFlightData.ecmBits[3] &= ~0x10u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment T of ECM program 4: bit 0x20 of ecmBits[3].
        /// </summary>
        private void cb_fd2_ECMBit4_T_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit4_T.Checked)
                {
                    // Adds 0x20 to program 4's word.
                    _lastFlightData.ecmBits[3] |= 0x20;
                }
                else
                {
                    // Clears only 0x20 in ecmBits[3].
                    _lastFlightData.ecmBits[3] &= ~0x20u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ECM program 5 is ecmBits[4]. Each segment box owns one bit, as DCSDataReceiver sets them
        /// for a row: F 0x40, S 0x08, A 0x10, T 0x20. The other bits of the word keep their state.
        /// </summary>
        private void cb_fd2_ECMBit5_F_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard; index 4 is program 5.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit5_F.Checked)
                {
                    // Adds 0x40 to program 5's word.
                    _lastFlightData.ecmBits[4] |= 0x40;
                }
                else
                {
                    // Clears only 0x40 in ecmBits[4].
                    _lastFlightData.ecmBits[4] &= ~0x40u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment S of ECM program 5: bit 0x08 of ecmBits[4].
        /// </summary>
        private void cb_fd2_ECMBit5_S_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit5_S.Checked)
                {
                    // Adds 0x08 to program 5's word.
                    _lastFlightData.ecmBits[4] |= 0x08;
                }
                else
                {
                    // Clears only 0x08 in ecmBits[4].
                    _lastFlightData.ecmBits[4] &= ~0x08u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment A of ECM program 5: bit 0x10 of ecmBits[4].
        /// </summary>
        private void cb_fd2_ECMBit5_A_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other ECM boxes.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit5_A.Checked)
                {
                    // Adds 0x10 to program 5's word.
                    _lastFlightData.ecmBits[4] |= 0x10;
                }
                else
                {
                    // Clears only 0x10 in ecmBits[4].
                    _lastFlightData.ecmBits[4] &= ~0x10u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Segment T of ECM program 5: bit 0x20 of ecmBits[4].
        /// </summary>
        private void cb_fd2_ECMBit5_T_CheckedChanged(object sender, EventArgs e)
        {
            // Box state picks set or clear.
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_fd2_ECMBit5_T.Checked)
                {
                    // Adds 0x20 to program 5's word.
                    _lastFlightData.ecmBits[4] |= 0x20;
                }
                else
                {
                    // Clears only 0x20 in ecmBits[4].
                    _lastFlightData.ecmBits[4] &= ~0x20u;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Edits the altimeter calibration (AltCalReading), parsed as an int like the other whole-
        /// number fields.
        /// </summary>
        private void tb_fd1_AltCal_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button press opens a modal input box showing the current text; this
            // happens in both sync modes.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_AltCal.Text);
            // ShowDialog blocks until the input box closes, so uebergabe is read only after it has
            // been set.
            frmInputBox.ShowDialog();
            // The box shows the returned text even with sync on; the record is then left alone,
            // and the next fill replaces the text.
            tb_fd1_AltCal.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // int.TryParse rejects a decimal point, so "2992.5" leaves AltCalReading
                    // unchanged and nothing is written.
                    if (int.TryParse(tb_fd1_AltCal.Text, out result))
                    {
                        _lastFlightData.AltCalReading = result;
                        // Writeback sits inside the parse branch: unlike the Enter handlers, a
                        // failed parse here writes nothing.
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the radar altitude RALT.
        /// </summary>
        private void tb_fd1_RALT_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern as the altimeter box.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_RALT.Text);
            frmInputBox.ShowDialog();
            // The returned text is shown whether or not it parses.
            tb_fd1_RALT.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // RALT takes a float in the current culture.
                    if (float.TryParse(tb_fd1_RALT.Text, out result))
                    {
                        _lastFlightData.RALT = result;
                        // Written only after a successful parse.
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes cabinAlt.
        /// </summary>
        private void tb_fd1_CabinAlt_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_CabinAlt.Text);
            frmInputBox.ShowDialog();
            // A cancelled input box returns the old text, which then parses back to about the
            // value already stored.
            tb_fd1_CabinAlt.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse leaves cabinAlt and writes nothing.
                    if (float.TryParse(tb_fd1_CabinAlt.Text, out result))
                    {
                        _lastFlightData.cabinAlt = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the barometric altitude aauz. The read-only box beside it shows the same value in
        /// whole feet.
        /// </summary>
        private void tb_fd1_AAUZ_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern; this handler also keeps the rounded box beside it in step.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_AAUZ.Text);
            frmInputBox.ShowDialog();
            tb_fd1_AAUZ.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // Nothing changes in either box's value or the record unless the text parses.
                    if (float.TryParse(tb_fd1_AAUZ.Text, out result))
                    {
                        _lastFlightData.aauz = result;
                        // The rounded box is updated here by hand, since no DatenAnzeigen runs
                        // after an edit.
                        tb_fdx_AAUZs.Text = result.ToString("0");
                        // Written after both boxes are updated.
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes RightGearPos. Each gear leg has its own box.
        /// </summary>
        private void tb_fd1_RightGearPos_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-press path for RightGearPos. The Enter path in the KeyDown handler also writes
            // on a failed parse; this one does not.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_RightGearPos.Text);
            frmInputBox.ShowDialog();
            tb_fd1_RightGearPos.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps RightGearPos and writes nothing.
                    if (float.TryParse(tb_fd1_RightGearPos.Text, out result))
                    {
                        _lastFlightData.RightGearPos = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes LeftGearPos only.
        /// </summary>
        private void tb_fd1_LeftGearPos_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern for the left leg.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_LeftGearPos.Text);
            frmInputBox.ShowDialog();
            tb_fd1_LeftGearPos.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps LeftGearPos.
                    if (float.TryParse(tb_fd1_LeftGearPos.Text, out result))
                    {
                        _lastFlightData.LeftGearPos = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes NoseGearPos only.
        /// </summary>
        private void tb_fd1_NoseGearPos_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern for the nose leg.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_NoseGearPos.Text);
            frmInputBox.ShowDialog();
            tb_fd1_NoseGearPos.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps NoseGearPos.
                    if (float.TryParse(tb_fd1_NoseGearPos.Text, out result))
                    {
                        _lastFlightData.NoseGearPos = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes gearPos. The three leg positions are not derived from it.
        /// </summary>
        private void tb_fd1_Gear_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern for gearPos.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Gear.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Gear.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps gearPos and writes nothing.
                    if (float.TryParse(tb_fd1_Gear.Text, out result))
                    {
                        _lastFlightData.gearPos = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the main power switch position MainPower as an int.
        /// </summary>
        private void tb_fd1_Elec_MainPower_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Elec_MainPower.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Elec_MainPower.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only; "1.0" fails and MainPower is kept.
                    if (int.TryParse(tb_fd1_Elec_MainPower.Text, out result))
                    {
                        _lastFlightData.MainPower = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes speedBrake.
        /// </summary>
        private void tb_fd1_Speedbrake_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_Speedbrake.Text);
            frmInputBox.ShowDialog();
            tb_fd1_Speedbrake.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps speedBrake.
                    if (float.TryParse(tb_fd1_Speedbrake.Text, out result))
                    {
                        _lastFlightData.speedBrake = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the AUX TACAN channel AUXTChan as an int.
        /// </summary>
        private void tb_fd1_AUXTacan_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_AUXTacan.Text);
            frmInputBox.ShowDialog();
            tb_fd1_AUXTacan.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only; the text is not checked for a channel range.
                    if (int.TryParse(tb_fd1_AUXTacan.Text, out result))
                    {
                        _lastFlightData.AUXTChan = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the UFC TACAN channel UFCTChan as an int.
        /// </summary>
        private void tb_fd1_UFCTacan_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_UFCTacan.Text);
            frmInputBox.ShowDialog();
            tb_fd1_UFCTacan.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only, with no range check.
                    if (int.TryParse(tb_fd1_UFCTacan.Text, out result))
                    {
                        _lastFlightData.UFCTChan = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes airbaseY only.
        /// </summary>
        private void tb_fd1_AirbaseY_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_AirbaseY.Text);
            frmInputBox.ShowDialog();
            tb_fd1_AirbaseY.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps airbaseY; airbaseX is never touched here.
                    if (float.TryParse(tb_fd1_AirbaseY.Text, out result))
                    {
                        _lastFlightData.airbaseY = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes airbaseX only.
        /// </summary>
        private void tb_fd1_AirbaseX_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_AirbaseX.Text);
            frmInputBox.ShowDialog();
            tb_fd1_AirbaseX.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps airbaseX.
                    if (float.TryParse(tb_fd1_AirbaseX.Text, out result))
                    {
                        _lastFlightData.airbaseX = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes localizerCourse.
        /// </summary>
        private void tb_fd1_LocalizerCourse_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_LocalizerCourse.Text);
            frmInputBox.ShowDialog();
            tb_fd1_LocalizerCourse.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps localizerCourse.
                    if (float.TryParse(tb_fd1_LocalizerCourse.Text, out result))
                    {
                        _lastFlightData.localizerCourse = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// The half deviation box writes halfDeviationLimit. It is not derived from deviationLimit.
        /// </summary>
        private void tb_fd1_HafDevLimit_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_HafDevLimit.Text);
            frmInputBox.ShowDialog();
            tb_fd1_HafDevLimit.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps halfDeviationLimit.
                    if (float.TryParse(tb_fd1_HafDevLimit.Text, out result))
                    {
                        _lastFlightData.halfDeviationLimit = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes deviationLimit only.
        /// </summary>
        private void tb_fd1_DeviationLimit_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_DeviationLimit.Text);
            frmInputBox.ShowDialog();
            tb_fd1_DeviationLimit.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps deviationLimit; halfDeviationLimit stays as it is.
                    if (float.TryParse(tb_fd1_DeviationLimit.Text, out result))
                    {
                        _lastFlightData.deviationLimit = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes desiredHeading.
        /// </summary>
        private void tb_fd1_DesiredHeading_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_DesiredHeading.Text);
            frmInputBox.ShowDialog();
            tb_fd1_DesiredHeading.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // The value is not wrapped to a heading range; 370 is stored as typed.
                    if (float.TryParse(tb_fd1_DesiredHeading.Text, out result))
                    {
                        _lastFlightData.desiredHeading = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes currentHeading.
        /// </summary>
        private void tb_fd1_CurrentHeading_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_CurrentHeading.Text);
            frmInputBox.ShowDialog();
            tb_fd1_CurrentHeading.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps currentHeading.
                    if (float.TryParse(tb_fd1_CurrentHeading.Text, out result))
                    {
                        _lastFlightData.currentHeading = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes bearingToBeacon.
        /// </summary>
        private void tb_fd1_BearingToBeacon_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_BearingToBeacon.Text);
            frmInputBox.ShowDialog();
            tb_fd1_BearingToBeacon.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps bearingToBeacon.
                    if (float.TryParse(tb_fd1_BearingToBeacon.Text, out result))
                    {
                        _lastFlightData.bearingToBeacon = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes distanceToBeacon. The box also commits on Enter.
        /// </summary>
        private void tb_fd1_distanceBeacon_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-press path; a failed parse writes nothing, while the Enter path further down
            // still writes.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_distanceBeacon.Text);
            frmInputBox.ShowDialog();
            tb_fd1_distanceBeacon.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps distanceToBeacon.
                    if (float.TryParse(tb_fd1_distanceBeacon.Text, out result))
                    {
                        _lastFlightData.distanceToBeacon = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes desiredCourse. The box also commits on Enter.
        /// </summary>
        private void tb_fd1_desiredCourse_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-press path for desiredCourse.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_desiredCourse.Text);
            frmInputBox.ShowDialog();
            tb_fd1_desiredCourse.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps desiredCourse and writes nothing.
                    if (float.TryParse(tb_fd1_desiredCourse.Text, out result))
                    {
                        _lastFlightData.desiredCourse = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes courseDeviation. The box also commits on Enter.
        /// </summary>
        private void tb_fd1_courseDeviation_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-press path for courseDeviation.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_courseDeviation.Text);
            frmInputBox.ShowDialog();
            tb_fd1_courseDeviation.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps courseDeviation.
                    if (float.TryParse(tb_fd1_courseDeviation.Text, out result))
                    {
                        _lastFlightData.courseDeviation = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes totalStates as an int.
        /// </summary>
        private void tb_fd1_totalStates_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_totalStates.Text);
            frmInputBox.ShowDialog();
            tb_fd1_totalStates.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only; "2.5" fails.
                    if (int.TryParse(tb_fd1_totalStates.Text, out result))
                    {
                        _lastFlightData.totalStates = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes headingState as an int.
        /// </summary>
        private void tb_fd1_headingState_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_headingState.Text);
            frmInputBox.ShowDialog();
            tb_fd1_headingState.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_fd1_headingState.Text, out result))
                    {
                        _lastFlightData.headingState = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes courseState as an int.
        /// </summary>
        private void tb_fd1_courseState_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_courseState.Text);
            frmInputBox.ShowDialog();
            tb_fd1_courseState.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_fd1_courseState.Text, out result))
                    {
                        _lastFlightData.courseState = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the vertical ILS bar AdiIlsVerPos.
        /// </summary>
        private void tb_fd1_AdiILsVerPos_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_AdiILsVerPos.Text);
            frmInputBox.ShowDialog();
            tb_fd1_AdiILsVerPos.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps AdiIlsVerPos.
                    if (float.TryParse(tb_fd1_AdiILsVerPos.Text, out result))
                    {
                        _lastFlightData.AdiIlsVerPos = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the horizontal ILS bar AdiIlsHorPos.
        /// </summary>
        private void tb_fd1_ADIILSHorPos_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd1_ADIILSHorPos.Text);
            frmInputBox.ShowDialog();
            tb_fd1_ADIILSHorPos.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A failed parse keeps AdiIlsHorPos.
                    if (float.TryParse(tb_fd1_ADIILSHorPos.Text, out result))
                    {
                        _lastFlightData.AdiIlsHorPos = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 20 is UhfPresetFreq[19]. Like the backup radio frequency it is a whole number,
        /// for example 251000; "251.000" fails and nothing is written.
        /// </summary>
        private void tb_ChFreq20_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern as the other preset boxes.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq20.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq20.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // The parse happens after the text is shown, so a rejected value stays visible
                    // while the record keeps the old one.
                    if (int.TryParse(tb_ChFreq20.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[19] = result;
                        // Writes only on a successful parse.
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 19: UhfPresetFreq[18], parsed as an int.
        /// </summary>
        private void tb_ChFreq19_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 19 writes index 18.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq19.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq19.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq19.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[18] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 18: UhfPresetFreq[17], parsed as an int.
        /// </summary>
        private void tb_ChFreq18_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 18 writes index 17.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq18.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq18.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq18.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[17] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 17: UhfPresetFreq[16], parsed as an int.
        /// </summary>
        private void tb_ChFreq17_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 17 writes index 16.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq17.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq17.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq17.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[16] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 16: UhfPresetFreq[15], parsed as an int.
        /// </summary>
        private void tb_ChFreq16_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 16 writes index 15.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq16.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq16.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq16.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[15] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 15: UhfPresetFreq[14], parsed as an int.
        /// </summary>
        private void tb_ChFreq15_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 15 writes index 14.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq15.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq15.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq15.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[14] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 14: UhfPresetFreq[13], parsed as an int.
        /// </summary>
        private void tb_ChFreq14_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 14 writes index 13.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq14.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq14.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq14.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[13] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 13: UhfPresetFreq[12], parsed as an int.
        /// </summary>
        private void tb_ChFreq13_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 13 writes index 12.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq13.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq13.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq13.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[12] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 12: UhfPresetFreq[11], parsed as an int.
        /// </summary>
        private void tb_ChFreq12_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 12 writes index 11.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq12.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq12.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq12.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[11] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 11: UhfPresetFreq[10], parsed as an int.
        /// </summary>
        private void tb_ChFreq11_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 11 writes index 10.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq11.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq11.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq11.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[10] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 10: UhfPresetFreq[9], parsed as an int.
        /// </summary>
        private void tb_ChFreq10_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 10 writes index 9.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq10.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq10.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq10.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[9] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 9: UhfPresetFreq[8], parsed as an int.
        /// </summary>
        private void tb_ChFreq09_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 09 writes index 8.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq09.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq09.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq09.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[8] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 8: UhfPresetFreq[7], parsed as an int.
        /// </summary>
        private void tb_ChFreq08_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 08 writes index 7.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq08.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq08.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq08.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[7] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 7: UhfPresetFreq[6], parsed as an int.
        /// </summary>
        private void tb_ChFreq07_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 07 writes index 6.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq07.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq07.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq07.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[6] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 6: UhfPresetFreq[5], parsed as an int.
        /// </summary>
        private void tb_ChFreq06_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 06 writes index 5.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq06.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq06.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq06.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[5] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 5: UhfPresetFreq[4], parsed as an int.
        /// </summary>
        private void tb_ChFreq05_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 05 writes index 4.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq05.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq05.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq05.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[4] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 4: UhfPresetFreq[3], parsed as an int.
        /// </summary>
        private void tb_ChFreq04_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 04 writes index 3.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq04.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq04.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq04.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[3] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 3: UhfPresetFreq[2], parsed as an int.
        /// </summary>
        private void tb_ChFreq03_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 03 writes index 2.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq03.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq03.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq03.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[2] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 2: UhfPresetFreq[1], parsed as an int.
        /// </summary>
        private void tb_ChFreq02_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 02 writes index 1.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq02.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq02.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_ChFreq02.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[1] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// UHF preset 1: UhfPresetFreq[0], parsed as an int.
        /// </summary>
        private void tb_ChFreq01_MouseDown(object sender, MouseEventArgs e)
        {
            // Box 01 writes index 0.
            frmInputBox frmInputBox = new frmInputBox(this, tb_ChFreq01.Text);
            frmInputBox.ShowDialog();
            tb_ChFreq01.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only; the same values cb_ReadFreq_Click loads from the file.
                    if (int.TryParse(tb_ChFreq01.Text, out result))
                    {
                        _lastFlightData.UhfPresetFreq[0] = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the mode 2 code iffTransponderActiveCode2, parsed as a short.
        /// </summary>
        private void tb_IFF_Mode2_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_IFF_Mode2.Text);
            frmInputBox.ShowDialog();
            tb_IFF_Mode2.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    short result;
                    // short.TryParse accepts -32768 to 32767; "40000" fails and the code is kept.
                    if (short.TryParse(tb_IFF_Mode2.Text, out result))
                    {
                        _lastFlightData.iffTransponderActiveCode2 = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// The mode 1 code is held in a char as a number (DCSDataReceiver stores the digit value
        /// there). The box shows and takes that number, not a character.
        /// </summary>
        private void tb_IFF_Mode1_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_IFF_Mode1.Text);
            frmInputBox.ShowDialog();
            tb_IFF_Mode1.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    ushort result;
                    // ushort.TryParse accepts 0 to 65535, the full range of a char, so the cast
                    // below cannot overflow.
                    if (ushort.TryParse(tb_IFF_Mode1.Text, out result))
                    {
                        // The number becomes the char's code: typing 7 stores the value 7, not the
                        // character '7'.
                        _lastFlightData.iffTransponderActiveCode1 = (char)result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes radio2_frequency as an int.
        /// </summary>
        private void tb_Radio2_Freq_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_Radio2_Freq.Text);
            frmInputBox.ShowDialog();
            tb_Radio2_Freq.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only; "251.5" fails and radio2_frequency is kept.
                    if (int.TryParse(tb_Radio2_Freq.Text, out result))
                    {
                        _lastFlightData.radio2_frequency = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes radio2_preset as an int.
        /// </summary>
        private void tb_Radio2_Ch_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_Radio2_Ch.Text);
            frmInputBox.ShowDialog();
            tb_Radio2_Ch.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_Radio2_Ch.Text, out result))
                    {
                        _lastFlightData.radio2_preset = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the backup UHF frequency BupUhfFreq, the same field as the box on the HSI page.
        /// </summary>
        private void tb_BackUpRadio_Freq_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern. The HSI-page box shows the same field, but it is only
            // updated by the next fill.
            frmInputBox frmInputBox = new frmInputBox(this, tb_BackUpRadio_Freq.Text);
            frmInputBox.ShowDialog();
            tb_BackUpRadio_Freq.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_BackUpRadio_Freq.Text, out result))
                    {
                        _lastFlightData.BupUhfFreq = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the backup UHF preset BupUhfPreset, the same field as the box on the HSI page.
        /// </summary>
        private void tb_BackupRadio_CH_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_BackupRadio_CH.Text);
            frmInputBox.ShowDialog();
            tb_BackupRadio_CH.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    int result;
                    // Whole numbers only.
                    if (int.TryParse(tb_BackupRadio_CH.Text, out result))
                    {
                        _lastFlightData.BupUhfPreset = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the TACAN/ILS frequency tacanIlsFreq as a float, for example 108.3.
        /// </summary>
        private void tb_fd2_Tacan_ils_freq_MouseDown(object sender, MouseEventArgs e)
        {
            // Same input-box pattern.
            frmInputBox frmInputBox = new frmInputBox(this, tb_fd2_Tacan_ils_freq.Text);
            frmInputBox.ShowDialog();
            tb_fd2_Tacan_ils_freq.Text = uebergabe;
            if (_lastFlightData != null)
            {
                if (!rb_Sync_on.Checked)
                {
                    float result;
                    // A float in the current culture, so the decimal separator follows system
                    // settings.
                    if (float.TryParse(tb_fd2_Tacan_ils_freq.Text, out result))
                    {
                        _lastFlightData.tacanIlsFreq = result;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Enter-only commit for instrLight as an int. A failed parse keeps the old value, which is
        /// still written back.
        /// </summary>
        private void tb_fd1_InstrLight_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits; other keys just edit the text.
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    int instrLight;
                    // "12.5" fails int.TryParse, so instrLight stays.
                    if (int.TryParse(((Control)sender).Text, out instrLight))
                    {
                        _lastFlightData.instrLight = instrLight;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// The flood light box writes floodConsole as an int, committed on Enter.
        /// </summary>
        private void tb_fd2_floodlight_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits.
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    int floodConsole;
                    // A failed parse keeps floodConsole, but Writeback below still runs.
                    if (int.TryParse(((Control)sender).Text, out floodConsole))
                    {
                        _lastFlightData.floodConsole = floodConsole;
                    }
                    // Writes whether or not the value changed.
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Enter-only commit for distanceToBeacon, besides the input box on a click.
        /// </summary>
        private void tb_fd1_distanceBeacon_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits; a mouse press takes the input-box path instead.
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float distance;
                    // A failed parse keeps distanceToBeacon and still writes.
                    if (float.TryParse(((Control)sender).Text, out distance))
                    {
                        _lastFlightData.distanceToBeacon = distance;
                    }
                    // Unlike the mouse-press path, this runs after a failed parse too.
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Enter-only commit for desiredCourse.
        /// </summary>
        private void tb_fd1_desiredCourse_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits.
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float course;
                    // A failed parse keeps desiredCourse and still writes.
                    if (float.TryParse(((Control)sender).Text, out course))
                    {
                        _lastFlightData.desiredCourse = course;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Enter-only commit for courseDeviation.
        /// </summary>
        private void tb_fd1_courseDeviation_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits.
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float deviation;
                    // A failed parse keeps courseDeviation and still writes.
                    if (float.TryParse(((Control)sender).Text, out deviation))
                    {
                        _lastFlightData.courseDeviation = deviation;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Enter commits ecmOper. Enum.TryParse takes the state's name, as the box shows it, or its
        /// number.
        /// </summary>
        private void tb_fd2_ECMOper_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits.
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    EcmOperStates ecmOper;
                    // With no ignoreCase argument, names must match in case. Any integer text
                    // parses too, including one that matches no named state.
                    if (Enum.TryParse(((Control)sender).Text, out ecmOper))
                    {
                        // Stores the parsed enum value.
                        _lastFlightData.ecmOper = ecmOper;
                    }
                    // Written even after a failed parse.
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Enter commits the first PFL line into PFLLines[0].
        /// </summary>
        private void tb_fd1_PFL1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same key code, so this reacts like the Enter
            // handlers above.
            if (e.KeyCode == Keys.Return)
            {
                // These text handlers check the named box rather than sender, and test sync in a
                // nested if.
                if (_lastFlightData != null && tb_fd1_PFL1.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // The text is stored as typed, with no padding or trimming to a line
                        // width.
                        _lastFlightData.PFLLines[0] = tb_fd1_PFL1.Text;
                        // Written only with sync off.
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// DED boxes 1 to 5 map to DEDLines[0] to DEDLines[4]. The text is stored as typed, committed
        /// with Enter.
        /// </summary>
        private void tb_fd1_DED1_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Return-key commit as the PFL line.
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DED1.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // Replaces row 0 only; the invert string for that row is not changed.
                        _lastFlightData.DEDLines[0] = tb_fd1_DED1.Text;
                        // Writes the whole record, all DED rows included.
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Enter commits DED line 2 into DEDLines[1].
        /// </summary>
        private void tb_fd1_DED2_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Return-key commit.
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DED2.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // Replaces row 1 only.
                        _lastFlightData.DEDLines[1] = tb_fd1_DED2.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Enter commits DED line 3 into DEDLines[2].
        /// </summary>
        private void tb_fd1_DED3_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Return-key commit.
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DED3.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // Replaces row 2 only.
                        _lastFlightData.DEDLines[2] = tb_fd1_DED3.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Enter commits DED line 4 into DEDLines[3].
        /// </summary>
        private void tb_fd1_DED4_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Return-key commit.
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DED4.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // Replaces row 3 only.
                        _lastFlightData.DEDLines[3] = tb_fd1_DED4.Text;
                        Writeback();
                    }
                }
            }
        }

        /// <summary>
        /// Enter commits DED line 5 into DEDLines[4].
        /// </summary>
        private void tb_fd1_DED5_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Return-key commit.
            if (e.KeyCode == Keys.Return)
            {
                if (_lastFlightData != null && tb_fd1_DED5.Text != null)
                {
                    if (!rb_Sync_on.Checked)
                    {
                        // Replaces row 4, the last DED row filled by DatenAnzeigen.
                        _lastFlightData.DEDLines[4] = tb_fd1_DED5.Text;
                        // Written only with sync off and a record present.
                        Writeback();
                    }
                }
            }
        }
    }
}

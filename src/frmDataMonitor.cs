using System;
using System.Windows.Forms;
using F4SharedMem.Headers;



namespace BMSAIT
{
    public partial class frmDataMonitor : Form
    {
        /// <summary>
        /// Each handler in this file edits _lastFlightData in place and then calls Writeback. While
        /// _lastFlightData is null, nothing is changed or written.
        /// </summary>
        private void cb_lb3_GearNoseDown_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null)
            {
                // OR sets only this one bit, and AND with the complement clears only this one bit,
                // so the other lights in lightBits3 keep their state. For a mask of 0x4 and a word
                // of 0x5, clearing gives 0x1 and setting again gives 0x5.
                if (cb_lb3_GearNoseDown.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.NoseGearDown;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.NoseGearDown;
                }
                // Writes back once per toggle, after the bit has been updated.
                Writeback();
            }
        }

        /// <summary>
        /// Same single-bit set/clear for LeftGearDown in lightBits3. The three gear boxes are
        /// independent, so any mix of gear lights can be shown.
        /// </summary>
        private void cb_lb3_GearLeftDown_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null)
            {
                if (cb_lb3_GearLeftDown.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.LeftGearDown;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.LeftGearDown;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Same single-bit set/clear for RightGearDown in lightBits3.
        /// </summary>
        private void cb_lb3_GearRightDown_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null)
            {
                if (cb_lb3_GearRightDown.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.RightGearDown;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.RightGearDown;
                }
                Writeback();
            }
        }

        /// <summary>
        /// TextChanged fires on every keystroke and also whenever code assigns Text. Typing "12"
        /// therefore parses and writes back "1" first, then "12".
        /// </summary>
        private void tb_fd1_xDot_TextChanged(object sender, EventArgs e)
        {
            // While sync is on, edits are ignored and nothing is written back. A Text assignment
            // made by code in that state causes no writeback either.
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                // TryParse uses the current culture, so the accepted decimal separator follows the
                // Windows locale. "1.5" can fail where a comma is expected, and the reverse.
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.xDot = result;
                }
                // Runs even when parsing fails. Empty or unparsable text leaves xDot at its
                // previous value, and that old value is written back.
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for yDot. A failed parse writes back the previous yDot.
        /// </summary>
        private void tb_fd1_yDot_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.yDot = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for zDot. A failed parse writes back the previous zDot.
        /// </summary>
        private void tb_fd1_zDot_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.zDot = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for alpha. Intermediate text such as "-" fails to parse and writes
        /// back the old value.
        /// </summary>
        private void tb_fd1_Alpha_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.alpha = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for beta, following the same rule.
        /// </summary>
        private void tb_fd1_Beta_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.beta = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for gamma, following the same rule.
        /// </summary>
        private void tb_fd1_Gamma_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.gamma = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for pitch. The value is stored exactly as parsed, with no range
        /// check.
        /// </summary>
        private void tb_fd1_Pitch_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.pitch = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for roll. The value is stored exactly as parsed, with no range
        /// check.
        /// </summary>
        private void tb_fd1_Roll_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.roll = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for yaw. The value is stored exactly as parsed, with no range check.
        /// </summary>
        private void tb_fd1_Yaw_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.yaw = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for mach. Negative or very large values are accepted as typed.
        /// </summary>
        private void tb_fd1_Mach_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.mach = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Per-keystroke parse for kias. Negative or very large values are accepted as typed.
        /// </summary>
        private void tb_fd1_KIAS_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.kias = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// The TAS box feeds the vt field. It uses the same per-keystroke parse.
        /// </summary>
        private void tb_fd1_TAS_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.vt = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// The GS box feeds the gs field. It uses the same per-keystroke parse.
        /// </summary>
        private void tb_fd1_GS_TextChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
            {
                float result;
                if (float.TryParse(((Control)sender).Text, out result))
                {
                    _lastFlightData.gs = result;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Toggles OnGround in lightBits3 only while sync is off.
        /// </summary>
        private void cb_lb3_OnGround_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_OnGround.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.OnGround;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.OnGround;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AutoPilotOn lives in lightBits, not lightBits3. Using the wrong word would switch an
        /// unrelated light.
        /// </summary>
        private void cb_lb1_AutopilotOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_AutopilotOn.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.AutoPilotOn;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.AutoPilotOn;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Acts only on Enter, so the value is committed once rather than on each keystroke as the
        /// TextChanged boxes do. All other keys are ignored here.
        /// </summary>
        private void tb_fd1_RightGearPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float rGearStatus;
                    // On a failed parse RightGearPos keeps its previous value, but Writeback below
                    // still runs.
                    if (float.TryParse(((Control)sender).Text, out rGearStatus))
                    {
                        _lastFlightData.RightGearPos = rGearStatus;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Toggles ParkBrakeOn in lightBits3 only while sync is off.
        /// </summary>
        private void cb_lb3_GearParkBrakeOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_GearParkBrakeOn.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.ParkBrakeOn;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.ParkBrakeOn;
                }
                Writeback();
            }
        }

        /// <summary>
        /// The four FLCS channel boxes each own one bit in miscBits. Any combination of A to D can
        /// be shown, and the miscBits bits not touched here are preserved.
        /// </summary>
        private void cb_mb_FLCS_A_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_mb_FLCS_A.Checked)
                {
                    _lastFlightData.miscBits |= (uint)MiscBits.Flcs_Flcc_A;
                }
                else
                {
                    _lastFlightData.miscBits &= ~(uint)MiscBits.Flcs_Flcc_A;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Channel B bit in miscBits, independent of the other channels.
        /// </summary>
        private void cb_mb_FLCS_B_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_mb_FLCS_B.Checked)
                {
                    _lastFlightData.miscBits |= (uint)MiscBits.Flcs_Flcc_B;
                }
                else
                {
                    _lastFlightData.miscBits &= ~(uint)MiscBits.Flcs_Flcc_B;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Channel C bit in miscBits, independent of the other channels.
        /// </summary>
        private void cb_mb_FLCS_C_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_mb_FLCS_C.Checked)
                {
                    _lastFlightData.miscBits |= (uint)MiscBits.Flcs_Flcc_C;
                }
                else
                {
                    _lastFlightData.miscBits &= ~(uint)MiscBits.Flcs_Flcc_C;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Channel D bit in miscBits, independent of the other channels.
        /// </summary>
        private void cb_mb_FLCS_D_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_mb_FLCS_D.Checked)
                {
                    _lastFlightData.miscBits |= (uint)MiscBits.Flcs_Flcc_D;
                }
                else
                {
                    _lastFlightData.miscBits &= ~(uint)MiscBits.Flcs_Flcc_D;
                }
                Writeback();
            }
        }

        /// <summary>
        /// FlcsBitRun and FlcsBitFail are separate bits. Neither handler clears the other, so both
        /// can be set at the same time.
        /// </summary>
        private void cb_lb3_FLCSBitRun_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_FLCSBitRun.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.FlcsBitRun;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.FlcsBitRun;
                }
                Writeback();
            }
        }

        /// <summary>
        /// FlcsBitFail in lightBits3, independent of FlcsBitRun.
        /// </summary>
        private void cb_lb3_FLCSBitFail_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_FLCSBitFail.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.FlcsBitFail;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.FlcsBitFail;
                }
                Writeback();
            }
        }

        /// <summary>
        /// TFR_ENGAGED is in lightBits2, while TFR_STBY below is in lightBits. The two TFR boxes
        /// write different words.
        /// </summary>
        private void cb_lb2_TFR_Engaged_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_TFR_Engaged.Checked)
                {
                    _lastFlightData.lightBits2 |= (uint)LightBits2.TFR_ENGAGED;
                }
                else
                {
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.TFR_ENGAGED;
                }
                Writeback();
            }
        }

        /// <summary>
        /// TFR_STBY in lightBits, independent of the engaged bit.
        /// </summary>
        private void cb_lb1_TFR_STBY_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_TFR_STBY.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.TFR_STBY;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.TFR_STBY;
                }
                Writeback();
            }
        }

        /// <summary>
        /// AVTR is held in hsiBits, so this is the only box in this file that edits that word.
        /// </summary>
        private void cb_HSI_AVTR_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_HSI_AVTR.Checked)
                {
                    _lastFlightData.hsiBits |= (uint)HsiBits.AVTR;
                }
                else
                {
                    _lastFlightData.hsiBits &= ~(uint)HsiBits.AVTR;
                }
                Writeback();
            }
        }

        /// <summary>
        /// The electrical boxes each toggle one bit in lightBits3. None of them forces or clears a
        /// related bit, so inconsistent combinations can be written on purpose.
        /// </summary>
        private void cb_lb3_Elec_FlcsPmg_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_FlcsPmg.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.FlcsPmg;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.FlcsPmg;
                }
                Writeback();
            }
        }

        /// <summary>
        /// MainGen bit in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_MainGen_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_MainGen.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.MainGen;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.MainGen;
                }
                Writeback();
            }
        }

        /// <summary>
        /// StbyGen bit in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_StbyGen_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_StbyGen.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.StbyGen;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.StbyGen;
                }
                Writeback();
            }
        }

        /// <summary>
        /// EpuGen bit in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_EpuGen_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_EpuGen.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.EpuGen;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.EpuGen;
                }
                Writeback();
            }
        }

        /// <summary>
        /// EpuPmg bit in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_EpuPmg_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_EpuPmg.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.EpuPmg;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.EpuPmg;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ToFlcs bit in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_ToFlcs_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_ToFlcs.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.ToFlcs;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.ToFlcs;
                }
                Writeback();
            }
        }

        /// <summary>
        /// FlcsRly bit in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_FlcsRly_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_FlcsRly.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.FlcsRly;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.FlcsRly;
                }
                Writeback();
            }
        }

        /// <summary>
        /// BatFail bit in lightBits3.
        /// </summary>
        private void cb_lb3_Elec_BatFail_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_BatFail.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.BatFail;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.BatFail;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Power_Off bit in lightBits3. It is separate from the bus bits in powerBits, which the
        /// next box clears.
        /// </summary>
        private void cb_lb3_Elec_PowerOff_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_Elec_PowerOff.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.Power_Off;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.Power_Off;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Only the checked state edits powerBits. Unchecking sets no bus bit back.
        /// </summary>
        private void cb_pb_busPowerOff_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_pb_busPowerOff.Checked)
                {
                    // Clears the four bus bits one at a time. Any other bit in powerBits keeps its
                    // value, so these four are the only power bits this box touches.
                    _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerBattery;
                    _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerEmergency;
                    _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerEssential;
                    _lastFlightData.powerBits &= ~(uint)PowerBits.BusPowerNonEssential;
                }
                // Runs in both states, so unchecking writes back powerBits exactly as it already
                // is.
                Writeback();
            }
        }

        /// <summary>
        /// Enter-only commit for nozzlePos. A failed parse keeps the old value, which is still
        /// written back.
        /// </summary>
        private void tb_fd1_Nozzle1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float nozzle1;
                    if (float.TryParse(((Control)sender).Text, out nozzle1))
                    {
                        _lastFlightData.nozzlePos = nozzle1;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// The second-engine box writes nozzlePos2 and never touches nozzlePos.
        /// </summary>
        private void tb_fd2_Nozzle2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float nozzle2;
                    if (float.TryParse(((Control)sender).Text, out nozzle2))
                    {
                        _lastFlightData.nozzlePos2 = nozzle2;
                    }
                    Writeback();
                }
            }
        }

        /// <summary>
        /// Enter-only commit for rpm, following the same parse rule.
        /// </summary>
        private void tb_fd1_rpm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float rpm1;
                    if (float.TryParse(((Control)sender).Text, out rpm1))
                    {
                        _lastFlightData.rpm = rpm1;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-only commit for rpm2, independent of rpm.
        /// </summary>
        private void tb_fd2_rpm2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float rpm2;
                    if (float.TryParse(((Control)sender).Text, out rpm2))
                    {
                        _lastFlightData.rpm2 = rpm2;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-only commit for ftit.
        /// </summary>
        private void tb_fd1_FTIT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float ftit;
                    if (float.TryParse(((Control)sender).Text, out ftit))
                    {
                        _lastFlightData.ftit = ftit;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-only commit for ftit2, independent of ftit.
        /// </summary>
        private void tb_fd2_FTIT2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float ftit2;
                    if (float.TryParse(((Control)sender).Text, out ftit2))
                    {
                        _lastFlightData.ftit2 = ftit2;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-only commit for oilPressure.
        /// </summary>
        private void tb_fd1_oilPressure_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float oilPressure1;
                    if (float.TryParse(((Control)sender).Text, out oilPressure1))
                    {
                        _lastFlightData.oilPressure = oilPressure1;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-only commit for oilPressure2, independent of oilPressure.
        /// </summary>
        private void tb_fd2_oilPressure2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float oilPrssure2;
                    if (float.TryParse(((Control)sender).Text, out oilPrssure2))
                    {
                        _lastFlightData.oilPressure2 = oilPrssure2;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-only commit for fuelFlow.
        /// </summary>
        private void tb_fd1_Fuelflow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float fuelFlow;
                    if (float.TryParse(((Control)sender).Text, out fuelFlow))
                    {
                        _lastFlightData.fuelFlow = fuelFlow;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-only commit for fuelFlow2, independent of fuelFlow.
        /// </summary>
        private void tb_fd2_FuelFlow2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float fuelFlow2;
                    if (float.TryParse(((Control)sender).Text, out fuelFlow2))
                    {
                        _lastFlightData.fuelFlow2 = fuelFlow2;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// Enter-only commit for externalFuel. Negative values are accepted as typed.
        /// </summary>
        private void tb_fd1_Fuel_external_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_lastFlightData != null && ((Control)sender).Text != null && !rb_Sync_on.Checked)
                {
                    float fuel_external;
                    if (float.TryParse(((Control)sender).Text, out fuel_external))
                    {
                        _lastFlightData.externalFuel = fuel_external;
                    }
                    Writeback();
                }
            }
        }
        /// <summary>
        /// This is the steady EPU light bit in lightBits2. The blink state is a separate bit in
        /// blinkBits.
        /// </summary>
        private void cb_lb2_EPUon_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_EPUon.Checked)
                {
                    _lastFlightData.lightBits2 |= (uint)LightBits2.EPUOn;
                }
                else
                {
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.EPUOn;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Sets only the blink bit for EPUOn. The steady light in lightBits2 is not set here, so
        /// the two boxes must be combined to show a blinking light.
        /// </summary>
        private void cb_blink_EpuOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_blink_EpuOn.Checked)
                {
                    _lastFlightData.blinkBits |= (uint)BlinkBits.EPUOn;
                }
                else
                {
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.EPUOn;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Hydrazine bit in lightBits3.
        /// </summary>
        private void cb_lb3_EPU_Hydrazine_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_EPU_Hydrazine.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.Hydrazine;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.Hydrazine;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Air bit in lightBits3.
        /// </summary>
        private void cb_lb3_EPU_Air_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_EPU_Air.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.Air;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.Air;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady JFS light in lightBits2. The slow and fast blink bits live in blinkBits.
        /// </summary>
        private void cb_lb2_JFSOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_JFSOn.Checked)
                {
                    _lastFlightData.lightBits2 |= (uint)LightBits2.JFSOn;
                }
                else
                {
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.JFSOn;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Slow and fast JFS blink are separate bits, and neither box clears the other, so both can
        /// be set together.
        /// </summary>
        private void cb_Blink_Engine_JFS_slow_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_Engine_JFS_slow.Checked)
                {
                    _lastFlightData.blinkBits |= (uint)BlinkBits.JFSOn_Slow;
                }
                else
                {
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.JFSOn_Slow;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Fast JFS blink bit in blinkBits.
        /// </summary>
        private void cb_Blink_Engine_JFS_fast_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_Engine_JFS_fast.Checked)
                {
                    _lastFlightData.blinkBits |= (uint)BlinkBits.JFSOn_Fast;
                }
                else
                {
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.JFSOn_Fast;
                }
                Writeback();
            }
        }
        /// <summary>
        /// Sets all three light words at once and writes back a single time, so every light changes
        /// together in one update.
        /// </summary>
        private void cb_lbX_allLightsOn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lbX_allLightsOn.Checked)
                {
                    // These fixed masks overwrite whole words instead of OR-ing into them. Every
                    // light bit set earlier through the individual boxes is replaced by the mask's
                    // pattern.
                    _lastFlightData.lightBits = 3221225455;
                    _lastFlightData.lightBits2 = 4294963263;
                    _lastFlightData.lightBits3 = 826798079;
                }
                else
                {
                    // Unchecking zeroes all three light words, which also turns off lights
                    // switched on through the individual boxes. blinkBits, miscBits, hsiBits and
                    // powerBits keep their values.
                    _lastFlightData.lightBits = 0;
                    _lastFlightData.lightBits2 = 0;
                    _lastFlightData.lightBits3 = 0;
                }
                Writeback();
            }
        }

        /// <summary>
        /// MasterCaution bit in lightBits. It is also overwritten by the all-lights box.
        /// </summary>
        private void cb_lb1_EB_masterCaution_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_masterCaution.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.MasterCaution;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.MasterCaution;
                }
                Writeback();
            }
        }

        /// <summary>
        /// TF bit in lightBits.
        /// </summary>
        private void cb_lb1_EB_TF_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_TF.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.TF;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.TF;
                }
                Writeback();
            }
        }
        /// <summary>
        /// ENG_FIRE bit in lightBits.
        /// </summary>
        private void cb_lb1_EB_EngFire_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_EngFire.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.ENG_FIRE;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.ENG_FIRE;
                }
                Writeback();
            }
        }
        /// <summary>
        /// ENGINE is in lightBits2, unlike the other warning lights next to it, which are in
        /// lightBits.
        /// </summary>
        private void cb_lb2_EB_Engine_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_EB_Engine.Checked)
                {
                    _lastFlightData.lightBits2 |= (uint)LightBits2.ENGINE;
                }
                else
                {
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.ENGINE;
                }
                Writeback();
            }
        }
        /// <summary>
        /// HYD bit in lightBits.
        /// </summary>
        private void cb_lb1_EB_HYD_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_HYD.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.HYD;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.HYD;
                }
                Writeback();
            }
        }
        /// <summary>
        /// FLCS bit in lightBits. It is separate from the four FLCS channel bits in miscBits.
        /// </summary>
        private void cb_lb1_EB_FLCS_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_FLCS.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.FLCS;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.FLCS;
                }
                Writeback();
            }
        }
        /// <summary>
        /// DbuWarn lives in lightBits3.
        /// </summary>
        private void cb_lb3_EB_DBUWarn_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_EB_DBUWarn.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.DbuWarn;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.DbuWarn;
                }
                Writeback();
            }
        }
        /// <summary>
        /// T_L_CFG bit in lightBits.
        /// </summary>
        private void cb_lb1_EB_TLCFG_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_TLCFG.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.T_L_CFG;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.T_L_CFG;
                }
                Writeback();
            }
        }
        /// <summary>
        /// CAN bit in lightBits.
        /// </summary>
        private void cb_lb1_EB_Canopy_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_Canopy.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.CAN;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.CAN;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Steady oxygen light in lightBits. Its blink state is the next box's bit in blinkBits.
        /// </summary>
        private void cb_lb1_EB_OXY_low_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_EB_OXY_low.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.OXY_BROW;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.OXY_BROW;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink bit for OXY_BROW only. It does not set the steady light.
        /// </summary>
        private void cb_Blink_EB_Oxy_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_EB_Oxy.Checked)
                {
                    _lastFlightData.blinkBits |= (uint)BlinkBits.OXY_BROW;
                }
                else
                {
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.OXY_BROW;
                }
                Writeback();
            }
        }
        /// <summary>
        /// FuelLow bit in lightBits.
        /// </summary>
        private void cb_lb1_FuelLow_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_FuelLow.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.FuelLow;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.FuelLow;
                }
                Writeback();
            }
        }
        /// <summary>
        /// FltControlSys bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_FltControlSys_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_FltControlSys.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.FltControlSys;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.FltControlSys;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Elec_Fault steady bit in lightBits3.
        /// </summary>
        private void cb_lb3_CP_Elec_Fault_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_CP_Elec_Fault.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.Elec_Fault;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.Elec_Fault;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink bit for Elec_Fault in blinkBits, independent of the steady bit in lightBits3.
        /// </summary>
        private void cb_blink_CP_Elec_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_blink_CP_Elec.Checked)
                {
                    _lastFlightData.blinkBits |= (uint)BlinkBits.Elec_Fault;
                }
                else
                {
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.Elec_Fault;
                }
                Writeback();
            }
        }
        /// <summary>
        /// PROBEHEAT steady bit in lightBits2.
        /// </summary>
        private void cb_lb2_CP_Probeheat_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_Probeheat.Checked)
                {
                    _lastFlightData.lightBits2 |= (uint)LightBits2.PROBEHEAT;
                }
                else
                {
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.PROBEHEAT;
                }
                Writeback();
            }
        }

        /// <summary>
        /// Blink bit for PROBEHEAT in blinkBits, independent of the steady bit.
        /// </summary>
        private void cb_Blink_CP_ProbeHeat_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_Blink_CP_ProbeHeat.Checked)
                {
                    _lastFlightData.blinkBits |= (uint)BlinkBits.PROBEHEAT;
                }
                else
                {
                    _lastFlightData.blinkBits &= ~(uint)BlinkBits.PROBEHEAT;
                }
                Writeback();
            }
        }
        /// <summary>
        /// cadc bit in lightBits3.
        /// </summary>
        private void cb_lb3_CP_CADC_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_CP_CADC.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.cadc;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.cadc;
                }
                Writeback();
            }
        }

        /// <summary>
        /// CONFIG bit in lightBits.
        /// </summary>
        private void cb_lb1_CP_Config_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_Config.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.CONFIG;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.CONFIG;
                }
                Writeback();
            }
        }

        /// <summary>
        /// ATF_Not_Engaged bit in lightBits3.
        /// </summary>
        private void cb_lb3_CP_AtfNotEngaged_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb3_CP_AtfNotEngaged.Checked)
                {
                    _lastFlightData.lightBits3 |= (uint)LightBits3.ATF_Not_Engaged;
                }
                else
                {
                    _lastFlightData.lightBits3 &= ~(uint)LightBits3.ATF_Not_Engaged;
                }
                Writeback();
            }
        }
        /// <summary>
        /// FwdFuelLow in lightBits2, independent of the aft tank bit.
        /// </summary>
        private void cb_lb2_CP_fwdFuelLow_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_fwdFuelLow.Checked)
                {
                    _lastFlightData.lightBits2 |= (uint)LightBits2.FwdFuelLow;
                }
                else
                {
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.FwdFuelLow;
                }
                Writeback();
            }
        }
        /// <summary>
        /// AftFuelLow in lightBits2.
        /// </summary>
        private void cb_lb2_CP_AftFuelLow_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb2_CP_AftFuelLow.Checked)
                {
                    _lastFlightData.lightBits2 |= (uint)LightBits2.AftFuelLow;
                }
                else
                {
                    _lastFlightData.lightBits2 &= ~(uint)LightBits2.AftFuelLow;
                }
                Writeback();
            }
        }

        /// <summary>
        /// EngineFault in lightBits. It is separate from ENGINE in lightBits2, so each can be shown
        /// alone.
        /// </summary>
        private void cb_lb1_CP_EngineFault_CheckedChanged(object sender, EventArgs e)
        {
            if (_lastFlightData != null && !rb_Sync_on.Checked)
            {
                if (cb_lb1_CP_EngineFault.Checked)
                {
                    _lastFlightData.lightBits |= (uint)LightBits.EngineFault;
                }
                else
                {
                    _lastFlightData.lightBits &= ~(uint)LightBits.EngineFault;
                }
                Writeback();
            }
        }
    }
}

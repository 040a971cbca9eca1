/*
 * Carries out the commands devices report, looking each ID up first in the reporting device's
 * command list and then in the internal list under device 999. Key commands are typed, held or
 * released through the InputSimulator. Button and axis commands go to vJoy, but only on devices
 * that JoysticksUebernehmen acquired beforehand and that JoysticksFreigeben later gives back. The
 * vJoy instance is created on first use, so the presence checks can run without any acquired
 * device.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BMSAIT.Resources;
using vJoyInterfaceWrap;
using WindowsInput;
using WindowsInput.Native;

namespace BMSAIT.Controllers
{
    /// <summary>
    /// Führt die Kommandos aus, die ein Gerät meldet: Tasten (Typ 1) über den InputSimulator,
    /// Joystick-Buttons (Typ 2) und Joystick-Achsen (Typ 3) über vJoy.
    /// </summary>
    internal class KommandoVerarbeitung
    {
        /// <summary>
        /// Wertebereich einer Achse, wie ihn die Geräte senden (0 bis 1023).
        /// </summary>
        public const int AchseMaxGeraet = 1023;

        private readonly Hauptformular _hf;
        private readonly StoreConfig _storage;
        private readonly InputSimulator _tastatur = new InputSimulator();
        private vJoy _joystick;
        private readonly HashSet<uint> _uebernommeneJoysticks = new HashSet<uint>();

        public KommandoVerarbeitung(Hauptformular hf, StoreConfig storage)
        {
            _hf = hf;
            _storage = storage;
        }

        private vJoy Joystick
        {
            get
            {
                if (_joystick == null) _joystick = new vJoy();
                return _joystick;
            }
        }

        public bool JoystickVorhanden(byte joyID)
        {
            // A missing or unknown device counts as absent; free, owned and busy ones count as
            // present.
            if (!Joystick.vJoyEnabled()) return false;
            var status = Joystick.GetVJDStatus(joyID);
            return status != VjdStat.VJD_STAT_MISS && status != VjdStat.VJD_STAT_UNKN;
        }

        public bool ButtonVorhanden(byte joyID, byte button)
        {
            // Buttons are counted from 1 up to the device's button count, so 0 is never valid.
            return button >= 1 && button <= Joystick.GetVJDButtonNumber(joyID);
        }

        /// <summary>
        /// Achsen werden von 1 an gezählt: 1 = X, 2 = Y, 3 = Z, 4 = RX, 5 = RY, 6 = RZ, 7 = SL0, 8 = SL1.
        /// </summary>
        public bool AchseVorhanden(byte joyID, byte achse)
        {
            return achse >= 1 && achse <= 8 && Joystick.GetVJDAxisExist(joyID, Achse(achse));
        }

        private static HID_USAGES Achse(uint achse)
        {
            // Relies on the axis usages being consecutive in HID_USAGES: 1 gives HID_USAGE_X, and
            // 4 gives HID_USAGE_X + 3, which is RX.
            return HID_USAGES.HID_USAGE_X + (int)achse - 1;
        }

        /// <summary>
        /// Übernimmt alle vJoy-Geräte, die von Joystick-Kommandos benutzt werden, sofern der Joystick
        /// in den Basiseinstellungen eingeschaltet ist.
        /// </summary>
        public void JoysticksUebernehmen()
        {
            if (!Program.joystick_active) return;
            if (!Joystick.vJoyEnabled())
            {
                _hf.MessageAusgabe(localtext.Joy_Message01);
                return;
            }
            var benutzt = new HashSet<byte>();
            // Device 999 is added so that joysticks used only by internal commands are acquired as
            // well.
            var devices = new List<ushort>(_storage.DeviceAlleAuflisten()) { 999 };
            foreach (ushort device in devices)
                foreach (ushort id in _storage.KommandosAlleAuflisten(device))
                {
                    Kommandos k = _storage.KommandoLesen(device, id);
                    // Only button (2) and axis (3) commands need a joystick; the set keeps each
                    // joystick ID once.
                    if (k != null && (k.Typ == 2 || k.Typ == 3)) benutzt.Add(k.Joystick);
                }

            foreach (byte joyID in benutzt)
            {
                // A device held by another program (busy) is left alone; one this process already
                // owns is listed without acquiring it again.
                var status = Joystick.GetVJDStatus(joyID);
                if (status == VjdStat.VJD_STAT_MISS || status == VjdStat.VJD_STAT_UNKN)
                    _hf.MessageAusgabe(localtext.Joy_Message02 + ": " + joyID);
                else if (status == VjdStat.VJD_STAT_BUSY)
                    _hf.MessageAusgabe(localtext.Joy_Message03 + ": " + joyID);
                else if (status == VjdStat.VJD_STAT_OWN || Joystick.AcquireVJD(joyID))
                {
                    _uebernommeneJoysticks.Add(joyID);
                    _hf.MessageAusgabe(localtext.Joy_Message04 + ": " + joyID);
                }
                else
                    _hf.MessageAusgabe(localtext.Joy_Message06 + ": " + joyID);
            }
        }

        public void JoysticksFreigeben()
        {
            // Only devices acquired in JoysticksUebernehmen are released, and clearing the list
            // makes a second call do nothing.
            foreach (uint joyID in _uebernommeneJoysticks)
            {
                Joystick.RelinquishVJD(joyID);
                _hf.MessageAusgabe(localtext.Joy_Message05 + ": " + joyID);
            }
            _uebernommeneJoysticks.Clear();
        }

        /// <summary>
        /// Führt das Kommando mit der ID aus, die das Gerät gemeldet hat. Ein Kommando des Geräts
        /// geht den internen Kommandos (Device 999) vor. wert ist der Achsenwert (0 bis 1023).
        /// </summary>
        public void KommandoAusfuehren(ushort device, ushort id, int wert, bool debug)
        {
            Kommandos k = null;
            // The device's own command wins: if device 3 and device 999 both define ID 7, device
            // 3's command runs.
            if (_storage.KommandoVorhanden(device, id)) k = _storage.KommandoLesen(device, id);
            else if (_storage.KommandoVorhanden(999, id)) k = _storage.KommandoLesen(999, id);

            if (k == null)
            {
                if (debug) _hf.MessageAusgabe(localtext.CMC_Message10 + ": " + id);
                return;
            }

            try
            {
                if (k.Typ == 1) Taste(k, debug);
                else if (k.Typ == 2) Button(k);
                else if (k.Typ == 3) AchseSetzen(k, wert);
                if (debug) _hf.MessageAusgabe(localtext.EV_Message07 + ": " + k.Beschreibung);
            }
            catch (Exception ex)
            {
                // Errors from the simulator or vJoy are reported rather than passed on, so the
                // calling loop goes on; the message depends on whether a key command failed.
                _hf.MessageAusgabe((k.Typ == 1 ? localtext.EV_Message06 : localtext.Joy_Message10) + ": " + ex.Message);
            }
        }

        private void Taste(Kommandos k, bool debug)
        {
            if (!Enum.IsDefined(typeof(VirtualKeyCode), (ushort)k.Taste))
            {
                _hf.MessageAusgabe(localtext.EV_Message04 + ": " + k.Taste);
                return;
            }
            var taste = (VirtualKeyCode)k.Taste;
            var modifikatoren = new List<VirtualKeyCode>();
            // LMENU is the left Alt key.
            if (k.SHIFT) modifikatoren.Add(VirtualKeyCode.LSHIFT);
            if (k.ALT) modifikatoren.Add(VirtualKeyCode.LMENU);
            if (k.STRG) modifikatoren.Add(VirtualKeyCode.LCONTROL);

            switch (k.Modus)
            {
                case 0: //Tippen
                    _tastatur.Keyboard.ModifiedKeyStroke(modifikatoren, taste);
                    if (debug) _hf.MessageAusgabe(localtext.EV_Message03 + ": " + taste);
                    break;
                case 1: //Halten
                    // Hold presses the modifiers before the key and leaves all of them down until
                    // a release command; release lets go of the key first and then the modifiers,
                    // the reverse order.
                    foreach (var m in modifikatoren) _tastatur.Keyboard.KeyDown(m);
                    _tastatur.Keyboard.KeyDown(taste);
                    if (debug) _hf.MessageAusgabe(localtext.EV_Message01 + ": " + taste);
                    break;
                case 2: //Loslassen
                    _tastatur.Keyboard.KeyUp(taste);
                    foreach (var m in modifikatoren) _tastatur.Keyboard.KeyUp(m);
                    if (debug) _hf.MessageAusgabe(localtext.EV_Message02 + ": " + taste);
                    break;
                default:
                    _hf.MessageAusgabe(localtext.EV_Message05 + ": " + k.Modus);
                    break;
            }
        }

        /// <summary>
        /// Ein Joystick-Kommando braucht ein beim Start übernommenes vJoy-Gerät.
        /// </summary>
        private bool JoystickBereit(Kommandos k)
        {
            // Only devices acquired at start count; the message tells whether joystick use is off
            // in the settings or the device was not acquired.
            if (_uebernommeneJoysticks.Contains(k.Joystick)) return true;
            if (!Program.joystick_active) _hf.MessageAusgabe(localtext.Joy_Message09);
            else _hf.MessageAusgabe(localtext.Joy_Message02 + ": " + k.Joystick);
            return false;
        }

        private void Button(Kommandos k)
        {
            if (!JoystickBereit(k)) return;
            // For button and axis commands the Taste field holds the button or axis number.
            if (!ButtonVorhanden(k.Joystick, (byte)k.Taste))
            {
                _hf.MessageAusgabe(localtext.Joy_Message07 + ": " + k.Taste);
                return;
            }
            // Mode 0 taps, holding the button down for 50 ms and blocking the calling thread for
            // that time; mode 1 presses, and any other mode, such as 2, releases.
            if (k.Modus == 0)
            {
                //Tippen: kurz drücken, damit der Simulator den Button sieht
                Joystick.SetBtn(true, k.Joystick, k.Taste);
                Thread.Sleep(50);
                Joystick.SetBtn(false, k.Joystick, k.Taste);
            }
            else
                Joystick.SetBtn(k.Modus == 1, k.Joystick, k.Taste);
        }

        private void AchseSetzen(Kommandos k, int wert)
        {
            if (!JoystickBereit(k)) return;
            long max = 0;
            // Axis numbers outside 1..8, or an axis the device lacks, are refused before any value
            // is set.
            if (k.Taste < 1 || k.Taste > 8 || !Joystick.GetVJDAxisMax(k.Joystick, Achse(k.Taste), ref max))
            {
                _hf.MessageAusgabe(localtext.Joy_Message08 + ": " + k.Taste);
                return;
            }
            // Scales the device range 0..1023 onto 0..max in long arithmetic, rounding down: with
            // max 32767, 512 gives 512*32767/1023 = 16399, and 1023 gives 32767.
            Joystick.SetAxis((int)(wert * max / AchseMaxGeraet), k.Joystick, Achse(k.Taste));
        }
    }
}

/*
 * Receives UDP datagrams on a worker thread, copies the addressed byte runs they carry into one
 * static 65535-byte buffer, and turns that buffer into cockpit values for the aircraft type it
 * detects. The constructor stores the port and starts DCSReader. DCSReader polls the socket about
 * every 5 ms, passes each datagram to ParseData and WriteToMemory, counts it and time-stamps it.
 * Once a second it reads the name at buffer address 0 and lets CheckAC set the static acft. The
 * nested subsystem classes hold no fields: most of their getters switch on acft to choose an
 * address and a mask or scale, and fall back to 0, false or a fixed string for types without a
 * case, including before the first detection. FillFDRwithDCSData copies a selection of these
 * getters into the FlightData object taken from _fdr._lastFlightData, and Stop ends the loop,
 * joins the thread and releases the socket.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using F4SharedMem;
using System.Threading;
using System.Collections.Generic;

namespace BMSAIT.Controllers
{
    public class DCSDataReceiver
    {
        /// <summary>
        /// The thread that runs DCSReader. The constructor creates and starts it, Stop joins it,
        /// and Dispose then aborts it if the field is still set and clears the reference.
        /// </summary>
        private Thread receiver = null;
        /// <summary>
        /// Bound inside DCSReader on the worker thread, so it stays null until that thread has run
        /// its first lines. DCSReader closes it when its loop ends, and Dispose closes it again if
        /// the field is still set, then clears it.
        /// </summary>
        private UdpClient UDPreceiver = null;
        private static Hauptformular _HF = null;
        /// <summary>
        /// Static, so FillFDRwithDCSData writes into the _lastFlightData of whichever object was
        /// passed to the most recent constructor call.
        /// </summary>
        private static BMSDataRetriever _fdr = null;

        /// <summary>
        /// Loop condition for DCSReader. It starts true and only Stop clears it. The worker checks
        /// it once per pass, so the loop ends after the pass that is running, including that pass's
        /// 5 ms sleep.
        /// </summary>
        private bool run = true;

        /// <summary>
        /// Static and read by DCSReader when it binds. The constructor must therefore store it
        /// before it starts the thread, and a later constructor call replaces it for any thread
        /// that has not yet bound.
        /// </summary>
        private static ushort _receiverPort;

        /// <summary>
        /// Mirror of the sender's address space, shared by every instance because it is static.
        /// ParseData writes into it from the worker thread, and the getters read it from whatever
        /// thread calls them. Valid indices run from 0 to 65534, which is why WriteToMemory stops
        /// at 0xffff.
        /// </summary>
        private static byte[] DCSflightdata = new byte[65535];

        /// <summary>
        /// Number of datagrams received since construction or the last Stop. It is public so that
        /// DCSReader, which receives the instance as parent, can increment it. DCSStatus compares
        /// it with OldCounter.
        /// </summary>
        public uint counter = 0;
        /// <summary>
        /// Value of counter at the last DCSStatus call that saw a change. DCSStatus is the only
        /// place that updates it.
        /// </summary>
        private uint OldCounter = 0;
        /// <summary>
        /// Time of the most recent datagram, set by DCSReader after parsing. Until the first
        /// datagram it holds DateTime's default value, so in3D reports false.
        /// </summary>
        private static DateTime lastUpdate;
        /// <summary>
        /// Detected aircraft type, written only by CheckAC and read by most getters in the nested
        /// classes to choose their addresses. It starts as Unknown, so those getters return their
        /// defaults until DCSReader's first once-a-second check has matched a name.
        /// </summary>
        private static DCSaircraft acft=DCSaircraft.Unknown;

        /// <summary>
        /// These are the values CheckAC can assign. The getters have cases for only some of them,
        /// and a type without a case in a given getter gets that getter's default.
        /// </summary>
        public enum DCSaircraft { Unknown, A10C, F14B, UH1H, Mig19, Ka50, Yak52, Mig21, Mig15, Mi8MT, ChristenEagle, F86, L39ZA, I16, C101CC, FW190A8, FW190D9, Bf109k4, F16C, AJS37, P51D, TF51D, Spitfire, SA342M, M2000C, F18C, F5E, AV8BNA, NS430, MB339, A4E }
        /// <summary>
        /// None of these nested objects has fields of its own. Their getters read the static buffer
        /// and acft, so every DCSDataReceiver instance sees the same values through them.
        /// </summary>
        public CommonData commonData = new CommonData();
        public Enviroment enviroment = new Enviroment();
        public Navigation navigation = new Navigation();
        public Gauges gauges = new Gauges();
        public CMDS_ECM cmdsEcm= new CMDS_ECM();
        public GearFlapsSpeedbrake gearFlapsSpeedbrake= new GearFlapsSpeedbrake();
        public Engines engines = new Engines();
        public CautionIndexerLights cautionIndexerLights = new CautionIndexerLights();
        public Electrics electrics = new Electrics();
        public Fuel fuel = new Fuel();
        public DED_PFL dedPFL = new DED_PFL();
        public Radios radios = new Radios();
        public OtherSystems otherSystems = new OtherSystems();

        /// <summary>
        /// The port defaults to 5010. The order matters: the port and the two static references are
        /// stored before the thread starts, because DCSReader and FillFDRwithDCSData read them. The
        /// message is shown with the port inserted into a localized format string, and the thread
        /// is started last. The thread is created as a foreground thread, so the process keeps
        /// running until Stop ends it.
        /// </summary>
        public DCSDataReceiver(Hauptformular HF,BMSDataRetriever fdr, ushort receiverPort = 5010)
        {
            _receiverPort = receiverPort;
            _HF = HF;
            _fdr = fdr;
            // The lambda passes this instance as parent, so the counter that the worker increments
            // is this object's field.
            receiver = new Thread(() => DCSReader(this));
            _HF.MessageAusgabe(string.Format(Resources.localtext.DCS_Message01, _receiverPort));
            receiver.Start();
        }
        /// <summary>
        /// Shuts down in a fixed order. First counter is reset. Then run is cleared, so DCSReader
        /// leaves its loop and closes the socket. Join blocks until that has finished, and Dispose
        /// then releases what is left. Join waits for at most one more loop pass, because the
        /// worker calls Receive only when a datagram is already queued.
        /// </summary>
        public void Stop()
        {
            counter = 0;
            run = false;
            receiver.Join();
            Dispose();
        }
        /// <summary>
        /// Can be called on its own or from Stop. Both parts are guarded: the inner catch blocks
        /// absorb what Abort throws, and the outer empty catch absorbs anything thrown while
        /// closing the socket. If Abort throws, the assignment to null is skipped and receiver
        /// keeps its reference.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (receiver != null)
                {
                    try
                    {
                        receiver.Abort();
                        receiver = null;
                    }
                    catch (ThreadAbortException)
                    {
                        // Reached when the thread running Dispose is itself the one being aborted.
                        // ResetAbort cancels that abort, so execution can continue to the socket
                        // below.
                        Thread.ResetAbort();
                    }
                    catch
                    {
                    }
                }
                // After Stop, the worker has already closed this client but has not cleared the
                // field. Close therefore runs on a closed client here before the field is set to
                // null.
                if (UDPreceiver != null)
                {
                    UDPreceiver.Close();
                    UDPreceiver = null;
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns one of three states. It returns 0 when no process named "DCS" is running, 1 when
        /// no datagram has arrived since the previous call that returned 2, and 2 otherwise. Each
        /// call that returns 2 moves OldCounter up to counter, so the answer depends on how often
        /// the method is called. Example: counter 40 and OldCounter 35 give 2 and set OldCounter to
        /// 40; with no new datagrams, the next call gives 1.
        /// </summary>
        public byte DCSStatus()
        {
            // The process lookup comes first. When no such process exists, the counters are not
            // compared and OldCounter is left unchanged.
            if (Process.GetProcessesByName("DCS").Length == 0) { return 0; }
            if (counter == OldCounter) { return 1; }
            OldCounter = counter;
            return 2;
        }

        
        /// <summary>
        /// Decodes one datagram. It starts with four 0x55 bytes, followed by records made of a
        /// 2-byte address, a 2-byte byte count and that many data bytes, each copied into
        /// DCSflightdata at its address. The two-byte fields are read with BitConverter, which
        /// follows the machine's byte order. Example on a little-endian machine: 55 55 55 55 00 04
        /// 02 00 AB CD holds one record with address 0x0400 and count 2. AB goes to index 0x400 and
        /// CD to 0x401, i becomes 10, and the loop ends.
        /// </summary>
        private static void ParseData(byte[] receivedBytes)
        {
            // Too short to hold the four marker bytes, so the buffer is left unchanged; DCSReader
            // still counts the datagram.
            if (receivedBytes.Length<4) return;
            // A datagram without the four 0x55 marker bytes is ignored as a whole, though
            // DCSReader still counts it.
            if (receivedBytes[0] != 0x55|| receivedBytes[1] != 0x55|| receivedBytes[2] != 0x55|| receivedBytes[3] != 0x55) return;

            ushort i = 4; // Start nach den Magic Bytes 
            // The loop runs while i + 4 is below the length, that is while at least five bytes
            // remain. This means the record header at i to i + 3 is always inside the array.
            while (i < receivedBytes.Length - 4)
            {
                byte[] address = { receivedBytes[i], receivedBytes[i + 1] };
                ushort add = BitConverter.ToUInt16(address, 0);
                byte[] countBytes = { receivedBytes[i + 2], receivedBytes[i + 3] };
                ushort cnt = BitConverter.ToUInt16(countBytes, 0);

                // WriteToMemory stops at the end of the datagram and at buffer index 0xffff. A
                // count larger than the bytes left therefore copies only what is there, after
                // which i moves past the end and the loop stops.
                WriteToMemory(add, i + 4, cnt, ref receivedBytes);
                // i is a ushort, so an offset past 0xffff would wrap to a small value and re-read
                // earlier bytes; parsing stops instead. Example: i = 65530 and cnt = 10 give
                // 65544, and the method returns.
                if (i+ 4+cnt>0xffff)
                    return;
                i = (ushort)(i + 4 + cnt);
            }
        }
        /// <summary>
        /// Worker loop. It binds a UdpClient on every local interface at _receiverPort, then loops
        /// until run is false. On each pass, one pending datagram is parsed, counted on parent and
        /// time-stamped. Once a second, the aircraft name at buffer address 0 is matched by
        /// CheckAC, which updates acft. Each pass ends with a 5 ms sleep, and the socket is closed
        /// after the loop.
        /// </summary>
        private void DCSReader(DCSDataReceiver parent)
        {
            DCSaircraft lastAc = DCSaircraft.Unknown;
            // Starts at the current time, so the first name check happens on the first pass that
            // finds the clock past this value.
            DateTime NextDCSBIOSCheck= DateTime.Now;
            IPEndPoint DCSEP = new IPEndPoint(IPAddress.Any, _receiverPort);

            // Binding happens here and not in the constructor, so a port that cannot be bound
            // raises its exception on this worker thread rather than in the caller's constructor
            // call.
            UDPreceiver = new UdpClient(DCSEP);
            while (run)
            {
                // Receive is called only when data is already queued, so the loop does not wait on
                // the socket and keeps checking run. One datagram is handled per pass, so a
                // backlog drains at one datagram per pass with the sleep in between.
                if (UDPreceiver.Available>0)
                {
                    // Receive overwrites DCSEP with the sender's endpoint.
                    Byte[] receivedBytes =UDPreceiver.Receive(ref DCSEP);
                    ParseData(receivedBytes);
                    parent.counter++;
                    lastUpdate = DateTime.Now;
                }

                // The aircraft check is limited to once a second. Between checks, acft keeps its
                // last value even if the name bytes change.
                if (DateTime.Now> NextDCSBIOSCheck)
                {
                    
                    // acftname reads 24 characters at address 0 of the shared buffer. CheckAC
                    // trims them, stores the match in the static acft and returns it, and that
                    // stored value is what the getters switch on.
                    DCSaircraft newAc = CheckAC(parent.commonData.acftname());
                    if (newAc!=lastAc)
                    {
                        lastAc = newAc;
                    }
                    NextDCSBIOSCheck = DateTime.Now.AddSeconds(1);
                }
                // The 5 ms pause sets the polling rate and keeps the loop from spinning when no
                // datagram is waiting.
                Thread.Sleep(5);
            }
            // Stop's Join returns only after this close has run.
            UDPreceiver.Close();
            DCSEP = null;
        }
        /// <summary>
        /// Copies values for the current acft into the FlightData object held in
        /// _fdr._lastFlightData. Fields with no source here are written as 0 on every call. A few
        /// come from CommonData without any aircraft switch, and the rest come from subsystem
        /// getters that fall back to defaults for types they do not handle. The values reflect the
        /// buffer at the moment of the call; nothing is kept between calls apart from the arrays
        /// allocated when missing.
        /// </summary>
        public void FillFDRwithDCSData()
        {
            FlightData FDR = _fdr._lastFlightData;
            // aauz and RALT further down both take the full 16-bit altitude word from CommonData.
            FDR.aauz = commonData.altitude();
            FDR.AdiIlsHorPos = 0;
            FDR.AdiIlsVerPos = 0;
            // The fuel fields are fed from three getters: aft and externalFuel from
            // Fuel_Qty_Right, fwd and internalFuel from Fuel_Qty_Left, and total from
            // Fuel_Qty_Total.
            FDR.aft = fuel.Fuel_Qty_Right();
            FDR.airbaseX = 0;
            FDR.airbaseY = 0;
            FDR.alpha = 0;
            FDR.altBits = 0;
            // PressureSetting returns digits as text, and text that parses becomes the number;
            // F16C drums that read "2992" give 2992. Text that does not parse, including the
            // result for types without a case, gives 0.
            if (Int32.TryParse(gauges.PressureSetting(),out int pS))
                FDR.AltCalReading = pS;
            else FDR.AltCalReading = 0;
            FDR.AUXTChan = 0;
            // A new one-element array is assigned on each call.
            FDR.bearing = new float[1];
            FDR.bearingToBeacon = 0;
            FDR.beta = 0;
            FDR.bettyBits = 0;
            FDR.bingoFuel = 0;
            FDR.blinkBits = 0;
            FDR.bullseyeX = 0;
            FDR.bullseyeY = 0;
            FDR.bumpIntensity = 0;
            // The backup UHF fields take COM1 values: the frequency from RADIO_COM1_FREQ and the
            // preset from RADIO_COM1_CH.
            FDR.BupUhfFreq = radios.RADIO_COM1_FREQ();
            FDR.BupUhfPreset = radios.RADIO_COM1_CH();
            // cabinAlt takes CabinPressure, which for F16C is the floored raw gauge over 6553, so
            // 0 to 10.
            FDR.cabinAlt = gauges.CabinPressure();
            FDR.caraAlow = 0;
            // ChaffCount and FlareCount take the numbers parsed from the countermeasure displays.
            // ChaffDisplay and FlareDisplay return at most 99.
            FDR.ChaffCount = cmdsEcm.ChaffDisplay();
            FDR.cmdsMode = 0;
            FDR.courseDeviation = 0;
            FDR.courseState = 0;
            // currentHeading takes the nine-bit heading word, 0 to 511, that CommonData reads for
            // every type.
            FDR.currentHeading = commonData.heading();
            FDR.currentTime = 0;
            // DEDLines is created once with five entries and then reused. The five DED_Line
            // getters fill it in order.
            if (FDR.DEDLines == null) FDR.DEDLines = new string[5];
            FDR.DEDLines[0] = dedPFL.DED_Line1();
            FDR.DEDLines[1] = dedPFL.DED_Line2();
            FDR.DEDLines[2] = dedPFL.DED_Line3();
            FDR.DEDLines[3] = dedPFL.DED_Line4();
            FDR.DEDLines[4] = dedPFL.DED_Line5();

            // Invert, PFLLines and PFLInvert are created with five entries if missing. PFLLines is
            // filled further down; Invert and PFLInvert are not assigned again in this method.
            if (FDR.Invert == null) FDR.Invert = new string[5];
            if (FDR.PFLLines == null) FDR.PFLLines = new string[5];
            if (FDR.PFLInvert == null) FDR.PFLInvert = new string[5];
            FDR.desiredCourse = 0;
            FDR.desiredHeading = 0;
            FDR.deviationLimit = 0;
            FDR.distanceToBeacon = 0;
            // The next five blocks set ecmBits[0] to ecmBits[4], each from four button getters (A,
            // F, S and T) for one button number. ecmBits must already hold at least five entries,
            // because it is not allocated here. Each button sets its own bit when true and clears
            // it when false: A is 0x10, F is 0x40, S is 0x08 and T is 0x20. Clearing uses
            // 0xFFFFFFFF minus the bit, which equals the bitwise complement of that bit.
            bool NoneA = true;
            bool NoneF = true;
            if (cmdsEcm.ECM_Button1A())
            {
                FDR.ecmBits[0] |= 0x10;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[0] &= (0xFFFFFFFF - 0x10);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button1F())
            {
                FDR.ecmBits[0] |= 0x40;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[0] &= (0xFFFFFFFF - 0x40);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button1S())
            {
                FDR.ecmBits[0] |= 0x08;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[0] &= (0xFFFFFFFF - 0x08);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button1T())
            {
                FDR.ecmBits[0] |= 0x20;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[0] &= (0xFFFFFFFF - 0x20);
                NoneF = false;
            }
            // NoneF stays true only if none of the four getters returned false, so bits 0x80 and
            // 0x02 are set only when all four buttons are true; in every other case both bits are
            // cleared.
            if (NoneF) { FDR.ecmBits[0] |= 0x0080; FDR.ecmBits[0] |= 0x02; }
            else { FDR.ecmBits[0] &= (0xFFFFFFFF - 0x0080); FDR.ecmBits[0] &= (0xFFFFFFFF - 0x02); }

            // NoneA stays true only if none of the four returned true, so bits 0x04 and 0x01 are
            // set only when all four are false. Example: A true and F, S, T false sets 0x10 and
            // clears 0x40, 0x08 and 0x20. By then NoneA and NoneF are both false, so 0x80, 0x02,
            // 0x04 and 0x01 are cleared as well.
            if (NoneA)
            {
                FDR.ecmBits[0] |= 0x04;
                FDR.ecmBits[0] |= 0x01;
            }
            else
            {
                FDR.ecmBits[0] &= (0xFFFFFFFF - 0x04);
                FDR.ecmBits[0] &= (0xFFFFFFFF - 0x01);
            }
            // Both flags are reset before the next slot, because each slot's summary bits depend
            // only on that slot's own four buttons.
            NoneA = true;
            NoneF = true;
            // Slot 1 uses the same bit layout as slot 0, fed from the Button2 getters.
            if (cmdsEcm.ECM_Button2A())
            {
                FDR.ecmBits[1] |= 0x10;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[1] &= (0xFFFFFFFF - 0x10);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button2F())
            {
                FDR.ecmBits[1] |= 0x40;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[1] &= (0xFFFFFFFF - 0x40);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button2S())
            {
                FDR.ecmBits[1] |= 0x08;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[1] &= (0xFFFFFFFF - 0x08);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button2T())
            {
                FDR.ecmBits[1] |= 0x20;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[1] &= (0xFFFFFFFF - 0x20);
                NoneF = false;
            }
            if (NoneF) { FDR.ecmBits[1] |= 0x0080; FDR.ecmBits[1] |= 0x02; }
            else { FDR.ecmBits[1] &= (0xFFFFFFFF - 0x0080); FDR.ecmBits[1] &= (0xFFFFFFFF - 0x02); }

            if (NoneA)
            {
                FDR.ecmBits[1] |= 0x04;
                FDR.ecmBits[1] |= 0x01;
            }
            else
            {
                FDR.ecmBits[1] &= (0xFFFFFFFF - 0x04);
                FDR.ecmBits[1] &= (0xFFFFFFFF - 0x01);
            }
            // Slot 2, same layout, fed from the Button3 getters.
            NoneA = true;
            NoneF = true;
            if (cmdsEcm.ECM_Button3A())
            {
                FDR.ecmBits[2] |= 0x10;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[2] &= (0xFFFFFFFF - 0x10);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button3F())
            {
                FDR.ecmBits[2] |= 0x40;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[2] &= (0xFFFFFFFF - 0x40);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button3S())
            {
                FDR.ecmBits[2] |= 0x08;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[2] &= (0xFFFFFFFF - 0x08);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button3T())
            {
                FDR.ecmBits[2] |= 0x20;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[2] &= (0xFFFFFFFF - 0x20);
                NoneF = false;
            }
            if (NoneF) { FDR.ecmBits[2] |= 0x0080; FDR.ecmBits[2] |= 0x02; }
            else { FDR.ecmBits[2] &= (0xFFFFFFFF - 0x0080); FDR.ecmBits[2] &= (0xFFFFFFFF - 0x02); }

            if (NoneA)
            {
                FDR.ecmBits[2] |= 0x04;
                FDR.ecmBits[2] |= 0x01;
            }
            else
            {
                FDR.ecmBits[2] &= (0xFFFFFFFF - 0x04);
                FDR.ecmBits[2] &= (0xFFFFFFFF - 0x01);
            }
            // Slot 3 is written in a denser layout but follows the same logic, fed from the
            // Button4 getters.
            NoneA = true;
            NoneF = true;
            if (cmdsEcm.ECM_Button4A())
            {
                FDR.ecmBits[3] |= 0x10; NoneA = false;
            } else
            { FDR.ecmBits[3] &= (0xFFFFFFFF - 0x10); NoneF = false; }
            if (cmdsEcm.ECM_Button4F())
            {
                FDR.ecmBits[3] |= 0x40; NoneA = false;
            }
            else
            { FDR.ecmBits[3] &= (0xFFFFFFFF - 0x40); NoneF = false; }
            if (cmdsEcm.ECM_Button4S())
            {
                FDR.ecmBits[3] |= 0x08; NoneA = false;
            }
            else
            { FDR.ecmBits[3] &= (0xFFFFFFFF - 0x08); NoneF = false; }
            if (cmdsEcm.ECM_Button4T())
            {
                FDR.ecmBits[3] |= 0x20; NoneA = false;
            }
            else
            { FDR.ecmBits[3] &= (0xFFFFFFFF - 0x20); NoneF = false; }
            if (NoneF) { FDR.ecmBits[3] |= 0x0080; FDR.ecmBits[3] |= 0x02; }
            else { FDR.ecmBits[3] &= (0xFFFFFFFF - 0x0080); FDR.ecmBits[3] &= (0xFFFFFFFF - 0x02); }

            if (NoneA)
            {
                FDR.ecmBits[3] |= 0x04;
                FDR.ecmBits[3] |= 0x01;
            }
            else
            {
                FDR.ecmBits[3] &= (0xFFFFFFFF - 0x04);
                FDR.ecmBits[3] &= (0xFFFFFFFF - 0x01);
            }
            // Slot 4, same layout, fed from the Button5 getters.
            NoneA = true;
            NoneF = true;
            if (cmdsEcm.ECM_Button5A())
            {
                FDR.ecmBits[4] |= 0x10;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[4] &= (0xFFFFFFFF - 0x10);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button5F())
            {
                FDR.ecmBits[4] |= 0x40;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[4] &= (0xFFFFFFFF - 0x40);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button5S())
            {
                FDR.ecmBits[4] |= 0x08;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[4] &= (0xFFFFFFFF - 0x08);
                NoneF = false;
            }
            if (cmdsEcm.ECM_Button5T())
            {
                FDR.ecmBits[4] |= 0x20;
                NoneA = false;
            }
            else
            {
                FDR.ecmBits[4] &= (0xFFFFFFFF - 0x20);
                NoneF = false;
            }
            if (NoneF) { FDR.ecmBits[4] |= 0x0080; FDR.ecmBits[4] |= 0x02; }
            else { FDR.ecmBits[4] &= (0xFFFFFFFF - 0x0080); FDR.ecmBits[4] &= (0xFFFFFFFF - 0x02); }

            if (NoneA)
            {
                FDR.ecmBits[4] |= 0x04;
                FDR.ecmBits[4] |= 0x01;
            }
            else
            {
                FDR.ecmBits[4] &= (0xFFFFFFFF - 0x04);
                FDR.ecmBits[4] &= (0xFFFFFFFF - 0x01);
            }
            // ecmOper is set to the NO_LIT state on every call, whatever the button bits are.
            FDR.ecmOper = F4SharedMem.Headers.EcmOperStates.ECM_OPER_NO_LIT;
            FDR.epuFuel = 0;
            FDR.externalFuel = fuel.Fuel_Qty_Right();
            FDR.FlareCount = cmdsEcm.FlareDisplay();
            FDR.floodConsole = 0;
            // FTIT, fuel flow, nozzle, oil pressure and RPM come in left and right pairs from the
            // Engines getters. For F16C, each right-hand getter used here returns 0.
            FDR.ftit = engines.ENGINE_FTIT_L();
            FDR.ftit2 = engines.ENGINE_FTIT_R();
            FDR.fuelFlow = engines.ENGINE_FF_L();
            FDR.fuelFlow2 = engines.ENGINE_FF_R();
            FDR.fwd = fuel.Fuel_Qty_Left();
            FDR.gamma = 0;
            // The three light words are set to 0 before the gear section writes its bits into them.
            FDR.lightBits = 0;
            FDR.lightBits2 = 0;
            FDR.lightBits3 = 0;
            // gearPos starts at 0 and becomes 1 when GearUnsafe or any of the three gear-down
            // lights is true. Nothing below sets it back to 0 within this call.
            FDR.gearPos = 0;

            // The handle and nose-gear lines below write through _fdr._lastFlightData. The left
            // and right gear lines write through FDR, which was read from that same property at
            // the start of the method.
            if (gearFlapsSpeedbrake.GearUnsafe())
            {
                _fdr._lastFlightData.lightBits2 |= (uint)F4SharedMem.Headers.LightBits2.GEARHANDLE;
                FDR.gearPos = 1;
            }
            else
                _fdr._lastFlightData.lightBits2 &= ~(uint)F4SharedMem.Headers.LightBits2.GEARHANDLE;

            // Nose gear down sets the NoseGearDown bit in lightBits3 and NoseGearPos to 1;
            // otherwise the bit is cleared and NoseGearPos is 0. The left and right blocks that
            // follow use the same pattern with their own bits and position fields.
            if (gearFlapsSpeedbrake.NoseGearLight())
            {
                _fdr._lastFlightData.lightBits3 |= (uint)F4SharedMem.Headers.LightBits3.NoseGearDown;
                _fdr._lastFlightData.NoseGearPos = 1;
                FDR.gearPos = 1;
            }
            else
            {
                _fdr._lastFlightData.lightBits3 &= ~(uint)F4SharedMem.Headers.LightBits3.NoseGearDown;
                _fdr._lastFlightData.NoseGearPos = 0;
            }
            if (gearFlapsSpeedbrake.LeftGearLight())
            {
                FDR.lightBits3 |= (uint)F4SharedMem.Headers.LightBits3.LeftGearDown;
                FDR.LeftGearPos = 1;
                FDR.gearPos = 1;
            }
            else
            {
                FDR.lightBits3 &= ~(uint)F4SharedMem.Headers.LightBits3.LeftGearDown;
                FDR.LeftGearPos = 0;
            }
            if (gearFlapsSpeedbrake.RightGearLight())
            {
                FDR.lightBits3 |= (uint)F4SharedMem.Headers.LightBits3.RightGearDown;
                FDR.RightGearPos = 1;
                FDR.gearPos = 1;
            }
            else
            {
                FDR.lightBits3 &= ~(uint)F4SharedMem.Headers.LightBits3.RightGearDown;
                FDR.RightGearPos = 0;
            }


            FDR.gs =0;
            FDR.halfDeviationLimit = 0;
            FDR.headingState = 0;
            FDR.headPitch = 0;
            FDR.headRoll = 0;
            FDR.headX = 0;
            FDR.headY = 0;
            FDR.headYaw = 0;
            FDR.headZ = 0;
            FDR.hsiBits = 0;
            // Hydraulic pressures A and B take the left and right readings. These are raw 16-bit
            // gauge words, not scaled values.
            FDR.hydPressureA = engines.HydraulicPressure_Left();
            FDR.hydPressureB = engines.HydraulicPressure_Right();
            // The four IFF digit getters feed both the backup-mode fields and the transponder
            // active-code fields. Each digit is the low byte of its word.
            FDR.iffBackupMode1Digit1 = otherSystems.IFFDig1();
            FDR.iffBackupMode1Digit2 = otherSystems.IFFDig2();
            FDR.iffBackupMode3ADigit1 = otherSystems.IFFDig3();
            FDR.iffBackupMode3ADigit2 = otherSystems.IFFDig4();
            FDR.iffTransponderActiveCode1 = (char)otherSystems.IFFDig1();
            FDR.iffTransponderActiveCode2 = otherSystems.IFFDig2();
            FDR.iffTransponderActiveCode3A = otherSystems.IFFDig3();
            FDR.iffTransponderActiveCode4 = otherSystems.IFFDig4();
            FDR.instrLight = 0;
            FDR.internalFuel = fuel.Fuel_Qty_Left();
            // kias takes the knots reading from CommonData, which reads its word without checking
            // acft.
            FDR.kias = commonData.IndicatedAirspeedKTS();
            // Degrees are scaled by 1000 and the masked seconds field is added. For example, 45
            // degrees and a seconds field of 12 give 45012.
            FDR.latitude = commonData.LatitudeDegrees()*1000+ commonData.LatitudeSeconds();
            FDR.lefPos = 0;
            FDR.localizerCourse = 0;
            // Longitude uses the same degrees-times-1000-plus-seconds scheme as latitude. Its
            // degree field can reach 255, so the result stays below 256000.
            FDR.longitude = commonData.LongitudeDegrees() * 1000 + commonData.LongitudeSeconds();
            // mach takes the raw F16C gauge word; other types give 0.
            FDR.mach = gauges.ASI_Mach_g();
            FDR.magDeviationReal = 0;
            FDR.magDeviationSystem = 0;
            FDR.MainPower = 0;
            FDR.miscBits = 0;
            FDR.navMode = 0;
            FDR.nozzlePos = engines.ENGINE_Nozzle_L();
            FDR.nozzlePos2 = engines.ENGINE_Nozzle_R();
            FDR.oilPressure = engines.ENGINE_OilPressure_L();
            FDR.oilPressure2 = engines.ENGINE_OilPressure_R();
            // The PFL lines go into the array created above when it was missing.
            FDR.PFLLines[0] = dedPFL.PFL_Line1();
            FDR.PFLLines[1] = dedPFL.PFL_Line2();
            FDR.PFLLines[2] = dedPFL.PFL_Line3();
            FDR.PFLLines[3] = dedPFL.PFL_Line4();
            FDR.PFLLines[4] = dedPFL.PFL_Line5();
            // pilotsCallsign gets a new one-element array holding the 24 characters at the name
            // address, untrimmed, so any padding bytes stay in the string.
            FDR.pilotsCallsign = new string[] { commonData.pilotName() };
            FDR.pitch = 0;
            FDR.powerBits = 0;
            FDR.radio2_frequency = radios.RADIO_COM2_FREQ();
            FDR.radio2_preset = radios.RADIO_COM2_CH();
            FDR.RALT= commonData.altitude();
            FDR.roll = 0;
            // rpm and rpm2 take the left and right RPM getters. For F16C, rpm is a floored 0 to 10
            // value and rpm2 is 0.
            FDR.rpm = engines.ENGINE_RPM_L();
            FDR.rpm2 = engines.ENGINE_RPM_R();
            // speedBrake takes Speedbrake(), which for F16C forwards to the left speedbrake gauge.
            FDR.speedBrake = gearFlapsSpeedbrake.Speedbrake();
            FDR.tefPos = 0;
            // total comes from Fuel_Qty_Total, which for F18C returns the right-hand reading.
            FDR.total = fuel.Fuel_Qty_Total();
            FDR.totalStates = 0;
            FDR.totalValues = 0;
            // The trim values are raw gauge words from OtherSystems. Pitch has F5E and F16C cases;
            // roll and yaw have only F16C.
            FDR.TrimPitch = otherSystems.TrimPitch();
            FDR.TrimRoll = otherSystems.TrimRoll();
            FDR.TrimYaw = otherSystems.TrimYaw();
            FDR.turnRate = 0;
            FDR.UFCTChan = 0;
            FDR.vt = 0;
            FDR.vtolPos = 0;
            FDR.windOffset = 0;
            FDR.x = 0;
            FDR.xDot = 0;
            FDR.y = 0;
            FDR.yaw = 0;
            FDR.yDot = 0;
            FDR.z = 0;
            FDR.zDot = 0;
        }

        /// <summary>
        /// Readers at fixed buffer addresses that do not switch on acft. in3D depends only on the
        /// time of the last datagram.
        /// </summary>
        public class CommonData
        {
            public CommonData()
            {
            }
            /// <summary>
            /// Returns 24 ASCII characters starting at address 0, with any padding kept. CheckAC
            /// trims spaces and NUL characters before matching.
            /// </summary>
            public string acftname()
            {
                return ReadMemoryString(0x00, 24);
            }
            /// <summary>
            /// Returns the whole 16-bit word, so 0 to 65535.
            /// </summary>
            public int altitude() { return ReadMemoryInt16(0x434, 2, 0xffff); }
            /// <summary>
            /// Mask 0x01ff keeps the low nine bits, giving 0 to 511.
            /// </summary>
            public int heading() { return ReadMemoryInt16(0x436, 2, 0x01ff); }
            public int IndicatedAirspeedKTS() { return ReadMemoryInt16(0x42e, 2, 0xffff); }
            public int IndicatedAirspeedKMH() { return ReadMemoryInt16(0x42C, 2, 0xffff); }
            /// <summary>
            /// Returns six characters at 0x400, untrimmed.
            /// </summary>
            public string DCSBIOSVersion() { return ReadMemoryString(0x400, 6); }
            public string pilotName() { return ReadMemoryString(0x406, 24); }
            /// <summary>
            /// Degrees are the low seven bits of the word (0 to 127), and seconds are the next six
            /// bits shifted down (0 to 63). Example: word 1581 (0x062D) gives 1581 &amp; 127 = 45
            /// degrees and (1581 &amp; 0x1F80) &gt;&gt; 7 = 12 seconds.
            /// </summary>
            public int LatitudeDegrees() { return ReadMemoryInt16(0x41E, 2, 0b1111111); }
            public int LatitudeSeconds() { return ReadMemoryInt16(0x41E, 2, 0b1111110000000); }
            /// <summary>
            /// Longitude uses a wider degree field, the low eight bits (0 to 255), and takes its
            /// seconds from bits 8 to 13 shifted down (0 to 63).
            /// </summary>
            public int LongitudeDegrees() { return ReadMemoryInt16(0x42e, 2, 0b011111111); }
            public int LongitudeSeconds() { return ReadMemoryInt16(0x42E, 2, 0b0011111100000000); }
            /// <summary>
            /// True within one second of the last datagram. Before any datagram, lastUpdate holds
            /// its default value far in the past, so the result is false.
            /// </summary>
            public bool in3D()
            {
                return DateTime.Now < lastUpdate.AddSeconds(1);
            }
        }
        /// <summary>
        /// Clock and ground state for the types that have cases. Hour and minute are gauge words
        /// scaled to a dial; seconds come from the raw word.
        /// </summary>
        public class Enviroment
        {
            public Enviroment()
            {
            }
            /// <summary>
            /// Divides the raw word by 5461.25, so 65535 maps to 12, then rounds to a whole number.
            /// Math.Round without a mode rounds exact halves to the even neighbour. Example: 16384
            /// / 5461.25 is about 3.0, giving 3; 40000 gives about 7.32, giving 7.
            /// </summary>
            public int TimeHour()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (int)Math.Round(ReadMemoryGauge(0x746e) / 5461.25, 0);
                    case DCSaircraft.F16C:
                        return (int)Math.Round(ReadMemoryGauge(0x4502) / 5461.25, 0);
                    case DCSaircraft.A10C:
                        return (int)Math.Round(ReadMemoryGauge(0x10fe) / 5461.25, 0);
                    case DCSaircraft.F14B:
                        return (int)Math.Round(ReadMemoryGauge(0x131e) / 5461.25, 0);
                    case DCSaircraft.F5E:
                        return (int)Math.Round(ReadMemoryGauge(0x76ee) / 5461.25, 0);
                    case DCSaircraft.UH1H:
                        return (int)Math.Round(ReadMemoryGauge(0x1478) / 5461.25, 0);
                }
                return 0;
            }
            /// <summary>
            /// Uses the same scheme with 1092.25, so 65535 maps to 60. Example: 32768 / 1092.25 is
            /// about 30.0, giving 30.
            /// </summary>
            public int TimeMinute()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (int)Math.Round(ReadMemoryGauge(0x7470) / 1092.25, 0);
                    case DCSaircraft.F16C:
                        return (int)Math.Round(ReadMemoryGauge(0x4504) / 1092.25, 0);
                    case DCSaircraft.A10C:
                        return (int)Math.Round(ReadMemoryGauge(0x1100) / 1092.25, 0);
                    case DCSaircraft.F14B:
                        return (int)Math.Round(ReadMemoryGauge(0x1320) / 1092.25, 0);
                    case DCSaircraft.F5E:
                        return (int)Math.Round(ReadMemoryGauge(0x76f0) / 1092.25, 0);
                    case DCSaircraft.UH1H:
                        return (int)Math.Round(ReadMemoryGauge(0x147a) / 1092.25, 0);
                }
                return 0;
            }
            /// <summary>
            /// Returns the raw word modulo 60 using decimal.Remainder, after an implicit conversion
            /// of the UInt16 to decimal. Example: a word of 125 gives 5.
            /// </summary>
            public int TimeSecond()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return (int)decimal.Remainder(ReadMemoryGauge(0x1100), 60);
                    case DCSaircraft.F5E:
                        return (int)decimal.Remainder(ReadMemoryGauge(0x76f0), 60);
                    case DCSaircraft.F14B:
                        return (int)decimal.Remainder(ReadMemoryGauge(0x1320), 60);
                    case DCSaircraft.F16C:
                        return (int)decimal.Remainder(ReadMemoryGauge(0x44f6), 60);
                    case DCSaircraft.F18C:
                        return (int)decimal.Remainder(ReadMemoryGauge(0x7470), 60);
                    case DCSaircraft.UH1H:
                        return (int)decimal.Remainder(ReadMemoryGauge(0x147a), 60);
                }
                return 0;
            }
            /// <summary>
            /// True when either of two bits is set. For A10C, F14B and F16C both bits are in one
            /// word; for F18C they are in two adjacent words. Other types give false.
            /// </summary>
            public bool OnGround()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return (ReadMemoryBool(0x12be, 2, 0x0400) || ReadMemoryBool(0x12be, 2, 0x0200));
                    case DCSaircraft.F14B:
                        return (ReadMemoryBool(0x147a, 2, 0x0400) || ReadMemoryBool(0x147a, 2, 0x0200));
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4562, 2, 0x4000) || ReadMemoryBool(0x4562, 2, 0x2000));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x74d8, 2, 0x0100) || ReadMemoryBool(0x74d6, 2, 0x8000));
                }
                return false;
            }
        }
        /// <summary>
        /// Navigation readers that have only an F16C case, except that Stby_Compass_HDG_g also has
        /// a fallback for every other type.
        /// </summary>
        public class Navigation {
            public Navigation() { }
            public bool EHSI_Mode()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x446a, 2, 0x0020));
                }
                return false;
            }

            public bool Marker_Beacon()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x448c, 2, 0x2000));
                }
                return false;
            }
            /// <summary>
            /// F16C reads the gauge word at 0x4496 + 0x10, which is 0x44A6. Every other type,
            /// including Unknown, gets the nine-bit heading word that CommonData.heading also
            /// reads.
            /// </summary>
            public int Stby_Compass_HDG_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x4496 + 0x10);
                }
                return ReadMemoryInt16(0x436, 2, 0x01ff);
            }
        }
        /// <summary>
        /// Instrument readers. The _g methods return raw 16-bit gauge words (0 to 65535) built by
        /// ReadMemoryGauge; the others turn words into display values. For types without a case,
        /// the methods return 0 or false, and PressureSetting returns its fixed default string.
        /// </summary>
        public class Gauges
        {
            public Gauges()
            {
            }

            public int AirspeedIndicator_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        // The addresses are written in decimal: 29920 is 0x74E0 and 17574 is
                        // 0x44A6.
                        return ReadMemoryGauge(29920);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(17574);
                }
                return 0;
            }
            public int ASI_Mach_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44ac);
                }
                return 0;
            }
            public int ASI_MaxSpeed_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x448a);
                }
                return 0;
            }
            public int ASI_SpeedBug_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x449c);
                }
                return 0;
            }
            /// <summary>
            /// The three Altimeter_*_g methods return the raw drum words that Altimeter combines
            /// for F16C. Their F18C cases return 0.
            /// </summary>
            public int Altimeter_100_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return 0;
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x449a);
                }
                return 0;
            }
            public int Altimeter_1K_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return 0;
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x4498);
                }
                return 0;
            }
            public int Altimeter_10K_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return 0;
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x4496);
                }
                return 0;
            }
            /// <summary>
            /// F18C returns one raw word. F16C weights the 10K, 1K and 100 drum words by 10000,
            /// 1000 and 100 over 0xffff and floors the sum. The first two terms use integer
            /// division and are truncated before the addition; only the last is computed in double.
            /// The largest product, 65535 × 10000, fits in an int. Example: words 13107, 32768 and
            /// 65535 give 2000 + 500 + 100, so 2600.
            /// </summary>
            public int Altimeter()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryGauge(0x750a);
                    case DCSaircraft.F16C:
                        return (UInt16)Math.Floor(
                            ReadMemoryGauge(0x4496) * 10000 / 0xffff +
                            ReadMemoryGauge(0x4498) *    1000 / 0xffff +
                            ReadMemoryGauge(0x449a)     *     100 / (double) 0xffff
                            );
                }
                return 0;
            }
            public int PNEU()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryGauge(0x7504);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44a4);
                }
                return 0;
            }
            /// <summary>
            /// Builds the altimeter setting as digit text. F18C joins three whole words in decimal,
            /// so words 29, 9 and 2 give "2992". F16C floors four drum words divided by 6553, each
            /// giving 0 to 10; words 13106, 58977, 58977 and 13106 give "2992". A full 65535 word
            /// yields the two characters "10".
            /// </summary>
            public string PressureSetting()
            {
                string strPS;
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryInt16(0x74EA, 2, 0xffff).ToString() + ReadMemoryInt16(0x74EC, 2, 0xffff).ToString() + ReadMemoryInt16(0x74EE, 2, 0xffff).ToString();
                    case DCSaircraft.F16C:
                        strPS = Math.Floor(ReadMemoryGauge(0x449c) / 6553.0).ToString();
                        strPS += Math.Floor(ReadMemoryGauge(0x449e) / 6553.0).ToString();
                        strPS += Math.Floor(ReadMemoryGauge(0x44a0) / 6553.0).ToString();
                        strPS += Math.Floor(ReadMemoryGauge(0x44a2) / 6553.0).ToString();
                        return strPS;
                }
                return "";
            }
            public int AOA()
            {
                switch (acft)
                {
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7690);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x4492);
                }
                return 0;
            }
            public int VVI()
            {
                switch (acft)
                {
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7694);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44b8);
                }
                return 0;
            }
            /// <summary>
            /// Floors the raw cabin gauge divided by 6553, so 0 to 65535 maps to 0 to 10.
            /// </summary>
            public int CabinPressure()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (int)Math.Floor(CabinPressureGauge_g() / 6553d);
                }
                return 0;
            }
            public int CabinPressureGauge_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44f4);
                }
                return 0;
            }
            public int OxygenPressure()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44f6);
                }
                return 0;
            }
            public bool OxygenFlowLight()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448c, 2, 0x4000);
                }
                return false;
            }
            /// <summary>
            /// The ADI_ readers use mask 0xffff, so each is true when its whole word is non-zero
            /// rather than testing a single bit.
            /// </summary>
            public bool ADI_AUX_Flag()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44c2, 2, 0xffff);
                }
                return false;
            }

           
            public bool ADI_Bank()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44bc, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_Bubble()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44ce, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_GS_Bar()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44c8, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_GS_Flag()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44c4, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_AUX_Pointer()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44cc, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_LOC_Bar()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44c6, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_LOC_Flag()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44c0, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_OFF_Flag()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44be, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_Pitch()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44ba, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_Pitch_Trim()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x446e, 2, 0xffff);
                }
                return false;
            }
            public bool ADI_Turnrate()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x44ca, 2, 0xffff);
                }
                return false;
            }
        }
        /// <summary>
        /// Countermeasure, jammer and warning-receiver states. The ALR67 readers have only an F18C
        /// case; the others have only an F16C case. The flag readers each test one bit of a shared
        /// word, so several methods read the same word with different masks.
        /// </summary>
        public class CMDS_ECM
        {
            public CMDS_ECM()
            {
            }
            public bool ALR67_BIT()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x749e, 2, 0x0800);
                }
                return false;
            }

            public bool ALR67_DISPLAY()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x749a, 2, 0x2000);
                }
                return false;
            }
            public bool ALR67_ENABLE()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x749e, 2, 0x2000);
                }
                return false;
            }
            public bool ALR67_FAIL()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x749e, 2, 0x0400);
                }
                return false;
            }
            public bool ALR67_LIMIT()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x749a, 2, 0x1000);
                }
                return false;
            }
            public bool ALR67_LOWER()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x749a, 2, 0x0800);
                }
                return false;
            }
            public bool ALR67_OFFSET()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x749e, 2, 0x0200);
                }
                return false;
            }
            public bool ALR67_SPECIAL()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x749a, 2, 0x8000);
                }
                return false;
            }

            public bool ALR67_SPECIAL_ENABLE()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x749a, 2, 0x4000);
                }
                return false;
            }
            /// <summary>
            /// Reads four characters at 0x45a8. When the first character is NUL, '0' or a space,
            /// the last two characters are parsed as the count. Default float parsing allows
            /// leading white space, so "  24" gives 24 and "   5" gives 5. Otherwise, a first
            /// character that is a digit above 0 gives 99, and a non-digit gives 0. The result is
            /// therefore at most 99.
            /// </summary>
            public float ChaffDisplay()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        string ChaffStr = ReadMemoryString(0x45a8, 4);
                        // The condition reduces to: the first character is NUL, '0' or a space.
                        if (!(ChaffStr[0] != 0 && ChaffStr[0] != (int)'0') || ChaffStr[0] == (int)' ')
                        {
                            ChaffStr = ChaffStr[2].ToString() + ChaffStr[3].ToString();
                            if (float.TryParse(ChaffStr, out float cs)) return cs;
                            return 0;
                        }
                        else
                            if (byte.TryParse(ChaffStr[0].ToString(), out byte leadDigit))
                        {
                            if (leadDigit > 0) return 99;
                            else
                                return 0;
                        }
                        else return 0;
                }
                return 0;
            }
            /// <summary>
            /// Uses the same rules as ChaffDisplay, applied to the four characters at 0x45ac.
            /// </summary>
            public float FlareDisplay()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        string FlareStr = ReadMemoryString(0x45ac, 4);
                        if (!(FlareStr[0] != 0 && FlareStr[0] != (int)'0') || FlareStr[0] == (int)' ')
                        {
                            FlareStr = FlareStr[2].ToString() + FlareStr[3].ToString();
                            if (float.TryParse(FlareStr, out float fs)) return fs;
                            return 0;
                        }
                        else
                            if (byte.TryParse(FlareStr[0].ToString(), out byte leadDigit))
                        {
                            if (leadDigit > 0) return 99;
                            else
                                return 0;
                        }
                        else return 0;
                }
                return 0;
            }
            /// <summary>
            /// O1Display and O2Display return the four display characters unparsed, padding
            /// included.
            /// </summary>
            public string O1Display()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryString(0x45a0, 4);
                }
                return "";
            }
            public string O2Display()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryString(0x45a4, 4);
                }
                return "";
            }

            /// <summary>
            /// CMDS_GO, CMDS_NOGO, CMDS_RDY and CMDS_DISP test bits 0x0400, 0x0200, 0x1000 and
            /// 0x0800 of the word at 0x4480.
            /// </summary>
            public bool CMDS_GO()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0400);
                }
                return false;
            }

            public bool CMDS_NOGO()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0200);
                }
                return false;
            }

            public bool CMDS_RDY()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x1000);
                }
                return false;
            }

            public bool CMDS_DISP()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0800);
                }
                return false;
            }

            /// <summary>
            /// The numbered ECM button readers are spread over three words. Button 1 uses bits
            /// 0x4000, 0x8000 and 0x2000 of 0x4480, plus bit 0x01 of 0x448a for T. Buttons 2 to 4,
            /// and A, F and S of button 5, use 0x448a. Button 5 T uses 0x448c. FillFDRwithDCSData
            /// turns these readers into ecmBits.
            /// </summary>
            public bool ECM_Button1A()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x4000);
                }
                return false;
            }

            public bool ECM_Button1F()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x8000);
                }
                return false;
            }

            public bool ECM_Button1S()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x2000);
                }
                return false;
            }

            public bool ECM_Button1T()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x01);
                }
                return false;
            }

            public bool ECM_Button2A()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x04);
                }
                return false;
            }

            public bool ECM_Button2F()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x08);
                }
                return false;
            }

            public bool ECM_Button2S()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x02);
                }
                return false;
            }

            public bool ECM_Button2T()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x10);
                }
                return false;
            }

            public bool ECM_Button3A()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x40);
                }
                return false;
            }

            public bool ECM_Button3F()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x80);
                }
                return false;
            }

            public bool ECM_Button3S()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x20);
                }
                return false;
            }

            public bool ECM_Button3T()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x0100);
                }
                return false;
            }

            public bool ECM_Button4A()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x0400);
                }
                return false;
            }

            public bool ECM_Button4F()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x0800);
                }
                return false;
            }

            public bool ECM_Button4S()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x0200);
                }
                return false;
            }

            public bool ECM_Button4T()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x1000);
                }
                return false;
            }

            public bool ECM_Button5A()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x4000);
                }
                return false;
            }

            public bool ECM_Button5F()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x8000);
                }
                return false;
            }

            public bool ECM_Button5S()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448a, 2, 0x2000);
                }
                return false;
            }

            public bool ECM_Button5T()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448c, 2, 0x01);
                }
                return false;
            }

            /// <summary>
            /// ECM_ButtonA, F, S and T read bits 0x04, 0x08, 0x02 and 0x10 of 0x448c. This is the
            /// same bit pattern the Button2 readers use in 0x448a.
            /// </summary>
            public bool ECM_ButtonA()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448c, 2, 0x04);
                }
                return false;
            }

            public bool ECM_ButtonF()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448c, 2, 0x08);
                }
                return false;
            }

            public bool ECM_ButtonS()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448c, 2, 0x02);
                }
                return false;
            }

            public bool ECM_ButtonT()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x448c, 2, 0x10);
                }
                return false;
            }

            /// <summary>
            /// The RWR readers use the words at 0x447e and 0x4480. A mask written with an extra
            /// leading zero, such as 0x01000, is the same number as 0x1000.
            /// </summary>
            public bool RWR_ACTPower()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x01000);
                }
                return false;
            }

            public bool RWR_Activity()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x8000);
                }
                return false;
            }

            public bool RWR_ALTLow()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x2000);
                }
                return false;
            }

            public bool RWR_ALT()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x4000);
                }
                return false;
            }

            public bool RWR_HandoffH()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0002);
                }
                return false;
            }

            public bool RWR_HandoffUp()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0001);
                }
                return false;
            }

            public bool RWR_ModeOpen()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0010);
                }
                return false;
            }

            public bool RWR_ModePri()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0008);
                }
                return false;
            }

            public bool RWR_MSLLaunch()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0004);
                }
                return false;
            }

            public bool RWR_Power()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x08000);
                }
                return false;
            }
            public bool RWR_Search()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x00400);
                }
                return false;
            }

            public bool RWR_ShipUnknown()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0020);
                }
                return false;
            }

            public bool RWR_SysTest()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0040);
                }
                return false;
            }

            public bool RWR_TGTSEP_Down()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0100);
                }
                return false;
            }

            public bool RWR_TGTSEP_Up()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4480, 2, 0x0080);
                }
                return false;
            }
        }
        /// <summary>
        /// Speedbrake, gear and flap readers. The gear-light readers feed the gear bits in
        /// FillFDRwithDCSData. The F18C gear addresses are written in decimal: 29744 is 0x7430 and
        /// 29816 is 0x7478.
        /// </summary>
        public class GearFlapsSpeedbrake
        {
            public GearFlapsSpeedbrake()
            {
            }
            /// <summary>
            /// F16C forwards to Speedbrake_Left. For F18C, this method and both side readers return
            /// the same word at 0x755c.
            /// </summary>
            public int Speedbrake()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x12cc);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7714);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x14aa);
                    case DCSaircraft.F16C:
                        return Speedbrake_Left();
                    case DCSaircraft.F18C:
                        return ReadMemoryGauge(0x755c);
                }
                return 0;
            }
            public int Speedbrake_Left()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x12cc);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7714);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x14a8);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x45c0);
                    case DCSaircraft.F18C:
                        return ReadMemoryGauge(0x755c);
                }
                return 0;
            }

            public int Speedbrake_Right()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x12ca);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7712);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x14a6);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x45be);
                    case DCSaircraft.F18C:
                        return ReadMemoryGauge(0x755c);
                }
                return 0;
            }

            public int Speedbrake_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44d4);
                }
                return 0;
            }

            public bool CAUTION_ADV_SPBRK()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x7408, 2, 0x2000);
                }
                return false;
            }

            public bool LeftGearLight()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryBool(0x1026, 2, 0x1000);
                    case DCSaircraft.F5E:
                        return ReadMemoryBool(0x760e, 2, 0x0800);
                    case DCSaircraft.F14B:
                        return ReadMemoryBool(0x12e2, 2, 0x1000);
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447a, 2, 0x8000);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(29744, 2, 0x1000);
                }
                return false;
            }

            public bool NoseGearLight()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryBool(0x1026, 2, 0x0800);
                    case DCSaircraft.F5E:
                        return ReadMemoryBool(0x760e, 2, 0x0400);
                    case DCSaircraft.F14B:
                        return ReadMemoryBool(0x12e2, 2, 0x0400);
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447a, 2, 0x4000);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(29744, 2, 0x0800);
                }
                return false;
            }

            public bool RightGearLight()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryBool(0x1026, 2, 0x2000);
                    case DCSaircraft.F5E:
                        return ReadMemoryBool(0x760e, 2, 0x1000);
                    case DCSaircraft.F14B:
                        return ReadMemoryBool(0x12e2, 2, 0x4000);
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0001);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(29744, 2, 0x2000);
                }
                return false;
            }

            /// <summary>
            /// GearUnsafe drives the gear-handle bit and gearPos in FillFDRwithDCSData. For F14B it
            /// reads word 0x12d8, not the 0x12e2 word used by the three F14B gear lights.
            /// </summary>
            public bool GearUnsafe()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryBool(0x1026, 2, 0x4000);
                    case DCSaircraft.F5E:
                        return ReadMemoryBool(0x760e, 2, 0x0200);
                    case DCSaircraft.F14B:
                        return ReadMemoryBool(0x12d8, 2, 0x0080);
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0002);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(29816, 2, 0x0800);
                }
                return false;
            }

            /// <summary>
            /// Returns the masked field shifted down to bit 0. A10C mask 0x0060, F5E mask 0xC000
            /// and F18C mask 0x0300 each give 0 to 3, and F14B returns the whole word. Example: an
            /// F18C word of 0x0200 gives 2.
            /// </summary>
            public int Flaps_Pos()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryInt16(0x1110, 2, 0x0060);
                    case DCSaircraft.F5E:
                        return ReadMemoryInt16(0x7602, 2, 0xC000);
                    case DCSaircraft.F14B:
                        return ReadMemoryInt16(0x13b6, 2, 0xffff);
                    case DCSaircraft.F18C:
                        return ReadMemoryInt16(0x747e, 2, 0x0300);
                }
                return 0;
            }

            public bool Flaps_Warning()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x7460, 2, 0x01);
                }
                return false;
            }

            /// <summary>
            /// Flaps_Half and Flaps_Full test bits 0x4000 and 0x8000 of 0x7430, the same word the
            /// F18C gear lights read.
            /// </summary>
            public bool Flaps_Half()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x7430, 2, 0x4000);
                }
                return false;
            }

            public bool Flaps_Full()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x7430, 2, 0x8000);
                }
                return false;
            }
        }
        /// <summary>
        /// Engine readers in pairs: a display value and a raw _g word, with left and right
        /// variants. The unsuffixed names forward to the left variant. For F16C, the display value
        /// is the raw word divided and floored; F18C values come from parsed display text, giving 0
        /// when the text is not a number.
        /// </summary>
        public class Engines
        {
            public Engines()
            {
            }
            /// <summary>
            /// For F16C, this returns the raw gauge word from JFS_Hydrazine_Qty_g, not a scaled
            /// value.
            /// </summary>
            public int JFS_Hydrazine_Qty()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return JFS_Hydrazine_Qty_g();
                }
                return 0;
            }
            public int JFS_Hydrazine_Qty_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44e2);
                }
                return 0;
            }



            public bool JFS_HYDRA()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0040);
                }
                return false;
            }
            public bool JFS_AIR()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0080);
                }
                return false;
            }
            public bool JFS_RUN()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0020);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x74a4, 2, 0x0100);
                }
                return false;
            }
            public bool EPU_Active()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0100);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x74a4, 2, 0x0100);
                }
                return false;
            }

            /// <summary>
            /// Forwards to the raw _g reader, so the result is a 16-bit gauge word, or 0 for types
            /// without a case.
            /// </summary>
            public int HydraulicPressure_Left()
            {
                return HydraulicPressure_Left_g();
            }
            public int HydraulicPressure_Left_g()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10c6);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x1358);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44d6);
                    case DCSaircraft.F18C:
                        return ReadMemoryGauge(0x750E);
                }
                return 0;
            }
            public int HydraulicPressure_Right()
            {
                return HydraulicPressure_Right_g();
            }
            public int HydraulicPressure_Right_g()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10c4);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x1356);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44d8);
                    case DCSaircraft.F18C:
                        return ReadMemoryGauge(0x7510);
                }
                return 0;
            }
            public int ENGINE_FTIT()
            {
                return ENGINE_FTIT_L();
            }
            /// <summary>
            /// F16C divides the raw word by 6553.5, so 65535 gives exactly 10, and 32767 gives
            /// 4.99, which floors to 4. F18C parses three display characters, so "725" gives 725
            /// and " 72" gives 72.
            /// </summary>
            public int ENGINE_FTIT_L()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10b4);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7622);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x130e);
                    case DCSaircraft.F16C:
                        return (int)Math.Floor(ENGINE_FTIT_L_g() / 6553.5);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x7498, 3));
                    case DCSaircraft.UH1H:
                        return ReadMemoryGauge(0x1460);
                }
                return 0;
            }
            public int ENGINE_FTIT_g()
            {
                return ENGINE_FTIT_L_g();
            }
            public int ENGINE_FTIT_L_g()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10b4);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7622);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x130e);
                    case DCSaircraft.F16C:
                        // The decimal address 17632 is 0x44E0.
                        return ReadMemoryGauge(17632);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x7498, 3));
                    case DCSaircraft.UH1H:
                        return ReadMemoryGauge(0x1460);
                }
                return 0;
            }
            /// <summary>
            /// Right-hand FTIT. UH1H repeats the word the left reader uses, and F16C returns 0.
            /// </summary>
            public int ENGINE_FTIT_R()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10b8);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7624);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x1310);
                    case DCSaircraft.F16C:
                        return 0;
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x749c, 3));
                    case DCSaircraft.UH1H:
                        return ReadMemoryGauge(0x1460);
                }
                return 0;
            }
            public int ENGINE_Nozzle()
            {
                return ENGINE_Nozzle_L();
            }
            /// <summary>
            /// For F16C, the raw word from ENGINE_Nozzle_L_g is divided by 6553.5 and floored,
            /// giving 0 to 10.
            /// </summary>
            public int ENGINE_Nozzle_L()
            {
                switch (acft)
                {
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7618);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x131a);
                    case DCSaircraft.F16C:
                        return (int)Math.Floor(ENGINE_Nozzle_L_g() / 6553.5);
                }
                return 0;
            }
            public int ENGINE_Nozzle_g()
            {
                return ENGINE_Nozzle_L_g();
            }
            public int ENGINE_Nozzle_L_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7618);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x131a);
                    case DCSaircraft.F16C:
                        // The decimal address 17628 is 0x44DC.
                        return ReadMemoryGauge(17628);
                }
                return 0;
            }

            public int ENGINE_Nozzle_R()
            {
                switch (acft)
                {
                    case DCSaircraft.F5E:
                        return 0;
                    case DCSaircraft.F14B:
                        return 0;
                    case DCSaircraft.F16C:
                        return 0;
                }
                return 0;
            }
            public int ENGINE_Nozzle_R_g()
            {
                switch (acft)
                {
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x761a);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x131c);
                    case DCSaircraft.F16C:
                        return 0;
                }
                return 0;
            }
            public int ENGINE_RPM()
            {
                return ENGINE_RPM_L();
            }
            /// <summary>
            /// F16C scales the same way as FTIT. F18C parses two characters at 0x749e, so "95"
            /// gives 95.
            /// </summary>
            public int ENGINE_RPM_L()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10a8);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7626);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x130a);
                    case DCSaircraft.F16C:
                        return (int)Math.Floor(ENGINE_RPM_L_g() / 6553.5);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x749e, 2));
                    case DCSaircraft.UH1H:
                        return ReadMemoryGauge(0x1462);
                }
                return 0;
            }
            public int ENGINE_RPM_g()
            {
                return ENGINE_RPM_L_g();
            }
            public int ENGINE_RPM_L_g()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10a8);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7626);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x130a);
                    case DCSaircraft.F16C:
                        // The decimal address 17630 is 0x44DE.
                        return ReadMemoryGauge(17630);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x749e, 2));
                    case DCSaircraft.UH1H:
                        return ReadMemoryGauge(0x1462);
                }
                return 0;
            }
            public int ENGINE_RPM_R()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10ac);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x762a);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x130c);
                    case DCSaircraft.F16C:
                        return 0;
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x74a2, 2));
                    case DCSaircraft.UH1H:
                        return ReadMemoryGauge(0x1462);
                }
                return 0;
            }
            public int ENGINE_FF()
            {
                return ENGINE_FF_L();
            }
            /// <summary>
            /// F16C combines three drum words at 0x44e4, 0x44e6 and 0x44e8. Each is divided by 6553
            /// and floored to a digit, then used as ten-thousands, thousands and hundreds. Example:
            /// words 13106, 32765 and 58977 give 2, 5 and 9, so 25900. F18C parses three characters
            /// and multiplies by 100, so "123" gives 12300; non-numeric text gives 0.
            /// </summary>
            public int ENGINE_FF_L()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10ae);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7616);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x1312);
                    case DCSaircraft.F16C:
                        int tenThousands = (int)Math.Floor(ReadMemoryGauge(0x44e4) / 6553.0);
                        int thousands = (int)Math.Floor(ReadMemoryGauge(0x44e4 + 0x2) / 6553.0);
                        int hundreds = (int)Math.Floor(ReadMemoryGauge(0x44e4 + 0x4) / 6553.0);
                        return tenThousands * 10000 + thousands * 1000 + hundreds * 100;
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x7482, 3)) * 100;
                }
                return 0;
            }
            public int ENGINE_FF_R()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10b0);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7614);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x1314);
                    case DCSaircraft.F16C:
                        return 0;
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x7486, 3)) * 100;
                }
                return 0;
            }
            public int ENGINE_OilPressure()
            {
                return ENGINE_OilPressure_L();
            }
            /// <summary>
            /// F16C divides its raw word by 6553.0 here rather than 6553.5, so 65535 gives 10.0009,
            /// which floors to 10.
            /// </summary>
            public int ENGINE_OilPressure_L()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10c6);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x761e);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x1316);
                    case DCSaircraft.F16C:
                        return (int)Math.Floor(ENGINE_OilPressure_L_g() / 6553.0);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x7496, 2));
                    case DCSaircraft.UH1H:
                        return ReadMemoryGauge(0x1454);
                }
                return 0;
            }
            public int ENGINE_OilPressure_g()
            {
                return ENGINE_OilPressure_L_g();
            }
            public int ENGINE_OilPressure_L_g()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10c6);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x761e);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x1316);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44cc);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x7496, 2));
                    case DCSaircraft.UH1H:
                        return ReadMemoryGauge(0x1454);
                }
                return 0;
            }
            public int ENGINE_OilPressure_R()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryGauge(0x10c8);
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7620);
                    case DCSaircraft.F14B:
                        return ReadMemoryGauge(0x1318);
                    case DCSaircraft.F16C:
                        return 0;
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x749A, 2));
                    case DCSaircraft.UH1H:
                        return ReadMemoryGauge(0x1454);
                }
                return 0;
            }
        }
        /// <summary>
        /// Warning, caution and indexer lamps as booleans. Each reader tests one bit of a 16-bit
        /// word at a type-specific address. Several F18C addresses are written in decimal, such as
        /// 29708 (0x740C), 29738 (0x742A), 29744 (0x7430) and 29860 (0x74A4), and some as a base
        /// plus an offset.
        /// </summary>
        public class CautionIndexerLights
        {
            public CautionIndexerLights()
            {
            }
            /// <summary>
            /// The AOA indexer readers (High, Normal and Low) use three bits of one word for each
            /// type.
            /// </summary>
            public bool INDEXER_AOA_High()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return (ReadMemoryBool(0x1012, 2, 0x1000));
                    case DCSaircraft.F14B:
                        return (ReadMemoryBool(0x12d4, 2, 0x0004));
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x0800));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x7408, 2, 0x08));
                    case DCSaircraft.F5E:
                        return (ReadMemoryBool(0x7602, 2, 0x0100));
                }
                return false;
            }
            public bool INDEXER_AOA_Normal()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return (ReadMemoryBool(0x1012, 2, 0x2000));
                    case DCSaircraft.F14B:
                        return (ReadMemoryBool(0x12d4, 2, 0x0008));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x7408, 2, 0x10));
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x1000));
                    case DCSaircraft.F5E:
                        return (ReadMemoryBool(0x7602, 2, 0x0400));
                }
                return false;
            }
            public bool INDEXER_AOA_Low()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return (ReadMemoryBool(0x1012, 2, 0x4000));
                    case DCSaircraft.F14B:
                        return (ReadMemoryBool(0x12d4, 2, 0x0010));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x7408, 2, 0x20));
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x2000));
                    case DCSaircraft.F5E:
                        return (ReadMemoryBool(0x7602, 2, 0x0200));
                }
                return false;
            }
            public bool INDEXER_Lock()
            {
                switch (acft)
                {
                    case DCSaircraft.F14B:
                        return (ReadMemoryBool(0x12d4, 2, 0x0400));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x7408, 2, 0x01));
                }
                return false;
            }
            public bool INDEXER_Shoot()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x7408, 2, 0x02));
                }
                return false;
            }
            public bool INDEXER_SHOOT_Strobe()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x7408, 2, 0x04));
                }
                return false;
            }
            public bool INDEXER_AR_NWS()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return (ReadMemoryBool(0x1026, 2, 0x0100));
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447c, 2, 0x0008));
                }
                return false;
            }
            public bool INDEXER_DISC()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return (ReadMemoryBool(0x1026, 2, 0x0200));
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447c, 2, 0x0010));
                }
                return false;
            }
            public bool INDEXER_RDY()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return (ReadMemoryBool(0x1012, 2, 0x8000));
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447c, 2, 0x0004));
                }
                return false;
            }
            public bool INDEXER_AA()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x740c, 2, 0x0200));
                }
                return false;
            }
            public bool INDEXER_AG()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x740c, 2, 0x0400));
                }
                return false;
            }
            /// <summary>
            /// 29738 + 0x04 is 29742 (0x742E). The LO, RI and RO station readers use 29744
            /// (0x7430).
            /// </summary>
            public bool INDEXER_Station_CTR()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29738 + 0x04, 2, 0x4000));
                }
                return false;
            }
            public bool INDEXER_Station_LI()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29738 + 0x04, 2, 0x8000));
                }
                return false;
            }
            public bool INDEXER_Station_LO()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29744, 2, 0x0100));
                }
                return false;
            }
            public bool INDEXER_Station_RI()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29744, 2, 0x0200));
                }
                return false;
            }
            public bool INDEXER_Station_RO()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29744, 2, 0x0400));
                }
                return false;
            }
            public bool INDEXER_MC_DISCH()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29708, 2, 0x4000));
                }
                return false;
            }
            public bool INDEXER_MC_Ready()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29708, 2, 0x8000));
                }
                return false;
            }
            public bool INDEXER_ADV_Mode_Active()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x2000));
                }
                return false;
            }
            public bool INDEXER_ADV_Mode_Stby()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447e, 2, 0x0008));
                }
                return false;
            }
            public bool EYEBROW_MasterCaution()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return (ReadMemoryBool(0x1012, 2, 0x0800));
                    case DCSaircraft.F14B:
                        return (ReadMemoryBool(0x12e4, 2, 0x0800));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x7408, 2, 0x200));
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x0001));
                    case DCSaircraft.F5E:
                        return (ReadMemoryBool(0x7602, 2, 0x0020));
                    case DCSaircraft.UH1H:
                        return (ReadMemoryBool(0x1416, 2, 0x0100));
                }
                return false;
            }

            public bool EYEBROW_Canopy()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x0200));
                }
                return false;
            }

            public bool EYEBROW_DBUON()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x0080));
                }
                return false;
            }


            /// <summary>
            /// Forwards to the left-hand reader. For F16C, EYEBROW_EngineFire_Right returns false.
            /// </summary>
            public bool EYEBROW_EngineFire()
            {
                return EYEBROW_EngineFire_Left();
            }
            public bool EYEBROW_EngineFire_Left()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x7408, 2, 0x0040));
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x0008));
                }
                return false;
            }
            public bool EYEBROW_EngineFire_Right()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29708, 2, 0x0010));
                    case DCSaircraft.F16C:
                        return false;
                }
                return false;
            }
            public bool EYEBROW_Engine()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x0010));
                }
                return false;
            }
            public bool EYEBROW_Hyd_Oil_Press()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x0020));
                }
                return false;
            }
            public bool EYEBROW_Oxygen_Low()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x0400));
                }
                return false;
            }

            public bool EYEBROW_FLCS()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447a, 2, 0x0040);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(29860, 2, 0x4000);
                }
                return false;
            }

            public bool EYEBROW_TO_LDG_Config()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447a, 2, 0x0100);
                }
                return false;
            }
            public bool EYEBROW_TF_Fail()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x447a, 2, 0x0004));
                }
                return false;
            }

            public bool CAUTION_APU_ACC()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29860, 2, 0x0100));
                }
                return false;
            }
            public bool CAUTION_APUFire()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29708, 2, 0x04));
                }
                return false;
            }

            public bool CAUTION_Hook()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x8000));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29856, 2, 0x0400));
                }
                return false;
            }
            public bool CAUTION_Spin()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29738, 2, 0x0800));
                }
                return false;
            }
            public bool CAUTION_BattSw()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29860 + 0x02, 2, 0x0100));
                }
                return false;
            }
            public bool CAUTION_FCS_Hot()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4470, 2, 0x0002));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29860, 2, 0x0400));
                }
                return false;
            }
            public bool CAUTION_FUEL_LO()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x74A4, 2, 0x2000));
                }
                return false;
            }
            /// <summary>
            /// For F18C, CAUTION_FUEL_LO, CAUTION_FUEL_LO_FWD and CAUTION_FUEL_LO_AFT all test bit
            /// 0x2000 of 0x74A4 and so return the same value. F16C has separate bits for forward
            /// and aft.
            /// </summary>
            public bool CAUTION_FUEL_LO_FWD()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0100));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x74A4, 2, 0x2000));
                }
                return false;
            }
            public bool CAUTION_FUEL_LO_AFT()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x1000));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x74A4, 2, 0x2000));
                }
                return false;
            }
            public bool CAUTION_Unused1()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0040));
                }
                return false;
            }
            public bool CAUTION_Unused2()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0400));
                }
                return false;
            }
            public bool CAUTION_Unused3()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0800));
                }
                return false;
            }
            public bool CAUTION_Unused4()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x2000));
                }
                return false;
            }
            public bool CAUTION_Unused5()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x4000));
                }
                return false;
            }
            public bool CAUTION_Unused6()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x8000));
                }
                return false;
            }
            public bool CAUTION_AntiSkid()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0800));
                }
                return false;
            }
            public bool CAUTION_ATFMode_NOT_ENGAGED()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0010));
                }
                return false;
            }
            public bool CAUTION_Avionics_Fault()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0004));
                }
                return false;
            }
            public bool CAUTION_BUC()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0200));
                }
                return false;
            }
            public bool CAUTION_CabinPressure()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0080));
                }
                return false;
            }
            public bool CAUTION_CADC()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x1000));
                }
                return false;
            }
            public bool CAUTION_EEC()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0020));
                }
                return false;
            }
            public bool CAUTION_ElecSys()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0010));
                }
                return false;
            }
            public bool CAUTION_EngineFault()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0002));
                }
                return false;
            }
            public bool CAUTION_EquipHot()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0040));
                }
                return false;
            }
            public bool CAUTION_FLCS_FAULT()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0001));
                }
                return false;
            }
            public bool CAUTION_Fuel_Oil_Hot()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0200));
                }
                return false;
            }
            public bool CAUTION_IFF()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x4000));
                }
                return false;
            }
            public bool CAUTION_Inlet_Icing()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x2000));
                }
                return false;
            }
            public bool CAUTION_Nuclear()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0004));
                }
                return false;
            }
            public bool CAUTION_NWSFail()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0080));
                }
                return false;
            }
            public bool CAUTION_OBOGS()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0008));
                }
                return false;
            }
            public bool CAUTION_Overheat()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0002));
                }
                return false;
            }
            public bool CAUTION_ProbeHeat()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0100));
                }
                return false;
            }
            public bool CAUTION_RadarAlt()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0400));
                }
                return false;
            }
            public bool CAUTION_SeatNotArmed()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0008));
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(0x74A2, 2, 0x4000));
                }
                return false;
            }
            public bool CAUTION_SEC()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4476, 2, 0x0020));
                }
                return false;
            }
            public bool CAUTION_StoresConfig()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (ReadMemoryBool(0x4478, 2, 0x0001));
                }
                return false;
            }
            /// <summary>
            /// F16C returns CAUTION_Unused1. F18C is true only when the LO, LI and CTR station
            /// lights are all on; the three are evaluated left to right and evaluation stops at the
            /// first false.
            /// </summary>
            public bool CAUTION_AllLightsOn()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return CAUTION_Unused1();
                    case DCSaircraft.F18C:
                        return INDEXER_Station_LO() && INDEXER_Station_LI() && INDEXER_Station_CTR();
                }
                return false;
            }
            /// <summary>
            /// The ADV_ readers have only F18C cases. 29700 + 0x06 is 29706 (0x740A), and 29700 +
            /// 0x04 is 29704 (0x7408).
            /// </summary>
            public bool ADV_ASPJ_OH()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29700 + 0x06, 2, 0x0008));
                }
                return false;
            }
            public bool ADV_L_BAR_GREEN()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29700 + 0x06, 2, 0x0002));
                }
                return false;
            }
            public bool ADV_L_BAR_RED()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29704, 2, 0x0002));
                }
                return false;
            }
            public bool ADV_L_BLEED()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29704, 2, 0x0800));
                }
                return false;
            }
            public bool ADV_R_BLEED()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29704, 2, 0x1000));
                }
                return false;
            }
            public bool ADV_GO()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29700 + 0x06, 2, 0x0010));
                }
                return false;
            }
            public bool ADV_NOGO()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29700 + 0x06, 2, 0x0020));
                }
                return false;
            }
            public bool ADV_REC()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29700 + 0x06, 2, 0x0001));
                }
                return false;
            }
            public bool ADV_STDBY()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29700 + 0x04, 2, 0x4000));
                }
                return false;
            }
            public bool ADV_XMIT()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return (ReadMemoryBool(29700 + 0x06, 2, 0x0004));
                }
                return false;
            }
        }
        /// <summary>
        /// Radio frequencies and channels, parsed from display text or taken from masked words.
        /// Types without a case return 0.
        /// </summary>
        public class Radios
        {
            public Radios()
            {
            }
            /// <summary>
            /// Returns 0 when the frequency text does not parse into a number.
            /// </summary>
            public int RADIO_COM1_FREQ()
            {
                switch (acft)
                {
                    case DCSaircraft.F14B:
                        // F14B parses seven display characters as a UInt16. Text containing a
                        // separator, or a value above 65535, gives 0.
                        if (UInt16.TryParse(ReadMemoryString(0x1474, 7), out UInt16 fq14))
                            return fq14;
                        else return 0;
                    // F16C reads seven characters and removes the one at index 3 before parsing,
                    // so "123.450" becomes "123450".
                    case DCSaircraft.F16C:
                        if (Int32.TryParse(ReadMemoryString(0x45c8, 7).Remove(3, 1), out int fq))
                            return fq;
                        else return 0;
                    // F18C formats the word right-aligned in five characters and appends a final
                    // digit chosen by the last one: '5' after a 2 or a 7, otherwise '0'. Example:
                    // 3127 becomes " 3127", then " 31275", which parses to 31275 because leading
                    // white space is accepted.
                    case DCSaircraft.F18C:
                        string frqstr = String.Format("{0,5}", ReadMemoryInt16(0x7400, 2, 0xFFFF));
                        if (frqstr[4] == '2' || frqstr[4] == '7')
                            frqstr += "5";
                        else
                            frqstr += "0";
                        if (UInt16.TryParse(frqstr, out UInt16 fq18))
                            return fq18;
                        else return 0;
                }
                return 0;
            }
            /// <summary>
            /// Follows the same rules as RADIO_COM1_FREQ for F14B and F18C, using the second set of
            /// addresses. There is no F16C case, so F16C gives 0.
            /// </summary>
            public UInt16 RADIO_COM2_FREQ()
            {
                switch (acft)
                {
                    case DCSaircraft.F14B:
                        if (UInt16.TryParse(ReadMemoryString(0x1484, 7), out UInt16 fq14))
                            return fq14;
                        else return 0;
                    case DCSaircraft.F18C:
                        string frqstr = String.Format("{0,5}", ReadMemoryInt16(0x7402, 2, 0xFFFF));
                        if (frqstr[4] == '2' || frqstr[4] == '7')
                            frqstr += "5";
                        else
                            frqstr += "0";
                        if (UInt16.TryParse(frqstr, out UInt16 fq18))
                            return fq18;
                        else return 0;
                }
                return 0;
            }
            public UInt16 RADIO_COM1_CH()
            {
                switch (acft)
                {
                    // F16C returns the whole word as the channel number.
                    case DCSaircraft.F16C:
                        return ReadMemoryInt16(0x45b0, 2, 0xffff);
                    case DCSaircraft.F18C:
                        string chstr = ReadMemoryString(0x7424, 2);
                        chstr.Replace(' ', '0');
                        // ushort.TryParse accepts leading and trailing white space, so " 7" parses
                        // as 7. Text that is not a number gives 0.
                        if (ushort.TryParse(chstr, out UInt16 c))
                        {
                            return c;
                        }
                        return 0;
                }
                return 0;
            }
            public UInt16 RADIO_COM2_CH()
            {
                switch (acft)
                {
                    case DCSaircraft.F14B:
                        // Mask 0b1111000000 keeps bits 6 to 9, shifted down to give 0 to 15.
                        return ReadMemoryInt16(0x124a, 2, 0b1111000000);
                    case DCSaircraft.F18C:
                        string chstr = ReadMemoryString(0x7426, 2);
                        chstr.Replace(' ', '0');
                        if (ushort.TryParse(chstr, out UInt16 c))
                        {
                            return c;
                        }
                        return 0;
                }
                return 0;
            }
        }
        /// <summary>
        /// Generator, battery and flight-control power flags, plus two F18C battery-voltage gauge
        /// words.
        /// </summary>
        public class Electrics
        {
            public Electrics()
            {
            }
            public bool ELECTRICS_Gen_TIE()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0400);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x74a6, 2, 0x0400);
                }
                return false;
            }

            public bool ELECTRICS_Elec_Gen_L()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0400);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x74a8, 2, 0x8000);
                }
                return false;
            }
            public bool ELECTRICS_Elec_Gen_R()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0800);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x74a8, 2, 0x0100);
                }
                return false;
            }
            public bool ELECTRICS_BattFail()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x0002);
                }
                return false;
            }
            public int ELECTRICS_BATTERY_E_VOLT()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryGauge(0x7531);
                }
                return 0;
            }
            public int ELECTRICS_BATTERY_U_VOLT()
            {
                switch (acft)
                {
                    case DCSaircraft.F18C:
                        return ReadMemoryGauge(0x752e);
                }
                return 0;
            }

            public bool ELECTRICS_EPU_PMG()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4476, 2, 0x0200);
                }
                return false;
            }
            public bool ELECTRICS_EPU_Gen()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x2000);
                }
                return false;
            }
            /// <summary>
            /// For both F16C and F18C, this reads the same bits as Engines.EPU_Active.
            /// </summary>
            public bool ELECTRICS_EPU_Run()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0100);
                    case DCSaircraft.F18C:
                        return ReadMemoryBool(0x74a4, 2, 0x0100);
                }
                return false;
            }
            public bool ELECTRICS_FLCS_PMG()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x0200);
                }
                return false;
            }
            public bool ELECTRICS_FLCS_RLY()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x0001);
                }
                return false;
            }
            public bool ELECTRICS_STBY_GEN()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x4476, 2, 0x0040);
                }
                return false;
            }
            public bool ELECTRICS_TO_FLCS()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447c, 2, 0x8000);
                }
                return false;
            }

        }
        /// <summary>
        /// Fuel quantities. F16C and F18C use scaled gauges or parsed text; the other types return
        /// whole words directly.
        /// </summary>
        public class Fuel
        {
            public Fuel()
            {
            }
            /// <summary>
            /// A10C and F16C read three digit words and weight them as ten-thousands, thousands and
            /// hundreds, so words 1, 2 and 3 give 12300. F5E adds the left and right words, and
            /// F18C returns Fuel_Qty_Right.
            /// </summary>
            public int Fuel_Qty_Total()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        int tenThousands = ReadMemoryInt16(0x10ce, 2, 0xffff);
                        int thousands = ReadMemoryInt16(0x10d0, 2, 0xffff);
                        int hundreds = ReadMemoryInt16(0x10d2, 2, 0xffff);
                        return tenThousands * 10000 + thousands * 1000 + hundreds * 100;
                    case DCSaircraft.F5E:
                        return ReadMemoryInt16(0x7610, 2, 0xffff) + ReadMemoryInt16(0x7612, 2, 0xffff);
                    case DCSaircraft.F14B:
                        return ReadMemoryInt16(0x138a, 2, 0xffff);
                    case DCSaircraft.F16C:
                        // tenThousands, thousands and hundreds were declared in the A10C case. All
                        // sections of a C# switch share one scope, so they are assigned again here
                        // rather than redeclared.
                        tenThousands = ReadMemoryInt16(0x44ee, 2, 0xffff);
                        thousands = ReadMemoryInt16(0x44f0, 2, 0xffff);
                        hundreds = ReadMemoryInt16(0x44f2, 2, 0xffff);
                        return tenThousands * 10000 + thousands * 1000 + hundreds * 100;
                    case DCSaircraft.F18C:
                        return Fuel_Qty_Right();
                    case DCSaircraft.UH1H:
                        return ReadMemoryInt16(0x1476, 2, 0xffff);
                }
                return 0;
            }

            public int Fuel_Qty_Left()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryInt16(0x10ca, 2, 0xffff);
                    case DCSaircraft.F5E:
                        return ReadMemoryInt16(0x7610, 2, 0xffff);
                    case DCSaircraft.F14B:
                        return ReadMemoryInt16(0x1368, 2, 0xffff);
                    case DCSaircraft.F16C:
                        // F16C floors the raw word divided by 6553, giving 0 to 10. F18C parses
                        // the first five of six characters, so "12345X" gives 12345, and a
                        // non-number gives 0.
                        return (int)Math.Floor(Fuel_Qty_Left_g() / 6553.0);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x7490, 6).Substring(0, 5));
                    case DCSaircraft.UH1H:
                        return ReadMemoryInt16(0x1476, 2, 0xffff);
                }
                return 0;
            }
            public int Fuel_Qty_Left_g()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryInt16(0x10ca, 2, 0xffff);
                    case DCSaircraft.F5E:
                        return ReadMemoryInt16(0x7610, 2, 0xffff);
                    case DCSaircraft.F14B:
                        return ReadMemoryInt16(0x1368, 2, 0xffff);
                    case DCSaircraft.F16C:
                        // The decimal address 17642 is 0x44EA.
                        return ReadMemoryGauge(17642);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x7490, 6).Substring(0, 5));
                    case DCSaircraft.UH1H:
                        return ReadMemoryInt16(0x1476, 2, 0xffff);
                }
                return 0;
            }
            /// <summary>
            /// Mirrors Fuel_Qty_Left with the right-hand addresses; F18C parses five of the six
            /// characters at 0x748a.
            /// </summary>
            public int Fuel_Qty_Right()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryInt16(0x10cc, 2, 0xffff);
                    case DCSaircraft.F5E:
                        return ReadMemoryInt16(0x7612, 2, 0xffff);
                    case DCSaircraft.F14B:
                        return ReadMemoryInt16(0x136a, 2, 0xffff);
                    case DCSaircraft.F16C:
                        return (int)Math.Floor(Fuel_Qty_Right_g() / 6553.0);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x748a, 6).Substring(0, 5));
                    case DCSaircraft.UH1H:
                        return ReadMemoryInt16(0x1476, 2, 0xffff);
                }
                return 0;
            }
            public int Fuel_Qty_Right_g()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryInt16(0x10cc, 2, 0xffff);
                    case DCSaircraft.F5E:
                        return ReadMemoryInt16(0x7612, 2, 0xffff);
                    case DCSaircraft.F14B:
                        return ReadMemoryInt16(0x136a, 2, 0xffff);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44ec);
                    case DCSaircraft.F18C:
                        return ConvertStringToInt(ReadMemoryString(0x748a, 6).Substring(0, 5));
                    case DCSaircraft.UH1H:
                        return ReadMemoryInt16(0x1476, 2, 0xffff);
                }
                return 0;
            }

            /// <summary>
            /// Returns five characters at 0x7464 without checking acft.
            /// </summary>
            public string FUEL_BINGO()
            {
                return ReadMemoryString(0x7464, 5);
            }
        }
        /// <summary>
        /// Text for a five-line display and a PFL. The F16C lines pass through transform_DED; the
        /// F18C lines are joined from short fields.
        /// </summary>
        public class DED_PFL
        {
            public DED_PFL()
            {
            }
            /// <summary>
            /// Rewrites characters in a fixed order, and the order matters. 'a' becomes '$' first,
            /// so an 'a' produced later by the '6' rule stays an 'a'. '%' becomes '&lt;' before '*'
            /// becomes '%', so the newly made '%' characters survive. The three later blocks run
            /// only when the line contains their marker text, and each one replaces characters
            /// across the whole line, not just inside the marker.
            /// </summary>
            private string transform_DED(string DEDLine)
            {
                DEDLine = DEDLine.Replace('a', '$');
                DEDLine = DEDLine.Replace('%', '<');
                DEDLine = DEDLine.Replace('o', '?');
                DEDLine = DEDLine.Replace('*', '%');

                // Inside this block, every 'R' becomes 'v', and then each "vv" is turned back into
                // "RR", so only a lone R stays v. Example: "1DEST RR 12" becomes "\DEST vv \]"
                // after the digit and R rules, and then "\DEST RR \]".
                if (DEDLine.Contains("1DEST") || DEDLine.Contains("1CORR"))
                {
                    DEDLine = DEDLine.Replace('1', '\\');
                    DEDLine = DEDLine.Replace('2', ']');
                    DEDLine = DEDLine.Replace('3', '^');
                    DEDLine = DEDLine.Replace('R', 'v');
                    DEDLine = DEDLine.Replace("vv", "RR");
                }
                // This block runs after the first one, so its check sees the line with the earlier
                // replacements already applied. Here every 'E' becomes 'i', including any in other
                // words on the line.
                if (DEDLine.Contains("4NAV") || DEDLine.Contains("4INSM"))
                {
                    DEDLine = DEDLine.Replace('4', '_');
                    DEDLine = DEDLine.Replace('5', '`');
                    DEDLine = DEDLine.Replace('6', 'a');
                    DEDLine = DEDLine.Replace('E', 'i');
                }

                // On lines with either marker, '0' is replaced by '[' along with the 7, 8 and 9
                // substitutions.
                if (DEDLine.Contains("7CMDS") || DEDLine.Contains("7DRNG"))
                {
                    DEDLine = DEDLine.Replace('7', 'b');
                    DEDLine = DEDLine.Replace('8', 'c');
                    DEDLine = DEDLine.Replace('9', 'd');
                    DEDLine = DEDLine.Replace('0', '[');
                }
                return DEDLine;
            }


            public string DED_Line1()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (transform_DED(ReadMemoryString(0x450a, 24)));
                    case DCSaircraft.F18C:
                        return (ReadMemoryString(29736, 2) + ReadMemoryString(29746, 4));
                }
                return "";
            }
            public string DED_Line2()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (transform_DED(ReadMemoryString(0x450a + 30, 24)));
                    case DCSaircraft.F18C:
                        return (ReadMemoryString(29738, 2) + ReadMemoryString(29750, 4));
                }
                return "";
            }
            public string DED_Line3()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (transform_DED(ReadMemoryString(0x450a + 60, 24)));
                    case DCSaircraft.F18C:
                        return (ReadMemoryString(29740, 2) + ReadMemoryString(29754, 4));
                }
                return "";
            }
            public string DED_Line4()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (transform_DED(ReadMemoryString(0x450a + 90, 24)));
                    case DCSaircraft.F18C:
                        return (ReadMemoryString(29742, 2) + ReadMemoryString(29758, 4) + ("              ") + ReadMemoryString(29774, 4));
                }
                return "";
            }
            public string DED_Line5()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (transform_DED(ReadMemoryString(0x450a + 120, 24)));
                    case DCSaircraft.F18C:
                        return (ReadMemoryString(29744, 2) + ReadMemoryString(29762, 4) + ("           ") + ReadMemoryString(29766, 8));
                }
                return "";
            }
            public string PFL_Line1()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return "";
                    case DCSaircraft.F18C:
                        return "";
                }
                return "";
            }
            public string PFL_Line2()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return "";
                    case DCSaircraft.F18C:
                        return "";
                }
                return "";
            }
            public string PFL_Line3()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return "";
                    case DCSaircraft.F18C:
                        return "";
                }
                return "";
            }
            public string PFL_Line4()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return "";
                    case DCSaircraft.F18C:
                        return "";
                }
                return "";
            }
            public string PFL_Line5()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return "";
                    case DCSaircraft.F18C:
                        return "";
                }
                return "";
            }
        }
        /// <summary>
        /// IFF digits, trim, canopy, seat and flight-control power readers.
        /// </summary>
        public class OtherSystems
        {
            public OtherSystems()
            {
            }

            /// <summary>
            /// Casting to byte keeps the low eight bits of the word, so a value above 255 wraps.
            /// IFFDig4 reads its word through ReadMemoryGauge instead.
            /// </summary>
            public byte IFFDig1()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (byte)ReadMemoryInt16(0x44fa, 2, 65535);
                }
                return 0;
            }
            public byte IFFDig2()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (byte)ReadMemoryInt16(0x44fc, 2, 65535);
                }
                return 0;
            }
            public byte IFFDig3()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (byte)ReadMemoryInt16(0x44fe, 2, 65535);
                }
                return 0;
            }
            public byte IFFDig4()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return (byte)ReadMemoryGauge(0x4500);
                }
                return 0;
            }
            /// <summary>
            /// Joins the four digits in decimal, so 1, 2, 0 and 0 give "1200". A digit value of 10
            /// or more adds extra characters.
            /// </summary>
            public string IFFCode()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return IFFDig1().ToString() + IFFDig2().ToString() + IFFDig3().ToString() + IFFDig4().ToString();

                }
                return "";
            }

            /// <summary>
            /// Returns raw gauge words. Pitch has F5E and F16C cases; roll and yaw have only F16C.
            /// </summary>
            public int TrimPitch()
            {
                switch (acft)
                {
                    case DCSaircraft.F5E:
                        return ReadMemoryGauge(0x7608);
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44d2);
                }
                return 0;
            }

            public int TrimRoll()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x44d0);
                }
                return 0;
            }
            public int TrimYaw()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryGauge(0x4406);
                }
                return 0;
            }
            /// <summary>
            /// Returns the whole word for each listed type.
            /// </summary>
            public int CanopyPosition()
            {
                switch (acft)
                {
                    case DCSaircraft.A10C:
                        return ReadMemoryInt16(0x12d0, 2, 0xffff);
                    case DCSaircraft.F5E:
                        return ReadMemoryInt16(0x769e, 2, 0xffff);
                    case DCSaircraft.F16C:
                        return ReadMemoryInt16(0x448e, 2, 0xffff);
                    case DCSaircraft.F18C:
                        return ReadMemoryInt16(0x7542, 2, 0xffff);
                }
                return 0;
            }
            public int SeatHeight()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryInt16(0x446e, 2, 0xffff);
                }
                return 0;
            }
            /// <summary>
            /// The FLCS readers test bits 0x0010 to 0x0200 of the word at 0x447e.
            /// </summary>
            public bool FLCS_RUN()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x0010);
                }
                return false;
            }
            public bool FLCS_FAIL()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x0020);
                }
                return false;
            }

            public bool FLCS_PWR_A()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x0040);
                }
                return false;
            }

            public bool FLCS_PWR_B()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x0080);
                }
                return false;
            }

            public bool FLCS_PWR_C()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x0100);
                }
                return false;
            }

            public bool FLCS_PWR_D()
            {
                switch (acft)
                {
                    case DCSaircraft.F16C:
                        return ReadMemoryBool(0x447e, 2, 0x0200);
                }
                return false;
            }
        }

        /// <summary>
        /// Copies laenge bytes from values, starting at start, into DCSflightdata starting at
        /// adresse. It stops at the first target index of 0xffff or more, or at the end of values,
        /// whichever comes first. Example: adresse 65530 with laenge 10 copies five bytes, into
        /// indices 65530 to 65534.
        /// </summary>
        private static void WriteToMemory(ushort adresse, int start, int laenge, ref byte[] values)
        {
            for (int i = 0; i < laenge; i++)
            {
                if (adresse + i >= 0xffff) return;
                if (start + i >= values.Length) return;
                DCSflightdata[adresse + i] = values[start + i];
            }
        }
        /// <summary>
        /// Tests mask against the word built from the bytes at adresse and adresse + 1 in the
        /// machine's byte order. adresse must be at most 0xFFFD so that both bytes are inside the
        /// buffer.
        /// </summary>
        private static Boolean ReadMemoryBool(ushort adresse, int laenge = 2, ushort mask = 0xffff)
        {
            byte[] bytes = new byte[] { DCSflightdata[adresse], DCSflightdata[adresse + 1] };
            UInt16 word = BitConverter.ToUInt16(bytes, 0);
            return (word & mask) != 0;
        }
        /// <summary>
        /// Returns the little-endian word ANDed with the mask and shifted down to bit 0. For example,
        /// mask 0b1111110000000 returns 0 to 63.
        /// </summary>
        private static UInt16 ReadMemoryInt16(ushort adresse, int laenge = 2, ushort mask = 0xffff)
        {
            byte[] bytes = new byte[] { DCSflightdata[adresse], DCSflightdata[adresse + 1] };
            UInt16 word = BitConverter.ToUInt16(bytes, 0);
            // shift counts the zero bits below the lowest set bit of mask, so mask 0x3F00 gives 8.
            // A mask of 0 leaves shift at 0 and makes the result 0.
            int shift = 0;
            while (mask != 0 && ((mask >> shift) & 1) == 0) shift++;
            return (UInt16)((word & mask) >> shift);
        }
        /// <summary>
        /// Builds the word with the byte at adresse + 1 as the high byte, independent of the
        /// machine's byte order. Example: 0x34 followed by 0x12 gives 0x1234 (4660).
        /// </summary>
        private static UInt16 ReadMemoryGauge(ushort adresse)
        {
            int high = 0x100 * DCSflightdata[adresse + 1];
            int low = DCSflightdata[adresse];
            return (UInt16)(high + low);
        }
        /// <summary>
        /// Decodes laenge bytes one-to-one into characters. NUL bytes stay in the string as '\0',
        /// and bytes above 0x7F become '?', so the result always has laenge characters.
        /// </summary>
        private static String ReadMemoryString(ushort adresse, int laenge)
        {
            byte[] bytes = new byte[laenge];
            for (int i = 0; i < laenge; i++)
            {
                bytes[i] = DCSflightdata[adresse + i];
            }
            ASCIIEncoding ascii = new ASCIIEncoding();
            return ascii.GetString(bytes);
        }
        /// <summary>
        /// Public raw access to one byte of the shared buffer. address must be below 0xffff,
        /// because the array holds 65535 bytes.
        /// </summary>
        public byte ReadMemory(ushort address)
        {
            return DCSflightdata[address];
        }

        /// <summary>
        /// Int32.TryParse accepts surrounding white space and a sign, so " 45" gives 45, while "4
        /// 5" or letters give 0.
        /// </summary>
        private static int ConvertStringToInt(string str)
        {
            if (Int32.TryParse(str, out int result))
            {
                return result;
            }
            return 0;
        }
        /// <summary>
        /// The search is case-sensitive, so "true" gives false.
        /// </summary>
        private static bool ConvertStringToBool(string str)
        {
            return str.Contains("TRUE");
        }
        /// <summary>
        /// Trims spaces and NUL characters from both ends, then matches the name exactly and
        /// case-sensitively. Example: "F-16C_50" followed by NUL padding trims to "F-16C_50" and
        /// selects F16C. The result is stored in the static acft as well as returned, which is how
        /// DCSReader's once-a-second call changes what the getters read. An unmatched name sets
        /// Unknown, so the getters fall back to their defaults.
        /// </summary>
        private static DCSaircraft CheckAC(string DCSacft)
        {
            switch (DCSacft.Trim(' ', '\0'))
            {
                case "A10C":
                    acft = DCSaircraft.A10C;
                    break;
                case "F-14B":
                    acft = DCSaircraft.F14B;
                    break;
                case "UH1H":
                    acft = DCSaircraft.UH1H;
                    break;
                case "Mig19":
                    acft = DCSaircraft.Mig19;
                    break;
                case "Yak-52":
                    acft = DCSaircraft.Yak52;
                    break;
                case "MiG21":
                    acft = DCSaircraft.Mig21;
                    break;
                case "Mig15":
                    acft = DCSaircraft.Mig15;
                    break;
                case "Mi8MT":
                    acft = DCSaircraft.Mi8MT;
                    break;
                case "ChristenEagle":
                    acft = DCSaircraft.ChristenEagle;
                    break;
                case "L-39ZA":
                    acft = DCSaircraft.L39ZA;
                    break;
                case "C-101CC":
                    acft = DCSaircraft.C101CC;
                    break;
                case "FW190A8":
                    acft = DCSaircraft.FW190A8;
                    break;
                case "FW190D9":
                    acft = DCSaircraft.FW190D9;
                    break;
                case "Bf109k4":
                    acft = DCSaircraft.Bf109k4;
                    break;
                case "F-16C_50":
                    acft = DCSaircraft.F16C;
                    break;
                case "AJS37":
                    acft = DCSaircraft.AJS37;
                    break;
                case "P-51D":
                    acft = DCSaircraft.P51D;
                    break;
                case "TF-51D":
                    acft = DCSaircraft.TF51D;
                    break;
                case "SpitfireLFMkIX":
                    acft = DCSaircraft.Spitfire;
                    break;
                case "SA342M":
                    acft = DCSaircraft.SA342M;
                    break;
                case "M2000C":
                    acft = DCSaircraft.M2000C;
                    break;
                case "FA-18C_hornet":
                    acft = DCSaircraft.F18C;
                    break;
                case "AV8BNA":
                    acft = DCSaircraft.AV8BNA;
                    break;
                case "NS430":
                    acft = DCSaircraft.NS430;
                    break;
                case "MB-339PAN":
                    acft = DCSaircraft.MB339;
                    break;
                case "A-4E-C":
                    acft = DCSaircraft.A4E;
                    break;
                default:
                    acft = DCSaircraft.Unknown;
                    break;
            }
            return acft;
        }
    }
}

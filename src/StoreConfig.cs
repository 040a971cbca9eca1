/*
 * Holds the configuration of serial controllers, their assignments of simulator data variables,
 * and the input commands they can send, and reads and writes it as semicolon-separated text files.
 * StoreConfig owns four lists: controllers (COMPort), a variable catalogue (F4Datenvariable)
 * loaded from its own file, assignments (Eintrag) keyed by device and variable ID, and commands
 * (Kommandos) keyed by device and command ID. AddRef must run first: it stores the form used for
 * messages, loads the catalogue, then loads the user configuration. Lookups report a missing item
 * with a sentinel such as 999, "Fehler", 255, 99 or "", depending on the method, and device 999 in
 * a command means it applies to every controller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;

using F4SharedMem;

namespace BMSAIT
{
    /// <summary>
    /// Describes one serial controller; Equals and GetHashCode use the ID alone, so List.Contains
    /// and Remove treat two entries with the same ID as equal even if their ports differ.
    /// </summary>
    public class COMPort : IEquatable<COMPort>
    {
        /// <summary>
        /// nutzerdefinierte Bezeichnung des Geräts
        /// </summary>
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Port-interne Gerätenummer
        /// </summary>
        public ushort ID { get; set; }
        /// <summary>
        /// Portname
        /// </summary>
        public string Port { get; set; }
        /// <summary>
        /// baud rate
        /// </summary>
        public int Baud { get; set; }
        /// <summary>
        /// Serial port handle built from Port and Baud when the controller is added; DeviceAnpassen
        /// disposes and replaces it when the port changes.
        /// </summary>
        public System.IO.Ports.SerialPort SP { get; set; }
        /// <summary>
        /// Defaults to 1 in DeviceHinzufügen; a zero passed to DeviceAnpassen means the value is
        /// left unchanged.
        /// </summary>
        public byte PushMode { get; set; }
        /// <summary>
        /// Defaults to 200 in DeviceHinzufügen and when a saved line lacks or garbles it; zero in
        /// DeviceAnpassen leaves it unchanged.
        /// </summary>
        public ushort RefreshRate { get; set; }

        public bool Equals(COMPort other)
        {
            if (other == null)
            {
                return false;
            }
            return ID == other.ID;
        }
        public override bool Equals(object obj) => this.Equals(obj as COMPort);
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }
    }
    /// <summary>
    /// One catalogue entry read by VariablenLaden; equality and hash use only ID, so entries are
    /// compared by number, not by name.
    /// </summary>
    public class F4Datenvariable : IEquatable<F4Datenvariable>
    {
        public ushort ID { get; set; }
        public string Gruppe { get; set; }
        public string Bezeichnung { get; set; }
        public string Beschreibung { get; set; }
        public string Typ { get; set; }

        public bool Equals(F4Datenvariable other)
        {
            if (other == null)
            {
                return false;
            }
            return ID == other.ID;
        }
        public override bool Equals(object obj) => this.Equals(obj as F4Datenvariable);
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }
    }
    /// <summary>
    /// Assignment of one catalogue variable (Methode) to one controller (Device); equality uses the
    /// pair, so ZuordnungSuchen can match an entry with a temporary instance that has only those
    /// two fields set.
    /// </summary>
    public class Eintrag : IEquatable<Eintrag>
    {
        public ushort Device { get; set; }
        public ushort Methode { get; set; }
        public string Zeichenkette { get; set; }
        public string Testdaten { get; set; }
        public ushort Position { get; set; }
        public ushort Pause { get; set; }

        public bool Equals(Eintrag other)
        {
            if (other == null)
            {
                return false;
            }
            return (Device == other.Device) && (Methode == other.Methode);
        }
        public override bool Equals(object obj) => this.Equals(obj as Eintrag);
        public override int GetHashCode()
        {
            // Bitwise AND of the two ushort hashes; equal pairs always give equal hashes. For
            // example Device 1 with Methode 2 gives 1 & 2 = 0, the same hash as Device 0 with any
            // Methode; this matters only for hashed collections, not for the List lookups used
            // here.
            return Device.GetHashCode() & Methode.GetHashCode();
        }
    }
    /// <summary>
    /// One input command a controller can send and how it is replayed; identified by Device plus
    /// ID, where Device 999 marks a command shared by all controllers.
    /// </summary>
    public class Kommandos : IEquatable<Kommandos>
    {
        /// <summary>
        /// device für das Kommando
        /// </summary>
        public ushort Device { get; set; }
        /// <summary>
        /// ID des Kommandos, der numerische Wert auf der rechten Seite im Kommando-Dialog
        /// </summary>
        public ushort ID { get; set; }
        /// <summary>
        /// 1 = key input, 2 = joystick button, 3 = joystick axis
        /// </summary>
        public byte Typ { get; set; }

        /// <summary>
        /// Identifikationsnummer des Joysticks, wird von der Joystick-Schnittstelle (vJoy) vergeben
        /// </summary>
        public byte Joystick { get; set; }

        /// <summary>
        /// der zugeordnete Wert für die Taste, wird vom Gerät gesendet, muss das Programm erkennen können
        /// </summary>
        public uint Taste { get; set; }

        /// <summary>
        /// Modus einfach Step (gedrückt, wieder losgelassen), Hold (gedrückt gehalten) oder Axis (analoger/stufenloser Wert)
        /// </summary>
        public byte Modus { get; set; }

        /// <summary>
        /// SHIFT-Taste gehört dazu
        /// </summary>
        public bool SHIFT { get; set; }

        /// <summary>
        ///  ALT-Taste gehört dazu
        /// </summary>
        public bool ALT { get; set; }

        /// <summary>
        /// STRG-Taste gehört dazu
        /// </summary>
        public bool STRG { get; set; }

        /// <summary>
        /// Beschreibung des Kommandos (in der Konfiguration angezeigt)
        /// </summary>
        public string Beschreibung { get; set; }

        public bool Equals(Kommandos other)
        {
            if (other == null)
            {
                return false;
            }
            return (Device == other.Device) && (ID == other.ID);
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as Kommandos);
        }
        /// <summary>
        /// Hash uses only ID; commands equal by Device and ID therefore share a hash, and the same
        /// ID on different devices simply shares a bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }
    }

    /// <summary>
    /// Keeps all data in private List&lt;T&gt; fields searched linearly with Find, so each lookup
    /// returns the first match in insertion order.
    /// </summary>
    public class StoreConfig
    {
        private List<Eintrag> eintraege;
        private List<COMPort> comports;
        private List<F4Datenvariable> variablen;
        private List<Kommandos> kommandos = new List<Kommandos>();
        
        /// <summary>
        /// Main form used only to show messages through MessageAusgabe; set by AddRef, so the
        /// methods that report errors need AddRef to have run with a form.
        /// </summary>
        Hauptformular _hf;

        /// <summary>
        /// The form and the catalogue contents are filled later by AddRef; the constructor only
        /// creates the empty lists.
        /// </summary>
        public StoreConfig()
        {
            comports = new List<COMPort>();
            variablen = new List<F4Datenvariable>();
            eintraege = new List<Eintrag>();
        }
        /// <summary>
        /// Loads the variable catalogue before the user configuration, so the catalogue is present
        /// when assignments are read. A null hf keeps any form stored by an earlier call.
        /// </summary>
        public void AddRef(Hauptformular hf)
        {
            if (hf != null)
            {
                _hf = hf;
            }
            VariablenLaden(Program.pfad_variablen);

            if (!string.IsNullOrEmpty(Program.pfad_current_user_konfig))
            {
                //Konfiguration laden
                UserKonfigurationLaden(Program.pfad_current_user_konfig);
            }
            else
            {
                // No user configuration path is set: only a message is shown, and the lists stay
                // as they are.
                _hf.MessageAusgabe(Resources.localtext.SC_Message01);
            }
        }

        // Liste der verbundenen Controller bearbeiten
        public ushort DeviceHinzufügen(string portname, int baud = 57600, ushort idOptional = 999, string bezeichnung = "", byte push = 1, ushort refreshRate = 200)
        {
            // An empty port name is rejected with the 999 sentinel before any ID is chosen.
            if (string.IsNullOrEmpty(portname))
            {
                return 999;
            }
         
            // 999 bedeutet, dass von der Funktion eine durchlaufende ID vergeben wird
            else if (idOptional != 999)
            {
                //prüfen ob die mitgelieferte ID schon vergeben ist
                if (comports.Exists(x => x.ID == idOptional))
                {
                    // An explicit ID already in use is rejected with 999, and the existing
                    // controller is left unchanged.
                    return 999;
                }
            }
            else
            {
                // Automatic numbering starts at 0 and takes the lowest free ID: with controllers
                // 0, 1 and 3 present, the loop stops at 2.
                idOptional = 0;
                bool idFrei = false;

                while (!idFrei)
                {
                    if (comports.Exists(x => x.ID == idOptional))
                    {
                        idOptional++;
                    }
                    else
                    {
                        idFrei = true;
                    }
                }
            }

            // Neuen Eintrag anlegen
            COMPort eintrag = new COMPort { ID = idOptional, Port = portname, Baud = baud, Bezeichnung = bezeichnung, PushMode = push, RefreshRate = refreshRate };
            // The port is only constructed here, not opened; the returned ID is what every other
            // method uses to address this controller.
            eintrag.SP = new System.IO.Ports.SerialPort(portname, baud);
            comports.Add(eintrag);
            return idOptional;
        }
        public ushort AnzahlEinträge(ushort device = 999)
        {
            // Device 999 counts assignments across all controllers; any other value counts only
            // that controller's assignments.
            if (device == 999)return (ushort)eintraege.Count;
            else return (ushort)eintraege.FindAll(x => x.Device == device).Count;
        }
        public ushort DeviceSuchen(string port)
        {
            //gesuchte Controller ID anhand des COM-Ports raussuchen
            ushort c;
            try
            {
                // Find returns null when no controller uses the port, and reading ID then throws;
                // the catch turns that into 999. Only the first controller with that port is
                // found.
                c = comports.Find(x => x.Port == port).ID;
            }
            catch (NullReferenceException)
            {
                c = 999;
            }
            return c;
        }

        /// <summary>
        /// Changes selected settings of one controller; empty strings and zeros mean keep the
        /// current value. Returns 0 on success and 999 when no controller has ID dev, detected
        /// through the NullReferenceException raised when Find returns null.
        /// </summary>
        public ushort DeviceAnpassen(ushort dev, string port = "", string bez = "", int baud = 0, byte push = 0, ushort refreshRate = 0)
        {
            try
            {
                //Port geändert
                if (!string.IsNullOrEmpty(port))
                {
                    //COM-Port ändern
                    comports.Find(x => x.ID == dev).Port = port;
                    //COM-Handle erzeugen (geändert); ohne neue Baudrate gilt die bisherige
                    comports.Find(x => x.ID == dev).SP.Dispose();
                    // The new handle takes the passed baud if one is given, otherwise the stored
                    // one, so a combined port and baud change opens at the new rate even though
                    // Baud itself is updated only afterwards.
                    comports.Find(x => x.ID == dev).SP = new System.IO.Ports.SerialPort(port, baud != 0 ? baud : comports.Find(x => x.ID == dev).Baud);
                }

                if (baud != 0)
                {
                    //Baudrate ändern
                    comports.Find(x => x.ID == dev).Baud = baud;
                }

                if (!string.IsNullOrEmpty(bez))
                {
                    //Bezeichnung ändern
                    comports.Find(x => x.ID == dev).Bezeichnung = bez;
                }

                if (push != 0)
                {
                    //Modus ändern
                    comports.Find(x => x.ID == dev).PushMode = push;
                }

                if (refreshRate != 0)
                {
                    //Refreshrate
                    comports.Find(x => x.ID == dev).RefreshRate = refreshRate;
                }
                return 0;
            }
            catch (NullReferenceException)
            {
                return 999;
            }
        }
        /// <summary>
        /// Collects each controller ID once, in list order, by checking the IDs found so far; an
        /// empty controller list gives an empty array.
        /// </summary>
        public ushort[] DeviceAlleAuflisten()
        {
            //heraussuchen welche Controller angelegt sind, es kann ja sein dass ein Controller sowohl Push- als auch Hold-Eingaben auslöst und entsprechend mehrfach vorkommt
            List<ushort> gefundeneController = new List<ushort>();
            foreach (var item in comports)
            {
                bool neu = true;
                foreach (var fund in gefundeneController)
                {
                    if (fund == item.ID)
                    {
                        neu = false;
                    }
                }
                if (neu) gefundeneController.Add(item.ID);
            }
            return gefundeneController.ToArray();
        }
        public int DeviceHoechsteIDLesen()
        {
            int hoechsterWert = 0;
            // With no controllers, or only controller 0, the result is 0.
            foreach (var device in DeviceAlleAuflisten()) if (device > hoechsterWert) hoechsterWert = device;
            return hoechsterWert;
        }
        public string DeviceNameLesen(ushort device)
        {
            // 999 is the pseudo-device for all controllers and gets a localized label instead of a
            // port name.
            if (device == 999) return Resources.localtext.SC_Message08;

            string name;
            try
            {
                COMPort c = comports.Find(x => x.ID == device);
                name = c.Port;
            }
            catch (NullReferenceException)
            {
                // Unknown IDs return the literal "Fehler", which ZuordnungHinzufügen tests for to
                // reject assignments to controllers that do not exist.
                name = "Fehler";
            }
            return name;
        }
        public string DeviceBezeichnungLesen(ushort device)
        {
            if (device == 999) return Resources.localtext.SC_Message09;

            string name;
            try
            {
                COMPort c = comports.Find(x => x.ID == device);
                name = c.Bezeichnung;
            }
            catch (NullReferenceException)
            {
                name = "Fehler";
            }
            return name;
        }
        public int DeviceBaudLesen(ushort device)
        {
            COMPort c;
            int baudrate;
            try
            {
                c = comports.Find(x => x.ID == device);
                baudrate = c.Baud;
            }
            catch (NullReferenceException)
            {
                // 99 marks an unknown controller here, unlike the 999 used by the ID lookups.
                baudrate = 99;
            }
            return baudrate;
        }
        /// <summary>
        /// Unlike the lookups above, this and the next three methods have no catch: the controller
        /// must exist, otherwise the null from Find is dereferenced and a NullReferenceException
        /// reaches the caller.
        /// </summary>
        public SerialPort DevicePort(ushort device)
        {
            return comports.Find(x => x.ID == device).SP;
        }
        public byte DeviceModeLesen(ushort device)
        {
            return comports.Find(x => x.ID == device).PushMode;
        }
        public ushort DeviceRefreshRateLesen(ushort device)
        {
            return comports.Find(x => x.ID == device).RefreshRate;
        }
        public bool DevicePortIstoffen(ushort device)
        {
            COMPort c = comports.Find(x => x.ID == device);
            return c.SP.IsOpen;
        }
        /// <summary>
        /// Removes the controller, then disposes its port, then drops all of its assignments;
        /// commands stored under this device are kept. For an unknown ID, Remove(null) removes
        /// nothing and the null-conditional operator skips Dispose.
        /// </summary>
        public void DeviceLoeschen(ushort device)
        {
            // löscht das Device und auch alle Zuordnungen dazu
            COMPort c = comports.Find(x => x.ID == device);
            comports.Remove(c);
            c?.SP.Dispose();
            eintraege.RemoveAll(item => item.Device == device);
        }

        // Liste der Methoden bearbeiten
        public ushort[] MethodenAlleAuflisten()
        {
            //alle bekannten Methoden auflisten
            List<ushort> gefundeneMethoden = new List<ushort>();
            // Returns catalogue IDs in file order, including any ID the file lists more than once.
            foreach (var item in variablen)
            {
                gefundeneMethoden.Add(item.ID);
            }
            return gefundeneMethoden.ToArray();
        }
        public ushort MethodeSuchen(string Bez)
        {
            ushort c;
            try
            {
                // Matches the exact display name (Bezeichnung), and the first match wins; no match
                // yields 999.
                c = variablen.Find(x => x.Bezeichnung == Bez).ID;
            }
            catch (NullReferenceException)
            {
                c = 999;
            }
            return c;
        }
        /// <summary>
        /// The four catalogue readers share one pattern: Find by ID, read one field, and return
        /// "Fehler" when the ID is not in the catalogue. This one takes a ushort, the other three
        /// take an int and compare it with the widened stored ID.
        /// </summary>
        public string MethodeTypLesen(ushort meth)
        {
            F4Datenvariable f;
            string n;
            try
            {
                f = variablen.Find(x => x.ID == meth);
                n = f.Typ;
            }
            catch (NullReferenceException)
            {
                n = "Fehler";
            }
            return n;
        }
        public string MethodeGruppeLesen(int meth)
        {
            F4Datenvariable f;
            string n;
            try
            {
                f = variablen.Find(x => x.ID == meth);
                n = f.Gruppe;
            }
            catch (NullReferenceException)
            {
                n = "Fehler";
            }
            return n;
        }
        public string MethodeBezeichnungLesen(int meth)
        {
            F4Datenvariable f;
            string n;
            try
            {
                f = variablen.Find(x => x.ID == meth);
                n = f.Bezeichnung;
            }
            catch (NullReferenceException)
            {
                n = "Fehler";
            }
            return n;
        }
        public string MethodeBeschreibungLesen(int meth)
        {
            F4Datenvariable f;
            string n;
            try
            {
                f = variablen.Find(x => x.ID == meth);
                n = f.Beschreibung;
            }
            catch (NullReferenceException)
            {
                n = "Fehler";
            }
            return n;
        }


        // liste der Zuordnungen bearbeiten
        public string ZuordnungZeichenketteLesen(int dev, int meth)
        {
            // Precondition: an assignment for dev and meth must exist, because c is dereferenced
            // without a null check. A null text is returned as an empty string.
            Eintrag c = eintraege.Find(x => x.Device == dev && x.Methode == meth);
            if (string.IsNullOrEmpty(c.Zeichenkette)) return "";
            else return c.Zeichenkette;
        }
        public string ZuordnungTestdatenLesen(int dev, int meth)
        {
            Eintrag c = eintraege.Find(x => x.Device == dev && x.Methode == meth);
            if (string.IsNullOrEmpty(c.Testdaten)) return "";
            else return c.Testdaten;
        }
        /// <summary>
        /// Lists each variable ID assigned to the controller once, in the order the assignments
        /// were added.
        /// </summary>
        public ushort[] ZuordnungDeviceLesen(ushort device)
        {
            //heraussuchen welche Zuordnungen es dieses Kontrollers gibt
            List<ushort> gefundeneMethoden = new List<ushort>();
            foreach (var item in eintraege)
            {
                if (item.Device == device)
                {
                    bool neu = true;
                    foreach (var fund in gefundeneMethoden)
                    {
                        if (fund == item.Methode)
                        {
                            neu = false;
                        }
                    }
                    if (neu) gefundeneMethoden.Add(item.Methode);
                }
            }
            return gefundeneMethoden.ToArray();
        }
        public ushort ZuordnungPositionLesen(ushort dev, ushort meth)
        {
            Eintrag c;
            ushort pos;
            try
            {
                c = eintraege.Find(x => x.Device == dev && x.Methode == meth);
                pos = c.Position;
            }
            catch (NullReferenceException)
            {
                // 999 means no assignment exists for this device and variable pair.
                pos = 999;
            }
            return pos;
        }
        /// <summary>
        /// Tells whether any assignment on this controller already occupies the position, whatever
        /// variable it belongs to.
        /// </summary>
        public bool PositionBenutzt(ushort dev, ushort pos)
        {
            Eintrag c;

            c = eintraege.Find(x => x.Device == dev && x.Position == pos);
            if (c == null)
            {
                //Position frei
                return false;
            }
            else
            {
                //Position schon benutzt
                return true;
            }
        }

        /// <summary>
        /// Adds an assignment and returns whether it was stored. Variable 999, a position already
        /// taken on this controller, and controllers unknown to DeviceNameLesen are rejected.
        /// Because of the last check, a configuration file must list controller lines before the
        /// method lines that refer to them.
        /// </summary>
        public bool ZuordnungHinzufügen(ushort device, ushort meth, ushort position, string ZK = "", string TD = "", ushort pause= 1)
        {
            if (meth==999 || PositionBenutzt(device,position))
                {
                return false;
            }

            //unbekanntes Device überspringen
            if (DeviceNameLesen(device) == "Fehler")
            {
                return false;
            }
            else
            {
                //Methoden-Zuordnung auf richtiges Device setzen

                // wenn der gesuchte Eintrag schon vorhanden ist, dann zuerst löschen, denn der neue Eintrag soll den alten ersetzen
                // dadurch wird die Zuordnung des Devices zu einer Methode nachträglich änderbar gemacht

                if (ZuordnungSuchen(device, meth))
                {
                    // Removing first keeps at most one entry per device and variable pair, since
                    // Equals treats such entries as the same.
                    ZuordnungEntfernen(device, meth);
                }

                Eintrag e = new Eintrag { Device = device, Methode = meth, Position = position,  Zeichenkette = ZK,Testdaten = TD,Pause=pause };
                eintraege.Add(e);
                return true;
            }
  
        }
        public ushort ZuordnungPauseLesen(ushort dev, int meth)
        {
            Eintrag c;
            ushort pause;
            try
            {
                c = eintraege.Find(x => x.Device == dev && x.Methode == meth);
                pause = c.Pause;
            }
            catch (NullReferenceException)
            {
                // 999 marks a missing assignment; ZuordnungHinzufügen stores a pause of 1 when
                // none is passed.
                pause = 999;
            }
            return pause;
        }

        /// <summary>
        /// Updates only the fields passed with non-sentinel values: 999 for position and pause, "~"
        /// for the two strings. With no matching entry, the values are handed unchanged to
        /// ZuordnungHinzufügen.
        /// </summary>
        public bool ZuordnungBearbeiten(ushort device, ushort meth, ushort position = 999, string ZK = "~", string TD = "~", ushort pause=999)
        {
            Eintrag e = eintraege.Find(x => x.Device == device && x.Methode == meth);

            //Bestehende Zuordnung gibt es noch nicht - neu anlegen

            if (e==null)
            {
                // The result of adding is returned, so a rejected add gives false.
                return ZuordnungHinzufügen(device, meth, position, ZK, TD, pause);
            }
            else
            { 
                //Bestehende Zuordnung anpassen, Daten werden überschrieben
                if (position!=999)
                {
                    e.Position = position;
                }
                if (ZK!="~")
                {
                    e.Zeichenkette = ZK;
                }
                if (TD != "~")
                {
                    e.Testdaten = TD;
                }
                if (pause != 999)
                {
                    e.Pause = pause;
                }
            }
            return true;
        }
        public bool ZuordnungSuchen(ushort device, ushort meth)
        {
            // Uses Contains with Eintrag.Equals, so a temporary entry carrying only Device and
            // Methode is enough to match.
            Eintrag e = new Eintrag { Device = device, Methode = meth };
            return eintraege.Contains(e);
        }
        public bool ZuordnungEntfernen(ushort device, ushort meth)
        {
            try
            {
                // Find gives null when nothing matches, and Remove(null) then removes nothing.
                Eintrag e = eintraege.Find(x => x.Device == device && x.Methode == meth);
                eintraege.Remove(e);
                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }
        /// <summary>
        /// Clears controllers, assignments and commands but keeps the variable catalogue, so a new
        /// user configuration can be loaded against the same catalogue.
        /// </summary>
        public void AllesLöschen()
        {
            comports.Clear();
            eintraege.Clear();
            kommandos.Clear();
        }

        // Liste der empfangbaren Kommandos bearbeiten
        public ushort[] KommandosAlleAuflisten(ushort device)
        {
            //heraussuchen welche Kommandos angelegt sind
            List<ushort> gefundeneKommandos = new List<ushort>();
            // Lists only commands stored under exactly this device; shared commands under device
            // 999 appear only when 999 is passed.
            foreach (var item in kommandos)
            {
                if (item.Device == device)gefundeneKommandos.Add(item.ID);
            }
            return gefundeneKommandos.ToArray();
        }
        /// <summary>
        /// Prefers the command stored for this device and otherwise falls back to the shared one
        /// under device 999. If neither exists, Find returns null and the catch gives an empty
        /// description.
        /// </summary>
        public string KommandoBeschreibung(ushort device, ushort id)
        {
            string s;
            try
            {
                if (KommandoVorhanden(device, id))
                {
                    //device-spezifisches Kommando wenn vorhanden, sonst device-übergreifendes Kommando verschicken
                    s = kommandos.Find(x => x.ID == id && x.Device == device).Beschreibung;
                }
                else
                {
                    s = kommandos.Find(x => x.ID == id && x.Device == 999).Beschreibung;
                }
            }
            catch (NullReferenceException)
            {
                s = "";
            }
            return s;
        }
        public byte KommandoJoystickID(ushort device, ushort id)
        {
            byte s;
            try
            {
                if (KommandoVorhanden(device, id))
                {
                    //device-spezifisches Kommando wenn vorhanden, sonst device-übergreifendes Kommando verschicken
                    s = kommandos.Find(x => x.ID == id && x.Device == device).Joystick;
                }
                else
                {
                    s = kommandos.Find(x => x.ID == id && x.Device == 999).Joystick;
                }
            }
            catch (NullReferenceException)
            {
                // 255 marks a missing command.
                s = 255;
            }
            return s;
        }
        /// <summary>
        /// Key and button lookups accept only Modus below 3, and the axis lookup below accepts only
        /// Modus 3. The device-specific branch is chosen by existence alone, so a device command
        /// whose Modus does not fit yields 255 rather than falling back to the shared command.
        /// </summary>
        public uint KommandoTastenID(ushort device, ushort id)
        {
            uint t;
            try
            {
                if (KommandoVorhanden(device, id))
                {
                    //device-spezifisches Kommando wenn vorhanden, sonst device-übergreifendes Kommando verschicken
                    t = kommandos.Find(x => x.Device == device && x.ID == id && x.Modus < 3).Taste;
                }
                else
                {
                    t = kommandos.Find(x => x.Device == 999 && x.ID == id && x.Modus < 3).Taste;
                }
            }
            catch (NullReferenceException)
            {
                t = 255;
            }
            return t;
        }
        public uint KommandoAchsenID(ushort device, ushort id)
        {
            uint t;
            try
            {
                if (KommandoVorhanden(device, id))
                {
                    //device-spezifisches Kommando wenn vorhanden, sonst device-übergreifendes Kommando verschicken
                    t = kommandos.Find(x => x.Device == device && x.ID == id && x.Modus == 3).Taste;
                }
                else
                {
                    t = kommandos.Find(x => x.Device == 999 && x.ID == id && x.Modus == 3).Taste;
                }
            }
            catch (NullReferenceException)
            {
                t = 255;
            }
            return t;
        }
        /// <summary>
        /// Returns the device-specific command only, with no fallback to device 999; the result is
        /// null when it is absent.
        /// </summary>
        public Kommandos KommandoLesen(ushort device, ushort id)
        {
            Kommandos k;
            try
            {
                k = kommandos.Find(x => x.ID == id && x.Device == device);
            }
            catch (NullReferenceException)
            {
                k = null;
            }
            return k;
        }
        /// <summary>
        /// Inserts or overwrites a command. A Taste of 0 counts as no key, and nothing is stored.
        /// ID 999 always appends a new entry, even if one with the same device and ID exists; any
        /// other ID updates a matching entry in place.
        /// </summary>
        public void KommandoSpeichern(ushort device, ushort id, byte typ, byte joystickID, uint taste, byte modus = 2, string beschreibung = "leer", bool strg = false, bool alt = false, bool shift = false)
        {
            if (taste==0)
            {
                return;
            }

            Kommandos k;

            if (id != 999 && kommandos.Exists(x => x.Device == device && x.ID == id))
            {
                k = kommandos.Find(x => x.Device == device && x.ID == id);

                k.Typ = typ;
                k.Joystick = joystickID;
                k.Taste = taste;
                k.Modus = modus;
                k.SHIFT = shift;
                k.ALT = alt;
                k.STRG = strg;
                k.Beschreibung = beschreibung;
            }
            else
            {
                k = new Kommandos();
                k.Device = device;
                k.ID = id;
                k.Typ = typ;
                k.Joystick = joystickID;
                k.Taste = taste;
                k.Modus = modus;
                k.SHIFT = shift;
                k.ALT = alt;
                k.STRG = strg;
                k.Beschreibung = beschreibung;

                kommandos.Add(k);
            }
            return;
        }
        /// <summary>
        /// Relies on Kommandos.Equals, which matches Device and ID.
        /// </summary>
        public bool KommandoVorhanden(ushort device, ushort id){
            Kommandos k = new Kommandos { Device = device , ID = id };
            return kommandos.Contains(k);
        }

        /// <summary>
        /// id is a uint compared with the widened stored ushort, so values above 65535 never match.
        /// </summary>
        public bool KommandoLoeschen(ushort device, uint id)
        {
            try
            {
                Kommandos k = kommandos.Find(x => x.Device == device && x.ID == id);
                kommandos.Remove(k);
                return true;
            }
            catch (NullReferenceException)
            {
                return false;               
            }
        }

        // Konfigurationsdateien

        public bool VariablenLaden(string pfad)
        {
            try
            {
                // The empty-path check shows the same message as a read failure.
                if (string.IsNullOrEmpty(pfad))
                {
                    _hf.MessageAusgabe(Resources.localtext.SC_Message03);
                    return false;
                }

                // The catalogue is cleared before reading, so a read that fails partway leaves it
                // partly filled.
                variablen.Clear();

                StreamReader sr = new StreamReader(pfad);
                string s = "";

                while ((s = sr.ReadLine()) != null)
                {
                    F4Datenvariable fds;
                    string[] SD = s.Split(';');
                    ushort id = 0;

                    // Kommentare (mit # am Anfang der Zeile) werden nicht gelesen/ausgewertet
                    if (ushort.TryParse(SD[0], out id))
                    {
                        // Numbered lines need at least five fields in this order; any further
                        // fields are ignored.
                        fds = new F4Datenvariable
                        {
                            ID = id,
                            Gruppe = SD[1],
                            Typ = SD[2],
                            Bezeichnung = SD[3],
                            Beschreibung = SD[4],
                        };
                        variablen.Add(fds);
                    }
                }
                sr.Close();
                return true;
            }
            catch (IOException )
            {
                _hf.MessageAusgabe(Resources.localtext.SC_Message03);
                return false;
            }
        }
        /// <summary>
        /// Writes the whole configuration in three blocks: controllers, then assignments, then
        /// commands. The loader depends on this order because assignments are only accepted for
        /// controllers that are already present.
        /// </summary>
        public bool UserKonfigurationSpeichern(string pfad)
            {
            try
            {
                if (File.Exists(pfad))
                {
                    // vorhandene Datei überschreiben - vorher eine Sicherungskopie erstellen
                    string dir = Path.GetDirectoryName(pfad);
                    string baseName = Path.GetFileNameWithoutExtension(pfad);
        
                    // The backup keeps the base name with extension .bak in the same folder, so
                    // saving config.txt copies the previous file to config.bak and overwrites an
                    // older backup.
                    string archivePath = Path.Combine(dir, baseName + ".bak");

                    File.Copy(pfad,archivePath, true);
                }

                // FileMode.Create truncates an existing file, which is why the backup copy has to
                // be made first.
                FileStream fs = File.Open(pfad, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                string s;
                // Controller speichern
                foreach (var item in comports)
                {
                    // The field order ID;Port;Baud;Bezeichnung;RefreshRate;PushMode matches
                    // indexes 1 to 6 as read back by UserKonfigurationLaden.
                    s = "<controller>;" + item.ID.ToString() + ";" + item.Port + ";" + item.Baud.ToString() + ";" + item.Bezeichnung+";" + item.RefreshRate.ToString() + ";" + item.PushMode.ToString();
                    sw.WriteLine(s);
                }

                // Methoden speichern
                foreach (var item in eintraege)
                {
                    // Written as Device;Methode;Position;Zeichenkette;Testdaten;Pause and read
                    // back by indexes 1 to 6; a semicolon inside either text would shift the later
                    // fields on load.
                    s = "<methode>;" + item.Device.ToString() + ";" + item.Methode.ToString() + ";" + item.Position.ToString() + ";" + item.Zeichenkette + ";" + item.Testdaten+";"+item.Pause.ToString();
                    sw.WriteLine(s);
                }

                // Kommandos speichern
                foreach (var item in kommandos)
                {
                    // The device is embedded as "<device>,N" in a single field; the loader detects
                    // the comma and reads every later field one position further right. Example
                    // line: <kommando>;<device>,2;15;65;Fire;<>;<alt>;<>;<KeyB>;0;2; for ID 15,
                    // key 65, ALT, Modus 2.
                    s = "<kommando>;<device>," + item.Device.ToString() + ";" + item.ID.ToString(CultureInfo.CurrentCulture) + ";" + item.Taste.ToString(CultureInfo.CurrentCulture) + ";" +  item.Beschreibung + ";" ;

                    if (item.STRG) { s += "<strg>;"; }
                    else { s += "<>;"; }
                    if (item.ALT) { s += "<alt>;"; }
                    else { s += "<>;"; }
                    if (item.SHIFT) { s += "<shft>;"; }
                    else { s += "<>;"; }
                        
                    // Keyboard commands store 0 as the joystick number; a Typ outside 1 to 3 only
                    // triggers a message, and that line then lacks the type and joystick fields.
                    if (item.Typ == 1) s += "<KeyB>;0;";
                    else if (item.Typ == 2) s += "<JoyB>;" + item.Joystick.ToString(CultureInfo.CurrentCulture) + ";";
                    else if (item.Typ == 3) s += "<JoyA>;" + item.Joystick.ToString(CultureInfo.CurrentCulture) + ";";
                    else
                    {
                        _hf.MessageAusgabe("Fehler beim Speichern eines Kommandos");
                    }

                    // A trailing semicolon ends each command line, so splitting it yields an empty
                    // last field.
                    s += item.Modus.ToString(CultureInfo.CurrentCulture) + ";";

                    sw.WriteLine(s);
                }
                sw.Close();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
        /// <summary>
        /// Replaces the current controllers, assignments and commands with the file's contents, and
        /// keeps the variable catalogue. Each line is handled according to its first field, and
        /// lines with any other first field are ignored.
        /// </summary>
        public bool UserKonfigurationLaden(string pfad)
        {
            if (string.IsNullOrEmpty(pfad))
            {
                return false;
            }

            // Überprüfung ob die Datei vorhanden ist
            if (!File.Exists(pfad))
            {
                _hf.MessageAusgabe(Resources.localtext.SC_Message04);
                return false;
            }

            // Clearing happens only after the file is known to exist, so a wrong path leaves the
            // current configuration intact.
            AllesLöschen();

            string s = "";
            StreamReader sr = new StreamReader(pfad);

            s = "";
            while ((s = sr.ReadLine()) != null)
            {
                // Controller laden
                string[] sdin = s.Split(';');
                if (sdin[0] == "<controller>")
                {
                    // A controller line with an empty ID, port or baud aborts the whole load with
                    // false; everything read before that line stays loaded.
                    if (!string.IsNullOrEmpty(sdin[1]) && !string.IsNullOrEmpty(sdin[2]) && !string.IsNullOrEmpty(sdin[3]))
                    {
                        ushort id;

                        int baud = 0;
                        string bezeichnung;
                        // Defaults apply to lines with fewer fields and to unparsable values: a
                        // refresh rate of 200 and a push mode of 1.
                        ushort refreshRate = 200;
                        byte pushMode = 1;

                        bool idOk = ushort.TryParse(sdin[1], out id);

                        bool baudOk = int.TryParse(sdin[3], out baud);

                        if (sdin.Length > 4) { bezeichnung = sdin[4]; }
                        else { bezeichnung = ""; }
                        if (sdin.Length > 5) if (!ushort.TryParse(sdin[5], out refreshRate)) refreshRate = 200;
                        if (sdin.Length > 6) if (!byte.TryParse(sdin[6], out pushMode)) pushMode = 1;

                        // Controller hinzufügen
                        if (idOk & baudOk)
                        {
                            // The explicit ID makes DeviceHinzufügen reject duplicates, so a
                            // second line with the same controller ID is dropped without a
                            // message.
                            DeviceHinzufügen(sdin[2], baud, id, bezeichnung, pushMode, refreshRate);
                        }
                        else
                        {
                            _hf.MessageAusgabe(Resources.localtext.SC_Message05);
                        }
                    }
                    else
                    {
                        sr.Close();
                        return false;
                    }
                }
                else if (sdin[0] == "<methode>")
                {
                    try
                    {
                        // Methode mit Controller verknüpfen
                        ushort dev = 0;
                        ushort met = 0;
                        ushort pos = 0;
                        // Pause stays 0 when the line has no seventh field, and becomes 1 only
                        // when that field is present but not a number.
                        ushort pause = 0;

                        bool devOk = ushort.TryParse(sdin[1], out dev);
                        bool metOk = ushort.TryParse(sdin[2], out met);
                        bool posOk = ushort.TryParse(sdin[3], out pos);
                        if (sdin.Length > 6)
                        {
                            if (!ushort.TryParse(sdin[6], out pause)) pause = 1;
                        }

                        if (devOk && metOk && posOk)
                        {
                            // Added, not edited, so assignments to unknown controllers or to
                            // occupied positions are dropped without a message.
                            ZuordnungHinzufügen(dev, met , pos, sdin[4],sdin[5],pause);
                        }    
                        else
                        {
                            _hf.MessageAusgabe(Resources.localtext.SC_Message06);
                        }
                    }
                    catch (IndexOutOfRangeException)
                    {
                        // A line with fewer than six fields fails on one of the indexes above and
                        // shows the same message here.
                        _hf.MessageAusgabe(Resources.localtext.SC_Message06);
                    }   
                }
                else if (sdin[0] == "<kommando>")
                {
                    byte locator = 0;

                    ushort dev;
                    ushort id = 999;
                    bool shift = false;
                    bool strg = false;
                    bool alt = false;
                    byte typ = 0;
                    byte joyID = 0;
                    byte Modus = 0;

                    // zuerst <device> auswerten, falls keine Zahl hinterlegt ist das Kommando für alle devices gültig
                    if (sdin[1].Contains(","))
                    {
                        // locator 1 moves every later index past the device field; without a
                        // comma, the command is stored under 999 and shared by all devices.
                        locator =1;
                        string[] sub = sdin[1].Split(',');
                        // A field such as "<device>," with no number after the comma also falls
                        // back to 999.
                        if (!ushort.TryParse(sub[1], out dev)) dev = 999;
                    }
                    else
                    {
                        dev = 999;    
                    }
     
                    // Only the ID and the key value are required; every other field has a default.
                    bool idOk = ushort.TryParse(sdin[locator+1], out id);

                    uint taste = 0;
                    bool tasteOk = uint.TryParse(sdin[locator+2], out taste);

                    // A modifier counts only if its field holds exactly its marker; "<>" or any
                    // other text leaves it false.
                    if (sdin[locator+4] == "<strg>") strg = true;
                    if (sdin[locator+5] == "<alt>") alt = true;
                    if (sdin[locator+6] == "<shft>") shift = true;
                    if (sdin.Length > locator+7)
                    {
                        if (sdin[locator+7] == "<KeyB>") typ = 1;
                        else if (sdin[locator+7] == "<JoyB>") typ = 2;
                        else if (sdin[locator+7] == "<JoyA>") typ = 3;
                        else typ = 0;
                    }
                  
                    // A missing joystick field leaves 0. A Modus field that is present but
                    // unparsable gives 2, while a missing one leaves Modus at 0.
                    if (sdin.Length > locator+8) if (!byte.TryParse(sdin[locator+8], out joyID)) joyID = 0;
                    if (sdin.Length > locator+9) if(!byte.TryParse(sdin[locator+9], out Modus)) Modus = 2;

                    // Kommandos hinzufügen

                    if (idOk & tasteOk)
                    {
                        // KommandoSpeichern skips key 0 and overwrites an existing command with
                        // the same device and ID unless the ID is 999.
                        KommandoSpeichern(dev, id, typ, joyID, taste, Modus, sdin[locator+3], strg, alt, shift);
                    }
                    else
                    {
                        _hf.MessageAusgabe(Resources.localtext.SC_Message07);
                    }
                }
                else
                {
                }
            }
            // Returns true once every line has been read, even if some lines were rejected with
            // messages.
            sr.Close();
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BMSAIT.Resources;
using F4SharedMem;
using F4SharedMem.Headers;

namespace BMSAIT.Controllers
{
    /// <summary>
    /// Quelle der Flugdaten für die Verarbeitung: liest das Shared Memory von Falcon BMS und liefert
    /// die Werte der Variablen aus der Variablenliste als Text für die Geräte.<br/>
    /// Die Bezeichnung einer Variable nennt das Feld von FlightData: "kias", ein Element eines
    /// Arrays "DEDLines[0]", eine einzelne Lampe als Bit ihres Bitworts "lightBits3.NoseGearDown"
    /// (das Bit aus dem Enum von F4SharedMem.Headers, das wie das Feld heißt).
    /// </summary>
    public class BMSDataRetriever
    {
        private readonly Hauptformular _hf;
        private readonly StoreConfig _storage;
        private readonly Reader _reader = new Reader();

        /// <summary>
        /// Die letzten Flugdaten; im DCS-Modus füllt DCSDataReceiver dasselbe Objekt.
        /// </summary>
        public FlightData _lastFlightData = new FlightData();

        // zuletzt ausgegebene Meldung zum Shared Memory, damit sie nur bei einer Änderung erscheint
        private string _zustand;
        // Variablen, zu denen schon eine Meldung ausgegeben wurde (nur einmal je ID, nicht bei jeder Abfrage)
        private readonly HashSet<ushort> _gemeldet = new HashSet<ushort>();

        // die Enums der Bits, nach dem Namen ihres Bitworts (lightBits3 -> LightBits3), einmal gesucht
        private static readonly Dictionary<string, Type> BitEnums = typeof(LightBits).Assembly.GetTypes()
            .Where(t => t.IsEnum && t.Namespace == typeof(LightBits).Namespace)
            .ToDictionary(t => t.Name, StringComparer.OrdinalIgnoreCase);

        public BMSDataRetriever(Hauptformular hf, StoreConfig storage)
        {
            _hf = hf;
            _storage = storage;
        }

        /// <summary>
        /// Liest das Shared Memory nach _lastFlightData.
        /// Rückgabe: 0 Falcon läuft nicht, 1 2D-Cockpit (läuft, fliegt nicht), 2 3D-Cockpit (HsiBits.Flying).
        /// Den Alternative Launcher (3) verraten die Flugdaten nicht.
        /// </summary>
        public byte FalconStatus()
        {
            if (_reader.IsFalconRunning)
            {
                FlightData daten = _reader.GetCurrentData();
                if (daten != null)
                {
                    _lastFlightData = daten;
                    ZustandMelden(localtext.FDR_Message02);
                }
                else
                {
                    // Bereich vorhanden, aber nicht lesbar: die letzten Flugdaten bleiben stehen
                    ZustandMelden(localtext.FDR_Message05);
                }
                return (_lastFlightData.hsiBits & (uint)HsiBits.Flying) != 0 ? (byte)2 : (byte)1;
            }
            // Falcon beendet: keine alten Werte mehr an die Geräte
            if (ZustandMelden(localtext.FDR_Message01)) _lastFlightData = new FlightData();
            return 0;
        }

        /// <summary>
        /// Wert der Variable mit der angegebenen ID als Text für das Gerät, formatiert nach ihrem Typ
        /// in der Variablenliste; null, wenn die Variable keinen Wert hat.
        /// </summary>
        public string WertLesen(ushort id)
        {
            string bezeichnung = _storage.MethodeBezeichnungLesen(id);
            if (bezeichnung == "Fehler")
            {
                if (_storage.MethodenAlleAuflisten().Length == 0) return Melden(id, localtext.FDR_Message06);
                return Melden(id, localtext.FDR_Message03 + ": " + id);
            }

            // "feld[index].bit" zerlegen
            string feldname = bezeichnung;
            string bit = null;
            int index = -1;
            int punkt = feldname.IndexOf('.');
            if (punkt >= 0)
            {
                bit = feldname.Substring(punkt + 1);
                feldname = feldname.Substring(0, punkt);
            }
            int klammer = feldname.IndexOf('[');
            if (klammer >= 0)
            {
                if (!int.TryParse(feldname.Substring(klammer + 1).TrimEnd(']'), NumberStyles.None, CultureInfo.InvariantCulture, out index))
                    return Melden(id, localtext.FDR_Message07 + ": " + bezeichnung);
                feldname = feldname.Substring(0, klammer);
            }

            FieldInfo feld = typeof(FlightData).GetField(feldname);
            if (feld == null) return Melden(id, localtext.FDR_Message04 + ": " + bezeichnung);
            object wert = feld.GetValue(_lastFlightData);

            if (index >= 0)
            {
                Array werte = wert as Array;
                if (werte == null) return Melden(id, localtext.FDR_Message04 + ": " + bezeichnung);
                if (index >= werte.Length) return Melden(id, localtext.FDR_Message07 + ": " + bezeichnung);
                wert = werte.GetValue(index);
            }

            try
            {
                if (bit != null)
                {
                    Type bits;
                    if (!BitEnums.TryGetValue(feldname, out bits) || !Enum.IsDefined(bits, bit)) return Melden(id, localtext.FDR_Message04 + ": " + bezeichnung);
                    wert = (Convert.ToUInt32(wert, CultureInfo.InvariantCulture) & Convert.ToUInt32(Enum.Parse(bits, bit), CultureInfo.InvariantCulture)) != 0;
                }

                switch (_storage.MethodeTypLesen(id))
                {
                    case "bool":
                        return Convert.ToBoolean(wert, CultureInfo.InvariantCulture) ? "1" : "0";
                    case "string":
                        return Convert.ToString(wert, CultureInfo.InvariantCulture);
                    case "float":
                        return Convert.ToSingle(wert, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                    default:
                        // ganze Zahlen (int, uint, byte, short, char als Zahlencode)
                        return Convert.ToInt64(wert, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                // Typ in der Variablenliste passt nicht zum Feld
                return Melden(id, localtext.FDR_Message05 + ": " + bezeichnung);
            }
        }

        /// <summary>
        /// Gibt eine Meldung zum Shared Memory nur aus, wenn sie sich geändert hat; true bei einer Änderung.
        /// </summary>
        private bool ZustandMelden(string meldung)
        {
            if (meldung == _zustand) return false;
            _zustand = meldung;
            _hf.MessageAusgabe(meldung);
            return true;
        }

        /// <summary>
        /// Meldung zu einer Variable, nur einmal je ID; die Variable hat keinen Wert (null).
        /// </summary>
        private string Melden(ushort id, string meldung)
        {
            if (_gemeldet.Add(id)) _hf.MessageAusgabe(meldung);
            return null;
        }
    }
}

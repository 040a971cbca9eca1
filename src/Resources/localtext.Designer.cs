namespace BMSAIT.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class localtext {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal localtext() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BMSAIT.Resources.localtext", typeof(localtext).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Basiseinstellungen_Message01 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message01", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message02 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message02", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message03 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message03", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message04 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message04", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message05 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message05", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message06 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message06", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message07 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message07", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message08 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message08", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message09 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message09", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message10 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message10", resourceCulture);
            }
        }
        
        internal static string Basiseinstellungen_Message11 {
            get {
                return ResourceManager.GetString("Basiseinstellungen_Message11", resourceCulture);
            }
        }
        
        internal static string CMC_Message01 {
            get {
                return ResourceManager.GetString("CMC_Message01", resourceCulture);
            }
        }
        
        internal static string CMC_Message02 {
            get {
                return ResourceManager.GetString("CMC_Message02", resourceCulture);
            }
        }
        
        internal static string CMC_Message03 {
            get {
                return ResourceManager.GetString("CMC_Message03", resourceCulture);
            }
        }
        
        internal static string CMC_Message04 {
            get {
                return ResourceManager.GetString("CMC_Message04", resourceCulture);
            }
        }
        
        internal static string CMC_Message05 {
            get {
                return ResourceManager.GetString("CMC_Message05", resourceCulture);
            }
        }
        
        internal static string CMC_Message06 {
            get {
                return ResourceManager.GetString("CMC_Message06", resourceCulture);
            }
        }
        
        internal static string CMC_Message07 {
            get {
                return ResourceManager.GetString("CMC_Message07", resourceCulture);
            }
        }
        
        internal static string CMC_Message08 {
            get {
                return ResourceManager.GetString("CMC_Message08", resourceCulture);
            }
        }
        
        internal static string CMC_Message09 {
            get {
                return ResourceManager.GetString("CMC_Message09", resourceCulture);
            }
        }
        
        internal static string CMC_Message10 {
            get {
                return ResourceManager.GetString("CMC_Message10", resourceCulture);
            }
        }
        
        internal static string CMC_Message11 {
            get {
                return ResourceManager.GetString("CMC_Message11", resourceCulture);
            }
        }
        
        internal static string CMC_Message12 {
            get {
                return ResourceManager.GetString("CMC_Message12", resourceCulture);
            }
        }
        
        internal static string CMC_Message13 {
            get {
                return ResourceManager.GetString("CMC_Message13", resourceCulture);
            }
        }
        
        internal static string CMC_Message14 {
            get {
                return ResourceManager.GetString("CMC_Message14", resourceCulture);
            }
        }
        
        internal static string CMC_Message15 {
            get {
                return ResourceManager.GetString("CMC_Message15", resourceCulture);
            }
        }
        
        internal static string CMC_Message16 {
            get {
                return ResourceManager.GetString("CMC_Message16", resourceCulture);
            }
        }
        
        internal static string CMC_Message17 {
            get {
                return ResourceManager.GetString("CMC_Message17", resourceCulture);
            }
        }
        
        internal static string CMC_Message18 {
            get {
                return ResourceManager.GetString("CMC_Message18", resourceCulture);
            }
        }
        
        internal static string DatenCOM_Message01 {
            get {
                return ResourceManager.GetString("DatenCOM_Message01", resourceCulture);
            }
        }
        
        internal static string DatenCOM_Message02 {
            get {
                return ResourceManager.GetString("DatenCOM_Message02", resourceCulture);
            }
        }
        
        internal static string DatenCOM_Message03 {
            get {
                return ResourceManager.GetString("DatenCOM_Message03", resourceCulture);
            }
        }
        
        internal static string DatenCOM_Message04 {
            get {
                return ResourceManager.GetString("DatenCOM_Message04", resourceCulture);
            }
        }
        
        internal static string DatenCOM_Message05 {
            get {
                return ResourceManager.GetString("DatenCOM_Message05", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message01 {
            get {
                return ResourceManager.GetString("DatenVAR_Message01", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message02 {
            get {
                return ResourceManager.GetString("DatenVAR_Message02", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message03 {
            get {
                return ResourceManager.GetString("DatenVAR_Message03", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message04 {
            get {
                return ResourceManager.GetString("DatenVAR_Message04", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message05 {
            get {
                return ResourceManager.GetString("DatenVAR_Message05", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message06 {
            get {
                return ResourceManager.GetString("DatenVAR_Message06", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message07 {
            get {
                return ResourceManager.GetString("DatenVAR_Message07", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message08 {
            get {
                return ResourceManager.GetString("DatenVAR_Message08", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message09 {
            get {
                return ResourceManager.GetString("DatenVAR_Message09", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message10 {
            get {
                return ResourceManager.GetString("DatenVAR_Message10", resourceCulture);
            }
        }
        
        internal static string DatenVAR_Message11 {
            get {
                return ResourceManager.GetString("DatenVAR_Message11", resourceCulture);
            }
        }
        
        internal static string DCS_Message01 {
            get {
                return ResourceManager.GetString("DCS_Message01", resourceCulture);
            }
        }
        
        internal static string DCS_Message02 {
            get {
                return ResourceManager.GetString("DCS_Message02", resourceCulture);
            }
        }
        
        internal static string EingabeKdos_Message01 {
            get {
                return ResourceManager.GetString("EingabeKdos_Message01", resourceCulture);
            }
        }
        
        internal static string EingabeKdos_Message02 {
            get {
                return ResourceManager.GetString("EingabeKdos_Message02", resourceCulture);
            }
        }
        
        internal static string EingabeKdos_Message03 {
            get {
                return ResourceManager.GetString("EingabeKdos_Message03", resourceCulture);
            }
        }
        
        internal static string EingabeKdos_Message04 {
            get {
                return ResourceManager.GetString("EingabeKdos_Message04", resourceCulture);
            }
        }
        
        internal static string EingabeKdos_Message05 {
            get {
                return ResourceManager.GetString("EingabeKdos_Message05", resourceCulture);
            }
        }
        
        internal static string EingabeKdos_Message06 {
            get {
                return ResourceManager.GetString("EingabeKdos_Message06", resourceCulture);
            }
        }
        
        internal static string EingabeKdos_Message07 {
            get {
                return ResourceManager.GetString("EingabeKdos_Message07", resourceCulture);
            }
        }
        
        internal static string EingabeKdos_Message08 {
            get {
                return ResourceManager.GetString("EingabeKdos_Message08", resourceCulture);
            }
        }
        
        internal static string EV_Message01 {
            get {
                return ResourceManager.GetString("EV_Message01", resourceCulture);
            }
        }
        
        internal static string EV_Message02 {
            get {
                return ResourceManager.GetString("EV_Message02", resourceCulture);
            }
        }
        
        internal static string EV_Message03 {
            get {
                return ResourceManager.GetString("EV_Message03", resourceCulture);
            }
        }
        
        internal static string EV_Message04 {
            get {
                return ResourceManager.GetString("EV_Message04", resourceCulture);
            }
        }
        
        internal static string EV_Message05 {
            get {
                return ResourceManager.GetString("EV_Message05", resourceCulture);
            }
        }
        
        internal static string EV_Message06 {
            get {
                return ResourceManager.GetString("EV_Message06", resourceCulture);
            }
        }
        
        internal static string EV_Message07 {
            get {
                return ResourceManager.GetString("EV_Message07", resourceCulture);
            }
        }
        
        internal static string FDR_Message01 {
            get {
                return ResourceManager.GetString("FDR_Message01", resourceCulture);
            }
        }
        
        internal static string FDR_Message02 {
            get {
                return ResourceManager.GetString("FDR_Message02", resourceCulture);
            }
        }
        
        internal static string FDR_Message03 {
            get {
                return ResourceManager.GetString("FDR_Message03", resourceCulture);
            }
        }
        
        internal static string FDR_Message04 {
            get {
                return ResourceManager.GetString("FDR_Message04", resourceCulture);
            }
        }
        
        internal static string FDR_Message05 {
            get {
                return ResourceManager.GetString("FDR_Message05", resourceCulture);
            }
        }
        
        internal static string FDR_Message06 {
            get {
                return ResourceManager.GetString("FDR_Message06", resourceCulture);
            }
        }
        
        internal static string FDR_Message07 {
            get {
                return ResourceManager.GetString("FDR_Message07", resourceCulture);
            }
        }
        
        internal static string HF_Message01 {
            get {
                return ResourceManager.GetString("HF_Message01", resourceCulture);
            }
        }
        
        internal static string HF_Message02 {
            get {
                return ResourceManager.GetString("HF_Message02", resourceCulture);
            }
        }
        
        internal static string HF_Message03 {
            get {
                return ResourceManager.GetString("HF_Message03", resourceCulture);
            }
        }
        
        internal static string HF_Message04 {
            get {
                return ResourceManager.GetString("HF_Message04", resourceCulture);
            }
        }
        
        internal static string HF_Message05 {
            get {
                return ResourceManager.GetString("HF_Message05", resourceCulture);
            }
        }
        
        internal static string HF_Message06 {
            get {
                return ResourceManager.GetString("HF_Message06", resourceCulture);
            }
        }
        
        internal static string HF_Message07 {
            get {
                return ResourceManager.GetString("HF_Message07", resourceCulture);
            }
        }
        
        internal static string HF_Message08 {
            get {
                return ResourceManager.GetString("HF_Message08", resourceCulture);
            }
        }
        
        internal static string HF_Message09 {
            get {
                return ResourceManager.GetString("HF_Message09", resourceCulture);
            }
        }
        
        internal static string HF_Message10 {
            get {
                return ResourceManager.GetString("HF_Message10", resourceCulture);
            }
        }
        
        internal static string HF_Message11 {
            get {
                return ResourceManager.GetString("HF_Message11", resourceCulture);
            }
        }
        
        internal static string HF_Message12 {
            get {
                return ResourceManager.GetString("HF_Message12", resourceCulture);
            }
        }
        
        internal static string HF_Message13 {
            get {
                return ResourceManager.GetString("HF_Message13", resourceCulture);
            }
        }
        
        internal static string HF_Message14 {
            get {
                return ResourceManager.GetString("HF_Message14", resourceCulture);
            }
        }
        
        internal static string HF_Message15 {
            get {
                return ResourceManager.GetString("HF_Message15", resourceCulture);
            }
        }
        
        internal static string HF_Message16 {
            get {
                return ResourceManager.GetString("HF_Message16", resourceCulture);
            }
        }
        
        internal static string HF_Message17 {
            get {
                return ResourceManager.GetString("HF_Message17", resourceCulture);
            }
        }
        
        internal static string HF_Message18 {
            get {
                return ResourceManager.GetString("HF_Message18", resourceCulture);
            }
        }
        
        internal static string HF_Message19 {
            get {
                return ResourceManager.GetString("HF_Message19", resourceCulture);
            }
        }
        
        internal static string HF_Message20 {
            get {
                return ResourceManager.GetString("HF_Message20", resourceCulture);
            }
        }
        
        internal static string HF_Message21 {
            get {
                return ResourceManager.GetString("HF_Message21", resourceCulture);
            }
        }
        
        internal static string HF_Message22 {
            get {
                return ResourceManager.GetString("HF_Message22", resourceCulture);
            }
        }
        
        internal static string HF_Message23 {
            get {
                return ResourceManager.GetString("HF_Message23", resourceCulture);
            }
        }
        
        internal static string HF_Message24 {
            get {
                return ResourceManager.GetString("HF_Message24", resourceCulture);
            }
        }
        
        internal static string HF_Message25 {
            get {
                return ResourceManager.GetString("HF_Message25", resourceCulture);
            }
        }
        
        internal static string HF_Message26 {
            get {
                return ResourceManager.GetString("HF_Message26", resourceCulture);
            }
        }
        
        internal static string HF_Message27 {
            get {
                return ResourceManager.GetString("HF_Message27", resourceCulture);
            }
        }
        
        internal static string HF_Message28 {
            get {
                return ResourceManager.GetString("HF_Message28", resourceCulture);
            }
        }
        
        internal static string HF_Message29 {
            get {
                return ResourceManager.GetString("HF_Message29", resourceCulture);
            }
        }
        
        internal static string HF_Message30 {
            get {
                return ResourceManager.GetString("HF_Message30", resourceCulture);
            }
        }
        
        internal static string HF_Message31 {
            get {
                return ResourceManager.GetString("HF_Message31", resourceCulture);
            }
        }
        
        internal static string HF_Message32 {
            get {
                return ResourceManager.GetString("HF_Message32", resourceCulture);
            }
        }
        
        internal static string HF_Message33 {
            get {
                return ResourceManager.GetString("HF_Message33", resourceCulture);
            }
        }
        
        internal static string HF_Message34 {
            get {
                return ResourceManager.GetString("HF_Message34", resourceCulture);
            }
        }
        
        internal static string HF_Message35 {
            get {
                return ResourceManager.GetString("HF_Message35", resourceCulture);
            }
        }
        
        internal static string HF_Message36 {
            get {
                return ResourceManager.GetString("HF_Message36", resourceCulture);
            }
        }
        
        internal static string HF_Message37 {
            get {
                return ResourceManager.GetString("HF_Message37", resourceCulture);
            }
        }
        
        internal static string HF_Message38 {
            get {
                return ResourceManager.GetString("HF_Message38", resourceCulture);
            }
        }
        
        internal static string HF_Message39 {
            get {
                return ResourceManager.GetString("HF_Message39", resourceCulture);
            }
        }
        
        internal static string HF_Message40 {
            get {
                return ResourceManager.GetString("HF_Message40", resourceCulture);
            }
        }
        
        internal static string HF_Message41 {
            get {
                return ResourceManager.GetString("HF_Message41", resourceCulture);
            }
        }
        
        internal static string HF_Message42 {
            get {
                return ResourceManager.GetString("HF_Message42", resourceCulture);
            }
        }
        
        internal static string HF_Message43 {
            get {
                return ResourceManager.GetString("HF_Message43", resourceCulture);
            }
        }
        
        internal static string HF_Message44 {
            get {
                return ResourceManager.GetString("HF_Message44", resourceCulture);
            }
        }
        
        internal static string HF_Message45 {
            get {
                return ResourceManager.GetString("HF_Message45", resourceCulture);
            }
        }
        
        internal static string HF_Message46 {
            get {
                return ResourceManager.GetString("HF_Message46", resourceCulture);
            }
        }
        
        internal static string HF_Message47 {
            get {
                return ResourceManager.GetString("HF_Message47", resourceCulture);
            }
        }
        
        internal static string HF_Message48 {
            get {
                return ResourceManager.GetString("HF_Message48", resourceCulture);
            }
        }
        
        internal static string HF_Message49 {
            get {
                return ResourceManager.GetString("HF_Message49", resourceCulture);
            }
        }
        
        internal static string HF_Message50 {
            get {
                return ResourceManager.GetString("HF_Message50", resourceCulture);
            }
        }
        
        internal static string HF_Message51 {
            get {
                return ResourceManager.GetString("HF_Message51", resourceCulture);
            }
        }
        
        internal static string HF_Message52 {
            get {
                return ResourceManager.GetString("HF_Message52", resourceCulture);
            }
        }
        
        internal static string HF_Message53 {
            get {
                return ResourceManager.GetString("HF_Message53", resourceCulture);
            }
        }
        
        internal static string HF_Message54 {
            get {
                return ResourceManager.GetString("HF_Message54", resourceCulture);
            }
        }
        
        internal static string HF_Message55 {
            get {
                return ResourceManager.GetString("HF_Message55", resourceCulture);
            }
        }
        
        internal static string HF_Message56 {
            get {
                return ResourceManager.GetString("HF_Message56", resourceCulture);
            }
        }
        
        internal static string HF_Message57 {
            get {
                return ResourceManager.GetString("HF_Message57", resourceCulture);
            }
        }
        
        internal static string HF_Message58 {
            get {
                return ResourceManager.GetString("HF_Message58", resourceCulture);
            }
        }
        
        internal static string HF_Message59 {
            get {
                return ResourceManager.GetString("HF_Message59", resourceCulture);
            }
        }
        
        internal static string HF_Message60 {
            get {
                return ResourceManager.GetString("HF_Message60", resourceCulture);
            }
        }
        
        internal static string HF_Message61 {
            get {
                return ResourceManager.GetString("HF_Message61", resourceCulture);
            }
        }
        
        internal static string HF_Message62 {
            get {
                return ResourceManager.GetString("HF_Message62", resourceCulture);
            }
        }
        
        internal static string HF_Message63 {
            get {
                return ResourceManager.GetString("HF_Message63", resourceCulture);
            }
        }
        
        internal static string HF_Message64 {
            get {
                return ResourceManager.GetString("HF_Message64", resourceCulture);
            }
        }
        
        internal static string HF_Message65 {
            get {
                return ResourceManager.GetString("HF_Message65", resourceCulture);
            }
        }
        
        internal static string HF_Message66 {
            get {
                return ResourceManager.GetString("HF_Message66", resourceCulture);
            }
        }
        
        internal static string HF_Message67 {
            get {
                return ResourceManager.GetString("HF_Message67", resourceCulture);
            }
        }
        
        internal static string HF_Message68 {
            get {
                return ResourceManager.GetString("HF_Message68", resourceCulture);
            }
        }
        
        internal static string HF_Message69 {
            get {
                return ResourceManager.GetString("HF_Message69", resourceCulture);
            }
        }
        
        internal static string HF_Message70 {
            get {
                return ResourceManager.GetString("HF_Message70", resourceCulture);
            }
        }
        
        internal static string HF_Message71 {
            get {
                return ResourceManager.GetString("HF_Message71", resourceCulture);
            }
        }
        
        internal static string HF_Message72 {
            get {
                return ResourceManager.GetString("HF_Message72", resourceCulture);
            }
        }
        
        internal static string HF_Message73 {
            get {
                return ResourceManager.GetString("HF_Message73", resourceCulture);
            }
        }
        
        internal static string HF_Message74 {
            get {
                return ResourceManager.GetString("HF_Message74", resourceCulture);
            }
        }
        
        internal static string HF_Message75 {
            get {
                return ResourceManager.GetString("HF_Message75", resourceCulture);
            }
        }
        
        internal static string HF_Message76 {
            get {
                return ResourceManager.GetString("HF_Message76", resourceCulture);
            }
        }
        
        internal static string HF_Message77 {
            get {
                return ResourceManager.GetString("HF_Message77", resourceCulture);
            }
        }
        
        internal static string HF_Message78 {
            get {
                return ResourceManager.GetString("HF_Message78", resourceCulture);
            }
        }
        
        internal static string HF_Message79 {
            get {
                return ResourceManager.GetString("HF_Message79", resourceCulture);
            }
        }
        
        internal static string HF_Message80 {
            get {
                return ResourceManager.GetString("HF_Message80", resourceCulture);
            }
        }
        
        internal static string HF_Message81 {
            get {
                return ResourceManager.GetString("HF_Message81", resourceCulture);
            }
        }
        
        internal static string HF_Message82 {
            get {
                return ResourceManager.GetString("HF_Message82", resourceCulture);
            }
        }
        
        internal static string Joy_Message01 {
            get {
                return ResourceManager.GetString("Joy_Message01", resourceCulture);
            }
        }
        
        internal static string Joy_Message02 {
            get {
                return ResourceManager.GetString("Joy_Message02", resourceCulture);
            }
        }
        
        internal static string Joy_Message03 {
            get {
                return ResourceManager.GetString("Joy_Message03", resourceCulture);
            }
        }
        
        internal static string Joy_Message04 {
            get {
                return ResourceManager.GetString("Joy_Message04", resourceCulture);
            }
        }
        
        internal static string Joy_Message05 {
            get {
                return ResourceManager.GetString("Joy_Message05", resourceCulture);
            }
        }
        
        internal static string Joy_Message06 {
            get {
                return ResourceManager.GetString("Joy_Message06", resourceCulture);
            }
        }
        
        internal static string Joy_Message07 {
            get {
                return ResourceManager.GetString("Joy_Message07", resourceCulture);
            }
        }
        
        internal static string Joy_Message08 {
            get {
                return ResourceManager.GetString("Joy_Message08", resourceCulture);
            }
        }
        
        internal static string Joy_Message09 {
            get {
                return ResourceManager.GetString("Joy_Message09", resourceCulture);
            }
        }
        
        internal static string Joy_Message10 {
            get {
                return ResourceManager.GetString("Joy_Message10", resourceCulture);
            }
        }
        
        internal static string PortScan_Message01 {
            get {
                return ResourceManager.GetString("PortScan_Message01", resourceCulture);
            }
        }
        
        internal static string PortScan_Message02 {
            get {
                return ResourceManager.GetString("PortScan_Message02", resourceCulture);
            }
        }
        
        internal static string PortScan_Message03 {
            get {
                return ResourceManager.GetString("PortScan_Message03", resourceCulture);
            }
        }
        
        internal static string PortScan_Message04 {
            get {
                return ResourceManager.GetString("PortScan_Message04", resourceCulture);
            }
        }
        
        internal static string PortScan_Message05 {
            get {
                return ResourceManager.GetString("PortScan_Message05", resourceCulture);
            }
        }
        
        internal static string PortScan_Message06 {
            get {
                return ResourceManager.GetString("PortScan_Message06", resourceCulture);
            }
        }
        
        internal static string PortScan_Message07 {
            get {
                return ResourceManager.GetString("PortScan_Message07", resourceCulture);
            }
        }
        
        internal static string PortScan_Message08 {
            get {
                return ResourceManager.GetString("PortScan_Message08", resourceCulture);
            }
        }
        
        internal static string PortScan_Message09 {
            get {
                return ResourceManager.GetString("PortScan_Message09", resourceCulture);
            }
        }
        
        internal static string SC_Message01 {
            get {
                return ResourceManager.GetString("SC_Message01", resourceCulture);
            }
        }
        
        internal static string SC_Message02 {
            get {
                return ResourceManager.GetString("SC_Message02", resourceCulture);
            }
        }
        
        internal static string SC_Message03 {
            get {
                return ResourceManager.GetString("SC_Message03", resourceCulture);
            }
        }
        
        internal static string SC_Message04 {
            get {
                return ResourceManager.GetString("SC_Message04", resourceCulture);
            }
        }
        
        internal static string SC_Message05 {
            get {
                return ResourceManager.GetString("SC_Message05", resourceCulture);
            }
        }
        
        internal static string SC_Message06 {
            get {
                return ResourceManager.GetString("SC_Message06", resourceCulture);
            }
        }
        
        internal static string SC_Message07 {
            get {
                return ResourceManager.GetString("SC_Message07", resourceCulture);
            }
        }
        
        internal static string SC_Message08 {
            get {
                return ResourceManager.GetString("SC_Message08", resourceCulture);
            }
        }
        
        internal static string SC_Message09 {
            get {
                return ResourceManager.GetString("SC_Message09", resourceCulture);
            }
        }
    }
}

// Stand-in for the F4SharedMem.Headers enums of the F4SharedMem library: the bits of the
// light, HSI, power, blink and misc words of FlightData. One bit each.
namespace F4SharedMem.Headers
{
    public enum LightBits : uint
    {
        MasterCaution = 0x1, TF = 0x2, OXY_BROW = 0x4, EngineFault = 0x8, ENG_FIRE = 0x10,
        HYD = 0x20, FLCS = 0x40, FltControlSys = 0x80, T_L_CFG = 0x100, CAN = 0x200,
        FuelLow = 0x400, CONFIG = 0x800, TFR_STBY = 0x1000, AutoPilotOn = 0x80000000,
        RefuelDISC = 0x2000, RefuelAR = 0x4000, RefuelRDY = 0x8000, AOAbelow = 0x10000, AOAOn = 0x20000,
        AOAAbove = 0x40000, Hook = 0x80000, IFF = 0x100000, NWSFail = 0x200000, Overheat = 0x400000,
        EquipHot = 0x800000, CabinPress = 0x1000000, RadarAlt = 0x2000000, Avionics = 0x4000000,
        ECM = 0x8000000, LEFlaps = 0x10000000
    }

    public enum LightBits2 : uint
    {
        TFR_ENGAGED = 0x1, EPUOn = 0x2, JFSOn = 0x4, ENGINE = 0x8, PROBEHEAT = 0x10,
        FwdFuelLow = 0x20, AftFuelLow = 0x40, GEARHANDLE = 0x40000000,
        SEC = 0x80, ANTI_SKID = 0x100, FUEL_OIL_HOT = 0x200, BUC = 0x400, SEAT_ARM = 0x800, OXY_LOW = 0x1000,
        AuxPwr = 0x2000, AuxLow = 0x4000, AuxAct = 0x8000, AuxSrch = 0x10000,
        Launch = 0x20000, Handoff = 0x40000, TgtSep = 0x80000, Unk = 0x100000, Naval = 0x200000, PriMode = 0x400000,
        ECMFail = 0x800000, ECMPwr = 0x1000000,
        Rdy = 0x2000000, Degr = 0x4000000, NoGo = 0x8000000, Go = 0x10000000, FlareLo = 0x20000000, ChaffLo = 0x80000000
    }

    public enum LightBits3 : uint
    {
        FlcsBitRun = 0x1, FlcsBitFail = 0x2, DbuWarn = 0x4, OnGround = 0x8, ParkBrakeOn = 0x10,
        Power_Off = 0x20, cadc = 0x40, MainGen = 0x80, StbyGen = 0x100, EpuGen = 0x200,
        EpuPmg = 0x400, ToFlcs = 0x800, FlcsRly = 0x1000, BatFail = 0x2000, Hydrazine = 0x4000,
        Air = 0x8000, NoseGearDown = 0x10000, LeftGearDown = 0x20000, RightGearDown = 0x40000,
        FlcsPmg = 0x80000, Elec_Fault = 0x100000, ATF_Not_Engaged = 0x200000,
        Inlet_Icing = 0x400000, BITTest = 0x800000
    }

    public enum BlinkBits : uint
    {
        EPUOn = 0x1, JFSOn_Slow = 0x2, JFSOn_Fast = 0x4, OXY_BROW = 0x8, Elec_Fault = 0x10, PROBEHEAT = 0x20,
        AuxSrch = 0x40, Launch = 0x80, PriMode = 0x100, Unk = 0x200, OuterMarker = 0x400, MiddleMarker = 0x800
    }

    public enum MiscBits : uint
    {
        Flcs_Flcc_A = 0x1, Flcs_Flcc_B = 0x2, Flcs_Flcc_C = 0x4, Flcs_Flcc_D = 0x8
    }

    public enum PowerBits : uint
    {
        BusPowerBattery = 0x1, BusPowerEmergency = 0x2, BusPowerEssential = 0x4, BusPowerNonEssential = 0x8,
        JFSOn = 0x40
    }

    public enum HsiBits : uint
    {
        AVTR = 0x1, Flying = 0x80000000,
        ToTrue = 0x2, ILSWarning = 0x4, CourseWarning = 0x8, Init = 0x10, ADIOff = 0x20, ADIAux = 0x40,
        ADI_GS = 0x80, ADI_LOC = 0x100, HSI_off = 0x200, BUP_ADI_off = 0x400, VVI_off = 0x800, AOA_off = 0x1000,
        OuterMarker = 0x2000, MiddleMarker = 0x4000, FromTrue = 0x8000
    }

    public enum EcmOperStates : uint
    {
        ECM_OPER_NO_LIT = 0
    }
}

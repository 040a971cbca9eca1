namespace BMSAIT
{
    public partial class frmDataMonitor : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataMonitor));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label106 = new System.Windows.Forms.Label();
            this.tb_fd1_AltCal = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.tb_fd1_RALT = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.tb_fd1_CabinAlt = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.tb_fdx_AAUZs = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.tb_fd1_AAUZ = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tb_fd1_GS = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tb_fd1_TAS = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_fd1_KIAS = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_fd1_Mach = new System.Windows.Forms.TextBox();
            this.cb_lb3_OnGround = new System.Windows.Forms.CheckBox();
            this.cb_lb1_AutopilotOn = new System.Windows.Forms.CheckBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tb_fd1_TrimYaw = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tb_fd1_TrimRoll = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.tb_fd1_TrimPitch = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_fd2_MagDevReal = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_fd2_magdevSys = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_fd1_WindOffset = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_fd1_Yaw = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_fd1_Roll = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_fd1_Pitch = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_fd1_Gamma = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_fd1_Beta = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_fd1_Alpha = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_fd1_zDot = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_fd1_yDot = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_fd1_xDot = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_fd1_z = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_fd1_y = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_fd1_x = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cb_mb_FLCS_D = new System.Windows.Forms.CheckBox();
            this.cb_mb_FLCS_C = new System.Windows.Forms.CheckBox();
            this.cb_mb_FLCS_B = new System.Windows.Forms.CheckBox();
            this.gb_power = new System.Windows.Forms.GroupBox();
            this.cb_pb_busPowerOff = new System.Windows.Forms.CheckBox();
            this.cb_pb_BusPowerBat = new System.Windows.Forms.CheckBox();
            this.cb_pb_BusPowerEmrgcy = new System.Windows.Forms.CheckBox();
            this.cb_pb_BusPowerEss = new System.Windows.Forms.CheckBox();
            this.cb_pb_BusPowerNonEss = new System.Windows.Forms.CheckBox();
            this.cb_pb_StdbyGen = new System.Windows.Forms.CheckBox();
            this.cb_pb_MainGen = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cb_lb3_GearParkBrakeOn = new System.Windows.Forms.CheckBox();
            this.cb_lb3_GearRightDown = new System.Windows.Forms.CheckBox();
            this.cb_lb3_GearLeftDown = new System.Windows.Forms.CheckBox();
            this.cb_lb3_GearNoseDown = new System.Windows.Forms.CheckBox();
            this.cb_lb2_GearHandle = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tb_fd1_RightGearPos = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tb_fd1_LeftGearPos = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tb_fd1_NoseGearPos = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tb_fd1_Gear = new System.Windows.Forms.TextBox();
            this.cb_lb2_TFR_Engaged = new System.Windows.Forms.CheckBox();
            this.cb_lb1_TFR_STBY = new System.Windows.Forms.CheckBox();
            this.cb_lb3_FLCSBitFail = new System.Windows.Forms.CheckBox();
            this.cb_lb3_FLCSBitRun = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tb_fd1_Elec_MainPower = new System.Windows.Forms.TextBox();
            this.cb_lb3_Elec_PowerOff = new System.Windows.Forms.CheckBox();
            this.cb_lb3_Elec_BatFail = new System.Windows.Forms.CheckBox();
            this.cb_lb3_Elec_FlcsRly = new System.Windows.Forms.CheckBox();
            this.cb_lb3_Elec_ToFlcs = new System.Windows.Forms.CheckBox();
            this.cb_lb3_Elec_EpuPmg = new System.Windows.Forms.CheckBox();
            this.cb_lb3_Elec_EpuGen = new System.Windows.Forms.CheckBox();
            this.cb_lb3_Elec_StbyGen = new System.Windows.Forms.CheckBox();
            this.cb_lb3_Elec_MainGen = new System.Windows.Forms.CheckBox();
            this.cb_lb3_Elec_FlcsPmg = new System.Windows.Forms.CheckBox();
            this.cb_HSI_AVTR = new System.Windows.Forms.CheckBox();
            this.cb_mb_FLCS_A = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tb_fd1_Speedbrake = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cb_Blink_Engine_JFS_fast = new System.Windows.Forms.CheckBox();
            this.cb_Blink_Engine_JFS_slow = new System.Windows.Forms.CheckBox();
            this.cb_blink_EpuOn = new System.Windows.Forms.CheckBox();
            this.cb_lb3_EPU_Air = new System.Windows.Forms.CheckBox();
            this.cb_lb3_EPU_Hydrazine = new System.Windows.Forms.CheckBox();
            this.cb_lb2_JFSOn = new System.Windows.Forms.CheckBox();
            this.cb_lb2_EPUon = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tb_fd1_epuFuel = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tb_fd1_Fuel_Total = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.tb_fd1_Fuel_Aft = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.tb_fd1_Fuel_Fwd = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tb_fd1_Fuel_external = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_fd1_Fuel_Internal = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tb_fd2_FuelFlow2 = new System.Windows.Forms.TextBox();
            this.tb_fd1_Fuelflow = new System.Windows.Forms.TextBox();
            this.tb_fd2_oilPressure2 = new System.Windows.Forms.TextBox();
            this.tb_fd1_oilPressure = new System.Windows.Forms.TextBox();
            this.tb_fd2_FTIT2 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tb_fd1_FTIT = new System.Windows.Forms.TextBox();
            this.tb_fd2_rpm2 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tb_fd1_rpm = new System.Windows.Forms.TextBox();
            this.tb_fd2_Nozzle2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_fd1_Nozzle1 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label65 = new System.Windows.Forms.Label();
            this.tb_fd1_InstrLight = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cb_lb1_RefuelDISC = new System.Windows.Forms.CheckBox();
            this.cb_lb1_RefuelAR = new System.Windows.Forms.CheckBox();
            this.cb_lb1_RefuelRDY = new System.Windows.Forms.CheckBox();
            this.cb_lb1_AOAbelow = new System.Windows.Forms.CheckBox();
            this.cb_lb1_AOAon = new System.Windows.Forms.CheckBox();
            this.cb_lb1_AOAAbove = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_fd2_floodlight = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cb_Blink_EB_Oxy = new System.Windows.Forms.CheckBox();
            this.cb_lb1_EB_OXY_low = new System.Windows.Forms.CheckBox();
            this.cb_lb2_EB_Engine = new System.Windows.Forms.CheckBox();
            this.cb_lb3_EB_DBUWarn = new System.Windows.Forms.CheckBox();
            this.cb_lb1_EB_FLCS = new System.Windows.Forms.CheckBox();
            this.cb_lb1_EB_TLCFG = new System.Windows.Forms.CheckBox();
            this.cb_lb1_EB_Canopy = new System.Windows.Forms.CheckBox();
            this.cb_lb1_EB_HYD = new System.Windows.Forms.CheckBox();
            this.cb_lb1_EB_EngFire = new System.Windows.Forms.CheckBox();
            this.cb_lb1_EB_TF = new System.Windows.Forms.CheckBox();
            this.cb_lb1_EB_masterCaution = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cb_lbX_allLightsOn = new System.Windows.Forms.CheckBox();
            this.cb_Blink_CP_ProbeHeat = new System.Windows.Forms.CheckBox();
            this.cb_blink_CP_Elec = new System.Windows.Forms.CheckBox();
            this.cb_lb3_CP_AtfNotEngaged = new System.Windows.Forms.CheckBox();
            this.cb_lbX_CP_Nuclear = new System.Windows.Forms.CheckBox();
            this.cb_lbX_CP_EEC = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_EngineFault = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CP_AftFuelLow = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CP_fwdFuelLow = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_Config = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CP_SEC = new System.Windows.Forms.CheckBox();
            this.cb_lb3_CP_CADC = new System.Windows.Forms.CheckBox();
            this.cb_lb3_CP_Elec_Fault = new System.Windows.Forms.CheckBox();
            this.cb_lb3_CP_Inlet_Icing = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_Hook = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_IFF = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CP_Anti_Skid = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CP_FUEL_OIL_HOT = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_FltControlSys = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_NWSFail = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CP_BUC = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CP_Seat_Arm = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_Overheat = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CP_Probeheat = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CP_OXY_LOW = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_EquipHot = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_CabinPress = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_RadarAlt = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_Avionics = new System.Windows.Forms.CheckBox();
            this.cb_lb1_FuelLow = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_ECM = new System.Windows.Forms.CheckBox();
            this.cb_lb1_CP_LEFlaps = new System.Windows.Forms.CheckBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.cb_lb3_BITTest = new System.Windows.Forms.CheckBox();
            this.cb_lb3_ParkingBrake = new System.Windows.Forms.CheckBox();
            this.cb_fd2pb_JFSOn = new System.Windows.Forms.CheckBox();
            this.cb_lb_AutoPilotOn = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.cb_blink_TWA_AuxSrch = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWA_AuxPwr = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWA_AuxLow = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWA_AuxAct = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWA_AuxSrch = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cb_Blink_TWP_Unk = new System.Windows.Forms.CheckBox();
            this.cb_Blink_TWP_Pri = new System.Windows.Forms.CheckBox();
            this.cb_Blink_TWP_Launch = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWP_Launch = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWP_Handoff = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWP_TgtSep = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWP_Unk = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWP_Naval = new System.Windows.Forms.CheckBox();
            this.cb_lb2_TWP_PriMode = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lbl_ECM_T = new System.Windows.Forms.Label();
            this.lbl_ECM_F = new System.Windows.Forms.Label();
            this.lbl_ECM_A = new System.Windows.Forms.Label();
            this.lbl_ECM_S = new System.Windows.Forms.Label();
            this.cb_fd2_ECMBit5_T = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit5_A = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit5_S = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit5_F = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit4_T = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit4_A = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit4_S = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit4_F = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit3_T = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit3_A = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit3_S = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit3_F = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit2_T = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit2_A = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit2_S = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit2_F = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit1_T = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit1_A = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit1_S = new System.Windows.Forms.CheckBox();
            this.cb_fd2_ECMBit1_F = new System.Windows.Forms.CheckBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.cb_lb2_ECMFail = new System.Windows.Forms.CheckBox();
            this.cb_lb2_ECMPwr = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_fd2_ECMOper = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cb_lb2_CMDS_Rdy = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CMDS_Degr = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CMDS_NoGo = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CMDS_Go = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CMDS_FlareLo = new System.Windows.Forms.CheckBox();
            this.cb_lb2_CMDS_ChaffLo = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tb_fd1_CMDS_FlareCount = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tb_fd1_CMDS_ChaffCount = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label72 = new System.Windows.Forms.Label();
            this.tb_fd1_BUPRadioFreq = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.tb_fd1_BUPRadioCh = new System.Windows.Forms.TextBox();
            this.cb_blink_HSI_MiddleMarker = new System.Windows.Forms.CheckBox();
            this.cb_blink_HSI_OuterMarker = new System.Windows.Forms.CheckBox();
            this.label58 = new System.Windows.Forms.Label();
            this.tb_fd1_AUXTacan = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.tb_fd1_UFCTacan = new System.Windows.Forms.TextBox();
            this.cb_HSI_MiddleMarker = new System.Windows.Forms.CheckBox();
            this.cb_HSI_OuterMarker = new System.Windows.Forms.CheckBox();
            this.cb_HSI_AOA_off = new System.Windows.Forms.CheckBox();
            this.cb_HSI_VVI_off = new System.Windows.Forms.CheckBox();
            this.cb_HSI_BUP_ADI_off = new System.Windows.Forms.CheckBox();
            this.cb_HSI_HSI_off = new System.Windows.Forms.CheckBox();
            this.cb_HSI_ADI_LOC = new System.Windows.Forms.CheckBox();
            this.cb_HSI_ADI_GS = new System.Windows.Forms.CheckBox();
            this.cb_HSI_ADIAux = new System.Windows.Forms.CheckBox();
            this.cb_HSI_ADIOff = new System.Windows.Forms.CheckBox();
            this.cb_HSI_Init = new System.Windows.Forms.CheckBox();
            this.cb_HSI_CourseWarning = new System.Windows.Forms.CheckBox();
            this.cb_HSI_ILSWarning = new System.Windows.Forms.CheckBox();
            this.cb_HSI_FromTrue = new System.Windows.Forms.CheckBox();
            this.cb_HSIToTrue = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tb_fd1_AirbaseY = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tb_fd1_AirbaseX = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tb_fd1_LocalizerCourse = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tb_fd1_HafDevLimit = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tb_fd1_DeviationLimit = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tb_fd1_DesiredHeading = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tb_fd1_CurrentHeading = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tb_fd1_BearingToBeacon = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tb_fd1_distanceBeacon = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tb_fd1_desiredCourse = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tb_fd1_courseDeviation = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tb_fd1_totalStates = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tb_fd1_headingState = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tb_fd1_courseState = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tb_fd1_AdiILsVerPos = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tb_fd1_ADIILSHorPos = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tb_fd1_PFLInvert5 = new System.Windows.Forms.TextBox();
            this.tb_fd1_PFLInvert4 = new System.Windows.Forms.TextBox();
            this.tb_fd1_PFLInvert3 = new System.Windows.Forms.TextBox();
            this.tb_fd1_PFLInvert2 = new System.Windows.Forms.TextBox();
            this.tb_fd1_PFLInvert1 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DEDInvert5 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DEDInvert4 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DEDInvert3 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DEDInvert2 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DEDInvert1 = new System.Windows.Forms.TextBox();
            this.tb_fd1_PFL5 = new System.Windows.Forms.TextBox();
            this.tb_fd1_PFL4 = new System.Windows.Forms.TextBox();
            this.tb_fd1_PFL3 = new System.Windows.Forms.TextBox();
            this.tb_fd1_PFL2 = new System.Windows.Forms.TextBox();
            this.tb_fd1_PFL1 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DED5 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DED4 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DED3 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DED2 = new System.Windows.Forms.TextBox();
            this.tb_fd1_DED1 = new System.Windows.Forms.TextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.cb_ReadFreq = new System.Windows.Forms.Button();
            this.label97 = new System.Windows.Forms.Label();
            this.tb_ChFreq20 = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.tb_ChFreq19 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.tb_ChFreq18 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.tb_ChFreq17 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.tb_ChFreq16 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.tb_ChFreq15 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.tb_ChFreq14 = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.tb_ChFreq13 = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.tb_ChFreq12 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.tb_ChFreq11 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.tb_ChFreq10 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.tb_ChFreq09 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.tb_ChFreq08 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.tb_ChFreq07 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.tb_ChFreq06 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.tb_ChFreq05 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.tb_ChFreq04 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.tb_ChFreq03 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tb_ChFreq02 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.tb_ChFreq01 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.tb_IFF_Mode4 = new System.Windows.Forms.TextBox();
            this.tb_IFF_ModeC = new System.Windows.Forms.TextBox();
            this.tb_IFF_Mode3A = new System.Windows.Forms.TextBox();
            this.tb_IFF_Mode2 = new System.Windows.Forms.TextBox();
            this.tb_IFF_Mode1 = new System.Windows.Forms.TextBox();
            this.tb_Radio2_Freq = new System.Windows.Forms.TextBox();
            this.tb_Radio2_Ch = new System.Windows.Forms.TextBox();
            this.tb_BackUpRadio_Freq = new System.Windows.Forms.TextBox();
            this.tb_BackupRadio_CH = new System.Windows.Forms.TextBox();
            this.btn_schließen = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rb_Sync_off = new System.Windows.Forms.RadioButton();
            this.rb_Sync_on = new System.Windows.Forms.RadioButton();
            this.tb_FD1Version = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.tb_FD2Version = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.tb_fd2_sideslip = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.tb_fd2_Tacan_ils_freq = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gb_power.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox15);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.cb_lb3_OnGround);
            this.tabPage1.Controls.Add(this.cb_lb1_AutopilotOn);
            this.tabPage1.Controls.Add(this.label56);
            this.tabPage1.Controls.Add(this.tb_fd1_TrimYaw);
            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.tb_fd1_TrimRoll);
            this.tabPage1.Controls.Add(this.label54);
            this.tabPage1.Controls.Add(this.tb_fd1_TrimPitch);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.tb_fd2_MagDevReal);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.tb_fd2_magdevSys);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.tb_fd1_WindOffset);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.tb_fd1_Yaw);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.tb_fd1_Roll);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.tb_fd1_Pitch);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.tb_fd1_Gamma);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.tb_fd1_Beta);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.tb_fd1_Alpha);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.tb_fd1_zDot);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.tb_fd1_yDot);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.tb_fd1_xDot);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.tb_fd1_z);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.tb_fd1_y);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tb_fd1_x);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label106);
            this.groupBox15.Controls.Add(this.tb_fd1_AltCal);
            this.groupBox15.Controls.Add(this.label102);
            this.groupBox15.Controls.Add(this.tb_fd1_RALT);
            this.groupBox15.Controls.Add(this.label103);
            this.groupBox15.Controls.Add(this.tb_fd1_CabinAlt);
            this.groupBox15.Controls.Add(this.label104);
            this.groupBox15.Controls.Add(this.tb_fdx_AAUZs);
            this.groupBox15.Controls.Add(this.label105);
            this.groupBox15.Controls.Add(this.tb_fd1_AAUZ);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // label106
            // 
            resources.ApplyResources(this.label106, "label106");
            this.label106.Name = "label106";
            // 
            // tb_fd1_AltCal
            // 
            resources.ApplyResources(this.tb_fd1_AltCal, "tb_fd1_AltCal");
            this.tb_fd1_AltCal.Name = "tb_fd1_AltCal";
            this.tb_fd1_AltCal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_AltCal_MouseDown);
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            // 
            // tb_fd1_RALT
            // 
            resources.ApplyResources(this.tb_fd1_RALT, "tb_fd1_RALT");
            this.tb_fd1_RALT.Name = "tb_fd1_RALT";
            this.tb_fd1_RALT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_RALT_MouseDown);
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // tb_fd1_CabinAlt
            // 
            resources.ApplyResources(this.tb_fd1_CabinAlt, "tb_fd1_CabinAlt");
            this.tb_fd1_CabinAlt.Name = "tb_fd1_CabinAlt";
            this.tb_fd1_CabinAlt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_CabinAlt_MouseDown);
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // tb_fdx_AAUZs
            // 
            resources.ApplyResources(this.tb_fdx_AAUZs, "tb_fdx_AAUZs");
            this.tb_fdx_AAUZs.Name = "tb_fdx_AAUZs";
            this.tb_fdx_AAUZs.ReadOnly = true;
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            // 
            // tb_fd1_AAUZ
            // 
            resources.ApplyResources(this.tb_fd1_AAUZ, "tb_fd1_AAUZ");
            this.tb_fd1_AAUZ.Name = "tb_fd1_AAUZ";
            this.tb_fd1_AAUZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_AAUZ_MouseDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.tb_fd1_GS);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.tb_fd1_TAS);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.tb_fd1_KIAS);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.tb_fd1_Mach);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // tb_fd1_GS
            // 
            resources.ApplyResources(this.tb_fd1_GS, "tb_fd1_GS");
            this.tb_fd1_GS.Name = "tb_fd1_GS";
            this.tb_fd1_GS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_GS_MouseDown);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // tb_fd1_TAS
            // 
            resources.ApplyResources(this.tb_fd1_TAS, "tb_fd1_TAS");
            this.tb_fd1_TAS.Name = "tb_fd1_TAS";
            this.tb_fd1_TAS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_TAS_MouseDown);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // tb_fd1_KIAS
            // 
            resources.ApplyResources(this.tb_fd1_KIAS, "tb_fd1_KIAS");
            this.tb_fd1_KIAS.Name = "tb_fd1_KIAS";
            this.tb_fd1_KIAS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_KIAS_MouseDown);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // tb_fd1_Mach
            // 
            resources.ApplyResources(this.tb_fd1_Mach, "tb_fd1_Mach");
            this.tb_fd1_Mach.Name = "tb_fd1_Mach";
            this.tb_fd1_Mach.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Mach_MouseDown);
            // 
            // cb_lb3_OnGround
            // 
            resources.ApplyResources(this.cb_lb3_OnGround, "cb_lb3_OnGround");
            this.cb_lb3_OnGround.Name = "cb_lb3_OnGround";
            this.cb_lb3_OnGround.UseVisualStyleBackColor = true;
            this.cb_lb3_OnGround.CheckedChanged += new System.EventHandler(this.cb_lb3_OnGround_CheckedChanged);
            // 
            // cb_lb1_AutopilotOn
            // 
            resources.ApplyResources(this.cb_lb1_AutopilotOn, "cb_lb1_AutopilotOn");
            this.cb_lb1_AutopilotOn.Name = "cb_lb1_AutopilotOn";
            this.cb_lb1_AutopilotOn.UseVisualStyleBackColor = false;
            this.cb_lb1_AutopilotOn.CheckedChanged += new System.EventHandler(this.cb_lb1_AutopilotOn_CheckedChanged);
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // tb_fd1_TrimYaw
            // 
            resources.ApplyResources(this.tb_fd1_TrimYaw, "tb_fd1_TrimYaw");
            this.tb_fd1_TrimYaw.Name = "tb_fd1_TrimYaw";
            this.tb_fd1_TrimYaw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_TrimYaw_MouseDown);
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // tb_fd1_TrimRoll
            // 
            resources.ApplyResources(this.tb_fd1_TrimRoll, "tb_fd1_TrimRoll");
            this.tb_fd1_TrimRoll.Name = "tb_fd1_TrimRoll";
            this.tb_fd1_TrimRoll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_TrimRoll_MouseDown);
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // tb_fd1_TrimPitch
            // 
            resources.ApplyResources(this.tb_fd1_TrimPitch, "tb_fd1_TrimPitch");
            this.tb_fd1_TrimPitch.Name = "tb_fd1_TrimPitch";
            this.tb_fd1_TrimPitch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_TrimPitch_MouseDown);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tb_fd2_MagDevReal
            // 
            resources.ApplyResources(this.tb_fd2_MagDevReal, "tb_fd2_MagDevReal");
            this.tb_fd2_MagDevReal.Name = "tb_fd2_MagDevReal";
            this.tb_fd2_MagDevReal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd2_MagDevReal_MouseDown);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tb_fd2_magdevSys
            // 
            resources.ApplyResources(this.tb_fd2_magdevSys, "tb_fd2_magdevSys");
            this.tb_fd2_magdevSys.Name = "tb_fd2_magdevSys";
            this.tb_fd2_magdevSys.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd2_magdevSys_MouseDown);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // tb_fd1_WindOffset
            // 
            resources.ApplyResources(this.tb_fd1_WindOffset, "tb_fd1_WindOffset");
            this.tb_fd1_WindOffset.Name = "tb_fd1_WindOffset";
            this.tb_fd1_WindOffset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_WindOffset_MouseDown);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // tb_fd1_Yaw
            // 
            resources.ApplyResources(this.tb_fd1_Yaw, "tb_fd1_Yaw");
            this.tb_fd1_Yaw.Name = "tb_fd1_Yaw";
            this.tb_fd1_Yaw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Yaw_MouseDown);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // tb_fd1_Roll
            // 
            resources.ApplyResources(this.tb_fd1_Roll, "tb_fd1_Roll");
            this.tb_fd1_Roll.Name = "tb_fd1_Roll";
            this.tb_fd1_Roll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Roll_MouseDown);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // tb_fd1_Pitch
            // 
            resources.ApplyResources(this.tb_fd1_Pitch, "tb_fd1_Pitch");
            this.tb_fd1_Pitch.Name = "tb_fd1_Pitch";
            this.tb_fd1_Pitch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Pitch_MouseDown);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // tb_fd1_Gamma
            // 
            resources.ApplyResources(this.tb_fd1_Gamma, "tb_fd1_Gamma");
            this.tb_fd1_Gamma.Name = "tb_fd1_Gamma";
            this.tb_fd1_Gamma.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Gamma_MouseDown);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tb_fd1_Beta
            // 
            resources.ApplyResources(this.tb_fd1_Beta, "tb_fd1_Beta");
            this.tb_fd1_Beta.Name = "tb_fd1_Beta";
            this.tb_fd1_Beta.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Beta_MouseDown);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // tb_fd1_Alpha
            // 
            resources.ApplyResources(this.tb_fd1_Alpha, "tb_fd1_Alpha");
            this.tb_fd1_Alpha.Name = "tb_fd1_Alpha";
            this.tb_fd1_Alpha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Alpha_MouseDown);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tb_fd1_zDot
            // 
            resources.ApplyResources(this.tb_fd1_zDot, "tb_fd1_zDot");
            this.tb_fd1_zDot.Name = "tb_fd1_zDot";
            this.tb_fd1_zDot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_zDot_MouseDown);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // tb_fd1_yDot
            // 
            resources.ApplyResources(this.tb_fd1_yDot, "tb_fd1_yDot");
            this.tb_fd1_yDot.Name = "tb_fd1_yDot";
            this.tb_fd1_yDot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_yDot_MouseDown);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tb_fd1_xDot
            // 
            resources.ApplyResources(this.tb_fd1_xDot, "tb_fd1_xDot");
            this.tb_fd1_xDot.Name = "tb_fd1_xDot";
            this.tb_fd1_xDot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_xDot_MouseDown);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tb_fd1_z
            // 
            resources.ApplyResources(this.tb_fd1_z, "tb_fd1_z");
            this.tb_fd1_z.Name = "tb_fd1_z";
            this.tb_fd1_z.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_z_MouseDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tb_fd1_y
            // 
            resources.ApplyResources(this.tb_fd1_y, "tb_fd1_y");
            this.tb_fd1_y.Name = "tb_fd1_y";
            this.tb_fd1_y.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_y_MouseDown);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tb_fd1_x
            // 
            resources.ApplyResources(this.tb_fd1_x, "tb_fd1_x");
            this.tb_fd1_x.Name = "tb_fd1_x";
            this.tb_fd1_x.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_x_MouseDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cb_mb_FLCS_D);
            this.tabPage2.Controls.Add(this.cb_mb_FLCS_C);
            this.tabPage2.Controls.Add(this.cb_mb_FLCS_B);
            this.tabPage2.Controls.Add(this.gb_power);
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.cb_lb2_TFR_Engaged);
            this.tabPage2.Controls.Add(this.cb_lb1_TFR_STBY);
            this.tabPage2.Controls.Add(this.cb_lb3_FLCSBitFail);
            this.tabPage2.Controls.Add(this.cb_lb3_FLCSBitRun);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.cb_HSI_AVTR);
            this.tabPage2.Controls.Add(this.cb_mb_FLCS_A);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.tb_fd1_Speedbrake);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // cb_mb_FLCS_D
            // 
            resources.ApplyResources(this.cb_mb_FLCS_D, "cb_mb_FLCS_D");
            this.cb_mb_FLCS_D.Name = "cb_mb_FLCS_D";
            this.cb_mb_FLCS_D.UseVisualStyleBackColor = false;
            this.cb_mb_FLCS_D.CheckedChanged += new System.EventHandler(this.cb_mb_FLCS_D_CheckedChanged);
            // 
            // cb_mb_FLCS_C
            // 
            resources.ApplyResources(this.cb_mb_FLCS_C, "cb_mb_FLCS_C");
            this.cb_mb_FLCS_C.Name = "cb_mb_FLCS_C";
            this.cb_mb_FLCS_C.UseVisualStyleBackColor = false;
            this.cb_mb_FLCS_C.CheckedChanged += new System.EventHandler(this.cb_mb_FLCS_C_CheckedChanged);
            // 
            // cb_mb_FLCS_B
            // 
            resources.ApplyResources(this.cb_mb_FLCS_B, "cb_mb_FLCS_B");
            this.cb_mb_FLCS_B.Name = "cb_mb_FLCS_B";
            this.cb_mb_FLCS_B.UseVisualStyleBackColor = false;
            this.cb_mb_FLCS_B.CheckedChanged += new System.EventHandler(this.cb_mb_FLCS_B_CheckedChanged);
            // 
            // gb_power
            // 
            this.gb_power.Controls.Add(this.cb_pb_busPowerOff);
            this.gb_power.Controls.Add(this.cb_pb_BusPowerBat);
            this.gb_power.Controls.Add(this.cb_pb_BusPowerEmrgcy);
            this.gb_power.Controls.Add(this.cb_pb_BusPowerEss);
            this.gb_power.Controls.Add(this.cb_pb_BusPowerNonEss);
            this.gb_power.Controls.Add(this.cb_pb_StdbyGen);
            this.gb_power.Controls.Add(this.cb_pb_MainGen);
            resources.ApplyResources(this.gb_power, "gb_power");
            this.gb_power.Name = "gb_power";
            this.gb_power.TabStop = false;
            // 
            // cb_pb_busPowerOff
            // 
            resources.ApplyResources(this.cb_pb_busPowerOff, "cb_pb_busPowerOff");
            this.cb_pb_busPowerOff.Name = "cb_pb_busPowerOff";
            this.cb_pb_busPowerOff.UseVisualStyleBackColor = true;
            this.cb_pb_busPowerOff.CheckedChanged += new System.EventHandler(this.cb_pb_busPowerOff_CheckedChanged);
            // 
            // cb_pb_BusPowerBat
            // 
            resources.ApplyResources(this.cb_pb_BusPowerBat, "cb_pb_BusPowerBat");
            this.cb_pb_BusPowerBat.Name = "cb_pb_BusPowerBat";
            this.cb_pb_BusPowerBat.UseVisualStyleBackColor = true;
            this.cb_pb_BusPowerBat.CheckedChanged += new System.EventHandler(this.cb_pb_BusPowerBat_CheckedChanged);
            // 
            // cb_pb_BusPowerEmrgcy
            // 
            resources.ApplyResources(this.cb_pb_BusPowerEmrgcy, "cb_pb_BusPowerEmrgcy");
            this.cb_pb_BusPowerEmrgcy.Name = "cb_pb_BusPowerEmrgcy";
            this.cb_pb_BusPowerEmrgcy.UseVisualStyleBackColor = true;
            this.cb_pb_BusPowerEmrgcy.CheckedChanged += new System.EventHandler(this.cb_pb_BusPowerEmrgcy_CheckedChanged);
            // 
            // cb_pb_BusPowerEss
            // 
            resources.ApplyResources(this.cb_pb_BusPowerEss, "cb_pb_BusPowerEss");
            this.cb_pb_BusPowerEss.Name = "cb_pb_BusPowerEss";
            this.cb_pb_BusPowerEss.UseVisualStyleBackColor = true;
            this.cb_pb_BusPowerEss.CheckedChanged += new System.EventHandler(this.cb_pb_BusPowerEss_CheckedChanged);
            // 
            // cb_pb_BusPowerNonEss
            // 
            resources.ApplyResources(this.cb_pb_BusPowerNonEss, "cb_pb_BusPowerNonEss");
            this.cb_pb_BusPowerNonEss.Name = "cb_pb_BusPowerNonEss";
            this.cb_pb_BusPowerNonEss.UseVisualStyleBackColor = true;
            this.cb_pb_BusPowerNonEss.CheckedChanged += new System.EventHandler(this.cb_pb_BusPowerNonEss_CheckedChanged);
            // 
            // cb_pb_StdbyGen
            // 
            resources.ApplyResources(this.cb_pb_StdbyGen, "cb_pb_StdbyGen");
            this.cb_pb_StdbyGen.Name = "cb_pb_StdbyGen";
            this.cb_pb_StdbyGen.UseVisualStyleBackColor = true;
            this.cb_pb_StdbyGen.CheckedChanged += new System.EventHandler(this.cb_pb_StdbyGen_CheckedChanged);
            // 
            // cb_pb_MainGen
            // 
            resources.ApplyResources(this.cb_pb_MainGen, "cb_pb_MainGen");
            this.cb_pb_MainGen.Name = "cb_pb_MainGen";
            this.cb_pb_MainGen.UseVisualStyleBackColor = true;
            this.cb_pb_MainGen.CheckedChanged += new System.EventHandler(this.cb_pb_MainGen_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cb_lb3_GearParkBrakeOn);
            this.groupBox10.Controls.Add(this.cb_lb3_GearRightDown);
            this.groupBox10.Controls.Add(this.cb_lb3_GearLeftDown);
            this.groupBox10.Controls.Add(this.cb_lb3_GearNoseDown);
            this.groupBox10.Controls.Add(this.cb_lb2_GearHandle);
            this.groupBox10.Controls.Add(this.label37);
            this.groupBox10.Controls.Add(this.tb_fd1_RightGearPos);
            this.groupBox10.Controls.Add(this.label36);
            this.groupBox10.Controls.Add(this.tb_fd1_LeftGearPos);
            this.groupBox10.Controls.Add(this.label35);
            this.groupBox10.Controls.Add(this.tb_fd1_NoseGearPos);
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.tb_fd1_Gear);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // cb_lb3_GearParkBrakeOn
            // 
            resources.ApplyResources(this.cb_lb3_GearParkBrakeOn, "cb_lb3_GearParkBrakeOn");
            this.cb_lb3_GearParkBrakeOn.Name = "cb_lb3_GearParkBrakeOn";
            this.cb_lb3_GearParkBrakeOn.UseVisualStyleBackColor = true;
            this.cb_lb3_GearParkBrakeOn.CheckedChanged += new System.EventHandler(this.cb_lb3_GearParkBrakeOn_CheckedChanged);
            // 
            // cb_lb3_GearRightDown
            // 
            resources.ApplyResources(this.cb_lb3_GearRightDown, "cb_lb3_GearRightDown");
            this.cb_lb3_GearRightDown.Name = "cb_lb3_GearRightDown";
            this.cb_lb3_GearRightDown.UseVisualStyleBackColor = true;
            this.cb_lb3_GearRightDown.CheckedChanged += new System.EventHandler(this.cb_lb3_GearRightDown_CheckedChanged);
            // 
            // cb_lb3_GearLeftDown
            // 
            resources.ApplyResources(this.cb_lb3_GearLeftDown, "cb_lb3_GearLeftDown");
            this.cb_lb3_GearLeftDown.Name = "cb_lb3_GearLeftDown";
            this.cb_lb3_GearLeftDown.UseVisualStyleBackColor = true;
            this.cb_lb3_GearLeftDown.CheckedChanged += new System.EventHandler(this.cb_lb3_GearLeftDown_CheckedChanged);
            // 
            // cb_lb3_GearNoseDown
            // 
            resources.ApplyResources(this.cb_lb3_GearNoseDown, "cb_lb3_GearNoseDown");
            this.cb_lb3_GearNoseDown.Name = "cb_lb3_GearNoseDown";
            this.cb_lb3_GearNoseDown.UseVisualStyleBackColor = true;
            this.cb_lb3_GearNoseDown.CheckedChanged += new System.EventHandler(this.cb_lb3_GearNoseDown_CheckedChanged);
            // 
            // cb_lb2_GearHandle
            // 
            resources.ApplyResources(this.cb_lb2_GearHandle, "cb_lb2_GearHandle");
            this.cb_lb2_GearHandle.Name = "cb_lb2_GearHandle";
            this.cb_lb2_GearHandle.UseVisualStyleBackColor = true;
            this.cb_lb2_GearHandle.CheckedChanged += new System.EventHandler(this.cb_lb2_GearHandle_CheckedChanged);
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // tb_fd1_RightGearPos
            // 
            resources.ApplyResources(this.tb_fd1_RightGearPos, "tb_fd1_RightGearPos");
            this.tb_fd1_RightGearPos.Name = "tb_fd1_RightGearPos";
            this.tb_fd1_RightGearPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_RightGearPos_MouseDown);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // tb_fd1_LeftGearPos
            // 
            resources.ApplyResources(this.tb_fd1_LeftGearPos, "tb_fd1_LeftGearPos");
            this.tb_fd1_LeftGearPos.Name = "tb_fd1_LeftGearPos";
            this.tb_fd1_LeftGearPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_LeftGearPos_MouseDown);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // tb_fd1_NoseGearPos
            // 
            resources.ApplyResources(this.tb_fd1_NoseGearPos, "tb_fd1_NoseGearPos");
            this.tb_fd1_NoseGearPos.Name = "tb_fd1_NoseGearPos";
            this.tb_fd1_NoseGearPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_NoseGearPos_MouseDown);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // tb_fd1_Gear
            // 
            resources.ApplyResources(this.tb_fd1_Gear, "tb_fd1_Gear");
            this.tb_fd1_Gear.Name = "tb_fd1_Gear";
            this.tb_fd1_Gear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Gear_MouseDown);
            // 
            // cb_lb2_TFR_Engaged
            // 
            resources.ApplyResources(this.cb_lb2_TFR_Engaged, "cb_lb2_TFR_Engaged");
            this.cb_lb2_TFR_Engaged.Name = "cb_lb2_TFR_Engaged";
            this.cb_lb2_TFR_Engaged.UseVisualStyleBackColor = false;
            this.cb_lb2_TFR_Engaged.CheckedChanged += new System.EventHandler(this.cb_lb2_TFR_Engaged_CheckedChanged);
            // 
            // cb_lb1_TFR_STBY
            // 
            resources.ApplyResources(this.cb_lb1_TFR_STBY, "cb_lb1_TFR_STBY");
            this.cb_lb1_TFR_STBY.Name = "cb_lb1_TFR_STBY";
            this.cb_lb1_TFR_STBY.UseVisualStyleBackColor = false;
            this.cb_lb1_TFR_STBY.CheckedChanged += new System.EventHandler(this.cb_lb1_TFR_STBY_CheckedChanged);
            // 
            // cb_lb3_FLCSBitFail
            // 
            resources.ApplyResources(this.cb_lb3_FLCSBitFail, "cb_lb3_FLCSBitFail");
            this.cb_lb3_FLCSBitFail.Name = "cb_lb3_FLCSBitFail";
            this.cb_lb3_FLCSBitFail.UseVisualStyleBackColor = false;
            this.cb_lb3_FLCSBitFail.CheckedChanged += new System.EventHandler(this.cb_lb3_FLCSBitFail_CheckedChanged);
            // 
            // cb_lb3_FLCSBitRun
            // 
            resources.ApplyResources(this.cb_lb3_FLCSBitRun, "cb_lb3_FLCSBitRun");
            this.cb_lb3_FLCSBitRun.Name = "cb_lb3_FLCSBitRun";
            this.cb_lb3_FLCSBitRun.UseVisualStyleBackColor = false;
            this.cb_lb3_FLCSBitRun.CheckedChanged += new System.EventHandler(this.cb_lb3_FLCSBitRun_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.tb_fd1_Elec_MainPower);
            this.groupBox1.Controls.Add(this.cb_lb3_Elec_PowerOff);
            this.groupBox1.Controls.Add(this.cb_lb3_Elec_BatFail);
            this.groupBox1.Controls.Add(this.cb_lb3_Elec_FlcsRly);
            this.groupBox1.Controls.Add(this.cb_lb3_Elec_ToFlcs);
            this.groupBox1.Controls.Add(this.cb_lb3_Elec_EpuPmg);
            this.groupBox1.Controls.Add(this.cb_lb3_Elec_EpuGen);
            this.groupBox1.Controls.Add(this.cb_lb3_Elec_StbyGen);
            this.groupBox1.Controls.Add(this.cb_lb3_Elec_MainGen);
            this.groupBox1.Controls.Add(this.cb_lb3_Elec_FlcsPmg);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // tb_fd1_Elec_MainPower
            // 
            resources.ApplyResources(this.tb_fd1_Elec_MainPower, "tb_fd1_Elec_MainPower");
            this.tb_fd1_Elec_MainPower.Name = "tb_fd1_Elec_MainPower";
            this.tb_fd1_Elec_MainPower.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Elec_MainPower_MouseDown);
            // 
            // cb_lb3_Elec_PowerOff
            // 
            resources.ApplyResources(this.cb_lb3_Elec_PowerOff, "cb_lb3_Elec_PowerOff");
            this.cb_lb3_Elec_PowerOff.Name = "cb_lb3_Elec_PowerOff";
            this.cb_lb3_Elec_PowerOff.UseVisualStyleBackColor = false;
            this.cb_lb3_Elec_PowerOff.CheckedChanged += new System.EventHandler(this.cb_lb3_Elec_PowerOff_CheckedChanged);
            // 
            // cb_lb3_Elec_BatFail
            // 
            resources.ApplyResources(this.cb_lb3_Elec_BatFail, "cb_lb3_Elec_BatFail");
            this.cb_lb3_Elec_BatFail.Name = "cb_lb3_Elec_BatFail";
            this.cb_lb3_Elec_BatFail.UseVisualStyleBackColor = false;
            this.cb_lb3_Elec_BatFail.CheckedChanged += new System.EventHandler(this.cb_lb3_Elec_BatFail_CheckedChanged);
            // 
            // cb_lb3_Elec_FlcsRly
            // 
            resources.ApplyResources(this.cb_lb3_Elec_FlcsRly, "cb_lb3_Elec_FlcsRly");
            this.cb_lb3_Elec_FlcsRly.Name = "cb_lb3_Elec_FlcsRly";
            this.cb_lb3_Elec_FlcsRly.UseVisualStyleBackColor = false;
            this.cb_lb3_Elec_FlcsRly.CheckedChanged += new System.EventHandler(this.cb_lb3_Elec_FlcsRly_CheckedChanged);
            // 
            // cb_lb3_Elec_ToFlcs
            // 
            resources.ApplyResources(this.cb_lb3_Elec_ToFlcs, "cb_lb3_Elec_ToFlcs");
            this.cb_lb3_Elec_ToFlcs.Name = "cb_lb3_Elec_ToFlcs";
            this.cb_lb3_Elec_ToFlcs.UseVisualStyleBackColor = false;
            this.cb_lb3_Elec_ToFlcs.CheckedChanged += new System.EventHandler(this.cb_lb3_Elec_ToFlcs_CheckedChanged);
            // 
            // cb_lb3_Elec_EpuPmg
            // 
            resources.ApplyResources(this.cb_lb3_Elec_EpuPmg, "cb_lb3_Elec_EpuPmg");
            this.cb_lb3_Elec_EpuPmg.Name = "cb_lb3_Elec_EpuPmg";
            this.cb_lb3_Elec_EpuPmg.UseVisualStyleBackColor = false;
            this.cb_lb3_Elec_EpuPmg.CheckedChanged += new System.EventHandler(this.cb_lb3_Elec_EpuPmg_CheckedChanged);
            // 
            // cb_lb3_Elec_EpuGen
            // 
            resources.ApplyResources(this.cb_lb3_Elec_EpuGen, "cb_lb3_Elec_EpuGen");
            this.cb_lb3_Elec_EpuGen.Name = "cb_lb3_Elec_EpuGen";
            this.cb_lb3_Elec_EpuGen.UseVisualStyleBackColor = false;
            this.cb_lb3_Elec_EpuGen.CheckedChanged += new System.EventHandler(this.cb_lb3_Elec_EpuGen_CheckedChanged);
            // 
            // cb_lb3_Elec_StbyGen
            // 
            resources.ApplyResources(this.cb_lb3_Elec_StbyGen, "cb_lb3_Elec_StbyGen");
            this.cb_lb3_Elec_StbyGen.Name = "cb_lb3_Elec_StbyGen";
            this.cb_lb3_Elec_StbyGen.UseVisualStyleBackColor = false;
            this.cb_lb3_Elec_StbyGen.CheckedChanged += new System.EventHandler(this.cb_lb3_Elec_StbyGen_CheckedChanged);
            // 
            // cb_lb3_Elec_MainGen
            // 
            resources.ApplyResources(this.cb_lb3_Elec_MainGen, "cb_lb3_Elec_MainGen");
            this.cb_lb3_Elec_MainGen.Name = "cb_lb3_Elec_MainGen";
            this.cb_lb3_Elec_MainGen.UseVisualStyleBackColor = false;
            this.cb_lb3_Elec_MainGen.CheckedChanged += new System.EventHandler(this.cb_lb3_Elec_MainGen_CheckedChanged);
            // 
            // cb_lb3_Elec_FlcsPmg
            // 
            resources.ApplyResources(this.cb_lb3_Elec_FlcsPmg, "cb_lb3_Elec_FlcsPmg");
            this.cb_lb3_Elec_FlcsPmg.Name = "cb_lb3_Elec_FlcsPmg";
            this.cb_lb3_Elec_FlcsPmg.UseVisualStyleBackColor = false;
            this.cb_lb3_Elec_FlcsPmg.CheckedChanged += new System.EventHandler(this.cb_lb3_Elec_FlcsPmg_CheckedChanged);
            // 
            // cb_HSI_AVTR
            // 
            resources.ApplyResources(this.cb_HSI_AVTR, "cb_HSI_AVTR");
            this.cb_HSI_AVTR.Name = "cb_HSI_AVTR";
            this.cb_HSI_AVTR.UseVisualStyleBackColor = false;
            this.cb_HSI_AVTR.CheckedChanged += new System.EventHandler(this.cb_HSI_AVTR_CheckedChanged);
            // 
            // cb_mb_FLCS_A
            // 
            resources.ApplyResources(this.cb_mb_FLCS_A, "cb_mb_FLCS_A");
            this.cb_mb_FLCS_A.Name = "cb_mb_FLCS_A";
            this.cb_mb_FLCS_A.UseVisualStyleBackColor = false;
            this.cb_mb_FLCS_A.CheckedChanged += new System.EventHandler(this.cb_mb_FLCS_A_CheckedChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // tb_fd1_Speedbrake
            // 
            resources.ApplyResources(this.tb_fd1_Speedbrake, "tb_fd1_Speedbrake");
            this.tb_fd1_Speedbrake.Name = "tb_fd1_Speedbrake";
            this.tb_fd1_Speedbrake.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Speedbrake_MouseDown);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cb_Blink_Engine_JFS_fast);
            this.groupBox9.Controls.Add(this.cb_Blink_Engine_JFS_slow);
            this.groupBox9.Controls.Add(this.cb_blink_EpuOn);
            this.groupBox9.Controls.Add(this.cb_lb3_EPU_Air);
            this.groupBox9.Controls.Add(this.cb_lb3_EPU_Hydrazine);
            this.groupBox9.Controls.Add(this.cb_lb2_JFSOn);
            this.groupBox9.Controls.Add(this.cb_lb2_EPUon);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.tb_fd1_epuFuel);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // cb_Blink_Engine_JFS_fast
            // 
            resources.ApplyResources(this.cb_Blink_Engine_JFS_fast, "cb_Blink_Engine_JFS_fast");
            this.cb_Blink_Engine_JFS_fast.Name = "cb_Blink_Engine_JFS_fast";
            this.cb_Blink_Engine_JFS_fast.UseVisualStyleBackColor = true;
            this.cb_Blink_Engine_JFS_fast.CheckedChanged += new System.EventHandler(this.cb_Blink_Engine_JFS_fast_CheckedChanged);
            // 
            // cb_Blink_Engine_JFS_slow
            // 
            resources.ApplyResources(this.cb_Blink_Engine_JFS_slow, "cb_Blink_Engine_JFS_slow");
            this.cb_Blink_Engine_JFS_slow.Name = "cb_Blink_Engine_JFS_slow";
            this.cb_Blink_Engine_JFS_slow.UseVisualStyleBackColor = true;
            this.cb_Blink_Engine_JFS_slow.CheckedChanged += new System.EventHandler(this.cb_Blink_Engine_JFS_slow_CheckedChanged);
            // 
            // cb_blink_EpuOn
            // 
            resources.ApplyResources(this.cb_blink_EpuOn, "cb_blink_EpuOn");
            this.cb_blink_EpuOn.Name = "cb_blink_EpuOn";
            this.cb_blink_EpuOn.UseVisualStyleBackColor = true;
            this.cb_blink_EpuOn.CheckedChanged += new System.EventHandler(this.cb_blink_EpuOn_CheckedChanged);
            // 
            // cb_lb3_EPU_Air
            // 
            resources.ApplyResources(this.cb_lb3_EPU_Air, "cb_lb3_EPU_Air");
            this.cb_lb3_EPU_Air.Name = "cb_lb3_EPU_Air";
            this.cb_lb3_EPU_Air.UseVisualStyleBackColor = true;
            this.cb_lb3_EPU_Air.CheckedChanged += new System.EventHandler(this.cb_lb3_EPU_Air_CheckedChanged);
            // 
            // cb_lb3_EPU_Hydrazine
            // 
            resources.ApplyResources(this.cb_lb3_EPU_Hydrazine, "cb_lb3_EPU_Hydrazine");
            this.cb_lb3_EPU_Hydrazine.Name = "cb_lb3_EPU_Hydrazine";
            this.cb_lb3_EPU_Hydrazine.UseVisualStyleBackColor = true;
            this.cb_lb3_EPU_Hydrazine.CheckedChanged += new System.EventHandler(this.cb_lb3_EPU_Hydrazine_CheckedChanged);
            // 
            // cb_lb2_JFSOn
            // 
            resources.ApplyResources(this.cb_lb2_JFSOn, "cb_lb2_JFSOn");
            this.cb_lb2_JFSOn.Name = "cb_lb2_JFSOn";
            this.cb_lb2_JFSOn.UseVisualStyleBackColor = true;
            this.cb_lb2_JFSOn.CheckedChanged += new System.EventHandler(this.cb_lb2_JFSOn_CheckedChanged);
            // 
            // cb_lb2_EPUon
            // 
            resources.ApplyResources(this.cb_lb2_EPUon, "cb_lb2_EPUon");
            this.cb_lb2_EPUon.Name = "cb_lb2_EPUon";
            this.cb_lb2_EPUon.UseVisualStyleBackColor = true;
            this.cb_lb2_EPUon.CheckedChanged += new System.EventHandler(this.cb_lb2_EPUon_CheckedChanged);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // tb_fd1_epuFuel
            // 
            resources.ApplyResources(this.tb_fd1_epuFuel, "tb_fd1_epuFuel");
            this.tb_fd1_epuFuel.Name = "tb_fd1_epuFuel";
            this.tb_fd1_epuFuel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_epuFuel_MouseDown);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label61);
            this.groupBox8.Controls.Add(this.tb_fd1_Fuel_Total);
            this.groupBox8.Controls.Add(this.label60);
            this.groupBox8.Controls.Add(this.tb_fd1_Fuel_Aft);
            this.groupBox8.Controls.Add(this.label59);
            this.groupBox8.Controls.Add(this.tb_fd1_Fuel_Fwd);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.tb_fd1_Fuel_external);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.tb_fd1_Fuel_Internal);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // tb_fd1_Fuel_Total
            // 
            resources.ApplyResources(this.tb_fd1_Fuel_Total, "tb_fd1_Fuel_Total");
            this.tb_fd1_Fuel_Total.Name = "tb_fd1_Fuel_Total";
            this.tb_fd1_Fuel_Total.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Fuel_Total_MouseDown);
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // tb_fd1_Fuel_Aft
            // 
            resources.ApplyResources(this.tb_fd1_Fuel_Aft, "tb_fd1_Fuel_Aft");
            this.tb_fd1_Fuel_Aft.Name = "tb_fd1_Fuel_Aft";
            this.tb_fd1_Fuel_Aft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Fuel_Aft_MouseDown);
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // tb_fd1_Fuel_Fwd
            // 
            resources.ApplyResources(this.tb_fd1_Fuel_Fwd, "tb_fd1_Fuel_Fwd");
            this.tb_fd1_Fuel_Fwd.Name = "tb_fd1_Fuel_Fwd";
            this.tb_fd1_Fuel_Fwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Fuel_Fwd_MouseDown);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // tb_fd1_Fuel_external
            // 
            resources.ApplyResources(this.tb_fd1_Fuel_external, "tb_fd1_Fuel_external");
            this.tb_fd1_Fuel_external.Name = "tb_fd1_Fuel_external";
            this.tb_fd1_Fuel_external.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_Fuel_external_KeyDown);
            this.tb_fd1_Fuel_external.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Fuel_external_MouseDown);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // tb_fd1_Fuel_Internal
            // 
            resources.ApplyResources(this.tb_fd1_Fuel_Internal, "tb_fd1_Fuel_Internal");
            this.tb_fd1_Fuel_Internal.Name = "tb_fd1_Fuel_Internal";
            this.tb_fd1_Fuel_Internal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Fuel_Internal_MouseDown);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tb_fd2_FuelFlow2);
            this.groupBox7.Controls.Add(this.tb_fd1_Fuelflow);
            this.groupBox7.Controls.Add(this.tb_fd2_oilPressure2);
            this.groupBox7.Controls.Add(this.tb_fd1_oilPressure);
            this.groupBox7.Controls.Add(this.tb_fd2_FTIT2);
            this.groupBox7.Controls.Add(this.label28);
            this.groupBox7.Controls.Add(this.tb_fd1_FTIT);
            this.groupBox7.Controls.Add(this.tb_fd2_rpm2);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.tb_fd1_rpm);
            this.groupBox7.Controls.Add(this.tb_fd2_Nozzle2);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.tb_fd1_Nozzle1);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.label31);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // tb_fd2_FuelFlow2
            // 
            resources.ApplyResources(this.tb_fd2_FuelFlow2, "tb_fd2_FuelFlow2");
            this.tb_fd2_FuelFlow2.Name = "tb_fd2_FuelFlow2";
            this.tb_fd2_FuelFlow2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd2_FuelFlow2_KeyDown);
            this.tb_fd2_FuelFlow2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd2_FuelFlow2_MouseDown);
            // 
            // tb_fd1_Fuelflow
            // 
            resources.ApplyResources(this.tb_fd1_Fuelflow, "tb_fd1_Fuelflow");
            this.tb_fd1_Fuelflow.Name = "tb_fd1_Fuelflow";
            this.tb_fd1_Fuelflow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_Fuelflow_KeyDown);
            this.tb_fd1_Fuelflow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Fuelflow_MouseDown);
            // 
            // tb_fd2_oilPressure2
            // 
            resources.ApplyResources(this.tb_fd2_oilPressure2, "tb_fd2_oilPressure2");
            this.tb_fd2_oilPressure2.Name = "tb_fd2_oilPressure2";
            this.tb_fd2_oilPressure2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd2_oilPressure2_KeyDown);
            this.tb_fd2_oilPressure2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd2_oilPressure2_MouseDown);
            // 
            // tb_fd1_oilPressure
            // 
            resources.ApplyResources(this.tb_fd1_oilPressure, "tb_fd1_oilPressure");
            this.tb_fd1_oilPressure.Name = "tb_fd1_oilPressure";
            this.tb_fd1_oilPressure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_oilPressure_KeyDown);
            this.tb_fd1_oilPressure.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_oilPressure_MouseDown);
            // 
            // tb_fd2_FTIT2
            // 
            resources.ApplyResources(this.tb_fd2_FTIT2, "tb_fd2_FTIT2");
            this.tb_fd2_FTIT2.Name = "tb_fd2_FTIT2";
            this.tb_fd2_FTIT2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd2_FTIT2_KeyDown);
            this.tb_fd2_FTIT2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd2_FTIT2_MouseDown);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // tb_fd1_FTIT
            // 
            resources.ApplyResources(this.tb_fd1_FTIT, "tb_fd1_FTIT");
            this.tb_fd1_FTIT.Name = "tb_fd1_FTIT";
            this.tb_fd1_FTIT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_FTIT_KeyDown);
            this.tb_fd1_FTIT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_FTIT_MouseDown);
            // 
            // tb_fd2_rpm2
            // 
            resources.ApplyResources(this.tb_fd2_rpm2, "tb_fd2_rpm2");
            this.tb_fd2_rpm2.Name = "tb_fd2_rpm2";
            this.tb_fd2_rpm2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd2_rpm2_KeyDown);
            this.tb_fd2_rpm2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd2_rpm2_MouseDown);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // tb_fd1_rpm
            // 
            resources.ApplyResources(this.tb_fd1_rpm, "tb_fd1_rpm");
            this.tb_fd1_rpm.Name = "tb_fd1_rpm";
            this.tb_fd1_rpm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_rpm_KeyDown);
            this.tb_fd1_rpm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_rpm_MouseDown);
            // 
            // tb_fd2_Nozzle2
            // 
            resources.ApplyResources(this.tb_fd2_Nozzle2, "tb_fd2_Nozzle2");
            this.tb_fd2_Nozzle2.Name = "tb_fd2_Nozzle2";
            this.tb_fd2_Nozzle2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd2_Nozzle2_KeyDown);
            this.tb_fd2_Nozzle2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd2_Nozzle2_MouseDown);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // tb_fd1_Nozzle1
            // 
            resources.ApplyResources(this.tb_fd1_Nozzle1, "tb_fd1_Nozzle1");
            this.tb_fd1_Nozzle1.Name = "tb_fd1_Nozzle1";
            this.tb_fd1_Nozzle1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_Nozzle1_KeyDown);
            this.tb_fd1_Nozzle1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_Nozzle1_MouseDown);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label65);
            this.tabPage4.Controls.Add(this.tb_fd1_InstrLight);
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.label4);
            this.tabPage4.Controls.Add(this.tb_fd2_floodlight);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.cb_lb1_FuelLow);
            this.tabPage4.Controls.Add(this.cb_lb1_CP_ECM);
            this.tabPage4.Controls.Add(this.cb_lb1_CP_LEFlaps);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // tb_fd1_InstrLight
            // 
            resources.ApplyResources(this.tb_fd1_InstrLight, "tb_fd1_InstrLight");
            this.tb_fd1_InstrLight.Name = "tb_fd1_InstrLight";
            this.tb_fd1_InstrLight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_InstrLight_KeyDown);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cb_lb1_RefuelDISC);
            this.groupBox5.Controls.Add(this.cb_lb1_RefuelAR);
            this.groupBox5.Controls.Add(this.cb_lb1_RefuelRDY);
            this.groupBox5.Controls.Add(this.cb_lb1_AOAbelow);
            this.groupBox5.Controls.Add(this.cb_lb1_AOAon);
            this.groupBox5.Controls.Add(this.cb_lb1_AOAAbove);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // cb_lb1_RefuelDISC
            // 
            resources.ApplyResources(this.cb_lb1_RefuelDISC, "cb_lb1_RefuelDISC");
            this.cb_lb1_RefuelDISC.Name = "cb_lb1_RefuelDISC";
            this.cb_lb1_RefuelDISC.UseVisualStyleBackColor = false;
            this.cb_lb1_RefuelDISC.CheckedChanged += new System.EventHandler(this.cb_lb1_RefuelDISC_CheckedChanged);
            // 
            // cb_lb1_RefuelAR
            // 
            resources.ApplyResources(this.cb_lb1_RefuelAR, "cb_lb1_RefuelAR");
            this.cb_lb1_RefuelAR.Name = "cb_lb1_RefuelAR";
            this.cb_lb1_RefuelAR.UseVisualStyleBackColor = false;
            this.cb_lb1_RefuelAR.CheckedChanged += new System.EventHandler(this.cb_lb1_RefuelAR_CheckedChanged);
            // 
            // cb_lb1_RefuelRDY
            // 
            resources.ApplyResources(this.cb_lb1_RefuelRDY, "cb_lb1_RefuelRDY");
            this.cb_lb1_RefuelRDY.Name = "cb_lb1_RefuelRDY";
            this.cb_lb1_RefuelRDY.UseVisualStyleBackColor = false;
            this.cb_lb1_RefuelRDY.CheckedChanged += new System.EventHandler(this.cb_lb1_RefuelRDY_CheckedChanged);
            // 
            // cb_lb1_AOAbelow
            // 
            resources.ApplyResources(this.cb_lb1_AOAbelow, "cb_lb1_AOAbelow");
            this.cb_lb1_AOAbelow.Name = "cb_lb1_AOAbelow";
            this.cb_lb1_AOAbelow.UseVisualStyleBackColor = false;
            this.cb_lb1_AOAbelow.CheckedChanged += new System.EventHandler(this.cb_lb1_AOAbelow_CheckedChanged);
            // 
            // cb_lb1_AOAon
            // 
            resources.ApplyResources(this.cb_lb1_AOAon, "cb_lb1_AOAon");
            this.cb_lb1_AOAon.Name = "cb_lb1_AOAon";
            this.cb_lb1_AOAon.UseVisualStyleBackColor = false;
            this.cb_lb1_AOAon.CheckedChanged += new System.EventHandler(this.cb_lb1_AOAon_CheckedChanged);
            // 
            // cb_lb1_AOAAbove
            // 
            resources.ApplyResources(this.cb_lb1_AOAAbove, "cb_lb1_AOAAbove");
            this.cb_lb1_AOAAbove.Name = "cb_lb1_AOAAbove";
            this.cb_lb1_AOAAbove.UseVisualStyleBackColor = false;
            this.cb_lb1_AOAAbove.CheckedChanged += new System.EventHandler(this.cb_lb1_AOAAbove_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tb_fd2_floodlight
            // 
            resources.ApplyResources(this.tb_fd2_floodlight, "tb_fd2_floodlight");
            this.tb_fd2_floodlight.Name = "tb_fd2_floodlight";
            this.tb_fd2_floodlight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd2_floodlight_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cb_Blink_EB_Oxy);
            this.groupBox4.Controls.Add(this.cb_lb1_EB_OXY_low);
            this.groupBox4.Controls.Add(this.cb_lb2_EB_Engine);
            this.groupBox4.Controls.Add(this.cb_lb3_EB_DBUWarn);
            this.groupBox4.Controls.Add(this.cb_lb1_EB_FLCS);
            this.groupBox4.Controls.Add(this.cb_lb1_EB_TLCFG);
            this.groupBox4.Controls.Add(this.cb_lb1_EB_Canopy);
            this.groupBox4.Controls.Add(this.cb_lb1_EB_HYD);
            this.groupBox4.Controls.Add(this.cb_lb1_EB_EngFire);
            this.groupBox4.Controls.Add(this.cb_lb1_EB_TF);
            this.groupBox4.Controls.Add(this.cb_lb1_EB_masterCaution);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cb_Blink_EB_Oxy
            // 
            resources.ApplyResources(this.cb_Blink_EB_Oxy, "cb_Blink_EB_Oxy");
            this.cb_Blink_EB_Oxy.Name = "cb_Blink_EB_Oxy";
            this.cb_Blink_EB_Oxy.UseVisualStyleBackColor = false;
            this.cb_Blink_EB_Oxy.CheckedChanged += new System.EventHandler(this.cb_Blink_EB_Oxy_CheckedChanged);
            // 
            // cb_lb1_EB_OXY_low
            // 
            resources.ApplyResources(this.cb_lb1_EB_OXY_low, "cb_lb1_EB_OXY_low");
            this.cb_lb1_EB_OXY_low.Name = "cb_lb1_EB_OXY_low";
            this.cb_lb1_EB_OXY_low.UseVisualStyleBackColor = false;
            this.cb_lb1_EB_OXY_low.CheckedChanged += new System.EventHandler(this.cb_lb1_EB_OXY_low_CheckedChanged);
            // 
            // cb_lb2_EB_Engine
            // 
            resources.ApplyResources(this.cb_lb2_EB_Engine, "cb_lb2_EB_Engine");
            this.cb_lb2_EB_Engine.Name = "cb_lb2_EB_Engine";
            this.cb_lb2_EB_Engine.UseVisualStyleBackColor = false;
            this.cb_lb2_EB_Engine.CheckedChanged += new System.EventHandler(this.cb_lb2_EB_Engine_CheckedChanged);
            // 
            // cb_lb3_EB_DBUWarn
            // 
            resources.ApplyResources(this.cb_lb3_EB_DBUWarn, "cb_lb3_EB_DBUWarn");
            this.cb_lb3_EB_DBUWarn.Name = "cb_lb3_EB_DBUWarn";
            this.cb_lb3_EB_DBUWarn.UseVisualStyleBackColor = false;
            this.cb_lb3_EB_DBUWarn.CheckedChanged += new System.EventHandler(this.cb_lb3_EB_DBUWarn_CheckedChanged);
            // 
            // cb_lb1_EB_FLCS
            // 
            resources.ApplyResources(this.cb_lb1_EB_FLCS, "cb_lb1_EB_FLCS");
            this.cb_lb1_EB_FLCS.Name = "cb_lb1_EB_FLCS";
            this.cb_lb1_EB_FLCS.UseVisualStyleBackColor = false;
            this.cb_lb1_EB_FLCS.CheckedChanged += new System.EventHandler(this.cb_lb1_EB_FLCS_CheckedChanged);
            // 
            // cb_lb1_EB_TLCFG
            // 
            resources.ApplyResources(this.cb_lb1_EB_TLCFG, "cb_lb1_EB_TLCFG");
            this.cb_lb1_EB_TLCFG.Name = "cb_lb1_EB_TLCFG";
            this.cb_lb1_EB_TLCFG.UseVisualStyleBackColor = false;
            this.cb_lb1_EB_TLCFG.CheckedChanged += new System.EventHandler(this.cb_lb1_EB_TLCFG_CheckedChanged);
            // 
            // cb_lb1_EB_Canopy
            // 
            resources.ApplyResources(this.cb_lb1_EB_Canopy, "cb_lb1_EB_Canopy");
            this.cb_lb1_EB_Canopy.Name = "cb_lb1_EB_Canopy";
            this.cb_lb1_EB_Canopy.UseVisualStyleBackColor = false;
            this.cb_lb1_EB_Canopy.CheckedChanged += new System.EventHandler(this.cb_lb1_EB_Canopy_CheckedChanged);
            // 
            // cb_lb1_EB_HYD
            // 
            resources.ApplyResources(this.cb_lb1_EB_HYD, "cb_lb1_EB_HYD");
            this.cb_lb1_EB_HYD.Name = "cb_lb1_EB_HYD";
            this.cb_lb1_EB_HYD.UseVisualStyleBackColor = false;
            this.cb_lb1_EB_HYD.CheckedChanged += new System.EventHandler(this.cb_lb1_EB_HYD_CheckedChanged);
            // 
            // cb_lb1_EB_EngFire
            // 
            resources.ApplyResources(this.cb_lb1_EB_EngFire, "cb_lb1_EB_EngFire");
            this.cb_lb1_EB_EngFire.Name = "cb_lb1_EB_EngFire";
            this.cb_lb1_EB_EngFire.UseVisualStyleBackColor = false;
            this.cb_lb1_EB_EngFire.CheckedChanged += new System.EventHandler(this.cb_lb1_EB_EngFire_CheckedChanged);
            // 
            // cb_lb1_EB_TF
            // 
            resources.ApplyResources(this.cb_lb1_EB_TF, "cb_lb1_EB_TF");
            this.cb_lb1_EB_TF.Name = "cb_lb1_EB_TF";
            this.cb_lb1_EB_TF.UseVisualStyleBackColor = false;
            this.cb_lb1_EB_TF.CheckedChanged += new System.EventHandler(this.cb_lb1_EB_TF_CheckedChanged);
            // 
            // cb_lb1_EB_masterCaution
            // 
            resources.ApplyResources(this.cb_lb1_EB_masterCaution, "cb_lb1_EB_masterCaution");
            this.cb_lb1_EB_masterCaution.Name = "cb_lb1_EB_masterCaution";
            this.cb_lb1_EB_masterCaution.UseVisualStyleBackColor = true;
            this.cb_lb1_EB_masterCaution.CheckedChanged += new System.EventHandler(this.cb_lb1_EB_masterCaution_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cb_lbX_allLightsOn);
            this.groupBox3.Controls.Add(this.cb_Blink_CP_ProbeHeat);
            this.groupBox3.Controls.Add(this.cb_blink_CP_Elec);
            this.groupBox3.Controls.Add(this.cb_lb3_CP_AtfNotEngaged);
            this.groupBox3.Controls.Add(this.cb_lbX_CP_Nuclear);
            this.groupBox3.Controls.Add(this.cb_lbX_CP_EEC);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_EngineFault);
            this.groupBox3.Controls.Add(this.cb_lb2_CP_AftFuelLow);
            this.groupBox3.Controls.Add(this.cb_lb2_CP_fwdFuelLow);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_Config);
            this.groupBox3.Controls.Add(this.cb_lb2_CP_SEC);
            this.groupBox3.Controls.Add(this.cb_lb3_CP_CADC);
            this.groupBox3.Controls.Add(this.cb_lb3_CP_Elec_Fault);
            this.groupBox3.Controls.Add(this.cb_lb3_CP_Inlet_Icing);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_Hook);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_IFF);
            this.groupBox3.Controls.Add(this.cb_lb2_CP_Anti_Skid);
            this.groupBox3.Controls.Add(this.cb_lb2_CP_FUEL_OIL_HOT);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_FltControlSys);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_NWSFail);
            this.groupBox3.Controls.Add(this.cb_lb2_CP_BUC);
            this.groupBox3.Controls.Add(this.cb_lb2_CP_Seat_Arm);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_Overheat);
            this.groupBox3.Controls.Add(this.cb_lb2_CP_Probeheat);
            this.groupBox3.Controls.Add(this.cb_lb2_CP_OXY_LOW);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_EquipHot);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_CabinPress);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_RadarAlt);
            this.groupBox3.Controls.Add(this.cb_lb1_CP_Avionics);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cb_lbX_allLightsOn
            // 
            resources.ApplyResources(this.cb_lbX_allLightsOn, "cb_lbX_allLightsOn");
            this.cb_lbX_allLightsOn.Name = "cb_lbX_allLightsOn";
            this.cb_lbX_allLightsOn.UseVisualStyleBackColor = false;
            this.cb_lbX_allLightsOn.CheckedChanged += new System.EventHandler(this.cb_lbX_allLightsOn_CheckedChanged);
            // 
            // cb_Blink_CP_ProbeHeat
            // 
            resources.ApplyResources(this.cb_Blink_CP_ProbeHeat, "cb_Blink_CP_ProbeHeat");
            this.cb_Blink_CP_ProbeHeat.Name = "cb_Blink_CP_ProbeHeat";
            this.cb_Blink_CP_ProbeHeat.UseVisualStyleBackColor = true;
            this.cb_Blink_CP_ProbeHeat.CheckedChanged += new System.EventHandler(this.cb_Blink_CP_ProbeHeat_CheckedChanged);
            // 
            // cb_blink_CP_Elec
            // 
            resources.ApplyResources(this.cb_blink_CP_Elec, "cb_blink_CP_Elec");
            this.cb_blink_CP_Elec.Name = "cb_blink_CP_Elec";
            this.cb_blink_CP_Elec.UseVisualStyleBackColor = false;
            this.cb_blink_CP_Elec.CheckedChanged += new System.EventHandler(this.cb_blink_CP_Elec_CheckedChanged);
            // 
            // cb_lb3_CP_AtfNotEngaged
            // 
            resources.ApplyResources(this.cb_lb3_CP_AtfNotEngaged, "cb_lb3_CP_AtfNotEngaged");
            this.cb_lb3_CP_AtfNotEngaged.Name = "cb_lb3_CP_AtfNotEngaged";
            this.cb_lb3_CP_AtfNotEngaged.UseVisualStyleBackColor = false;
            this.cb_lb3_CP_AtfNotEngaged.CheckedChanged += new System.EventHandler(this.cb_lb3_CP_AtfNotEngaged_CheckedChanged);
            // 
            // cb_lbX_CP_Nuclear
            // 
            resources.ApplyResources(this.cb_lbX_CP_Nuclear, "cb_lbX_CP_Nuclear");
            this.cb_lbX_CP_Nuclear.Name = "cb_lbX_CP_Nuclear";
            this.cb_lbX_CP_Nuclear.UseVisualStyleBackColor = false;
            this.cb_lbX_CP_Nuclear.CheckedChanged += new System.EventHandler(this.cb_lbX_CP_Nuclear_CheckedChanged);
            // 
            // cb_lbX_CP_EEC
            // 
            resources.ApplyResources(this.cb_lbX_CP_EEC, "cb_lbX_CP_EEC");
            this.cb_lbX_CP_EEC.Name = "cb_lbX_CP_EEC";
            this.cb_lbX_CP_EEC.UseVisualStyleBackColor = false;
            this.cb_lbX_CP_EEC.CheckedChanged += new System.EventHandler(this.cb_lbX_CP_EEC_CheckedChanged);
            // 
            // cb_lb1_CP_EngineFault
            // 
            resources.ApplyResources(this.cb_lb1_CP_EngineFault, "cb_lb1_CP_EngineFault");
            this.cb_lb1_CP_EngineFault.Name = "cb_lb1_CP_EngineFault";
            this.cb_lb1_CP_EngineFault.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_EngineFault.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_EngineFault_CheckedChanged);
            // 
            // cb_lb2_CP_AftFuelLow
            // 
            resources.ApplyResources(this.cb_lb2_CP_AftFuelLow, "cb_lb2_CP_AftFuelLow");
            this.cb_lb2_CP_AftFuelLow.Name = "cb_lb2_CP_AftFuelLow";
            this.cb_lb2_CP_AftFuelLow.UseVisualStyleBackColor = true;
            this.cb_lb2_CP_AftFuelLow.CheckedChanged += new System.EventHandler(this.cb_lb2_CP_AftFuelLow_CheckedChanged);
            // 
            // cb_lb2_CP_fwdFuelLow
            // 
            resources.ApplyResources(this.cb_lb2_CP_fwdFuelLow, "cb_lb2_CP_fwdFuelLow");
            this.cb_lb2_CP_fwdFuelLow.Name = "cb_lb2_CP_fwdFuelLow";
            this.cb_lb2_CP_fwdFuelLow.UseVisualStyleBackColor = true;
            this.cb_lb2_CP_fwdFuelLow.CheckedChanged += new System.EventHandler(this.cb_lb2_CP_fwdFuelLow_CheckedChanged);
            // 
            // cb_lb1_CP_Config
            // 
            resources.ApplyResources(this.cb_lb1_CP_Config, "cb_lb1_CP_Config");
            this.cb_lb1_CP_Config.Name = "cb_lb1_CP_Config";
            this.cb_lb1_CP_Config.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_Config.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_Config_CheckedChanged);
            // 
            // cb_lb2_CP_SEC
            // 
            resources.ApplyResources(this.cb_lb2_CP_SEC, "cb_lb2_CP_SEC");
            this.cb_lb2_CP_SEC.Name = "cb_lb2_CP_SEC";
            this.cb_lb2_CP_SEC.UseVisualStyleBackColor = true;
            this.cb_lb2_CP_SEC.CheckedChanged += new System.EventHandler(this.cb_lb2_CP_SEC_CheckedChanged);
            // 
            // cb_lb3_CP_CADC
            // 
            resources.ApplyResources(this.cb_lb3_CP_CADC, "cb_lb3_CP_CADC");
            this.cb_lb3_CP_CADC.Name = "cb_lb3_CP_CADC";
            this.cb_lb3_CP_CADC.UseVisualStyleBackColor = false;
            this.cb_lb3_CP_CADC.CheckedChanged += new System.EventHandler(this.cb_lb3_CP_CADC_CheckedChanged);
            // 
            // cb_lb3_CP_Elec_Fault
            // 
            resources.ApplyResources(this.cb_lb3_CP_Elec_Fault, "cb_lb3_CP_Elec_Fault");
            this.cb_lb3_CP_Elec_Fault.Name = "cb_lb3_CP_Elec_Fault";
            this.cb_lb3_CP_Elec_Fault.UseVisualStyleBackColor = false;
            this.cb_lb3_CP_Elec_Fault.CheckedChanged += new System.EventHandler(this.cb_lb3_CP_Elec_Fault_CheckedChanged);
            // 
            // cb_lb3_CP_Inlet_Icing
            // 
            resources.ApplyResources(this.cb_lb3_CP_Inlet_Icing, "cb_lb3_CP_Inlet_Icing");
            this.cb_lb3_CP_Inlet_Icing.Name = "cb_lb3_CP_Inlet_Icing";
            this.cb_lb3_CP_Inlet_Icing.UseVisualStyleBackColor = false;
            this.cb_lb3_CP_Inlet_Icing.CheckedChanged += new System.EventHandler(this.cb_lb3_CP_Inlet_Icing_CheckedChanged);
            // 
            // cb_lb1_CP_Hook
            // 
            resources.ApplyResources(this.cb_lb1_CP_Hook, "cb_lb1_CP_Hook");
            this.cb_lb1_CP_Hook.Name = "cb_lb1_CP_Hook";
            this.cb_lb1_CP_Hook.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_Hook.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_Hook_CheckedChanged);
            // 
            // cb_lb1_CP_IFF
            // 
            resources.ApplyResources(this.cb_lb1_CP_IFF, "cb_lb1_CP_IFF");
            this.cb_lb1_CP_IFF.Name = "cb_lb1_CP_IFF";
            this.cb_lb1_CP_IFF.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_IFF.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_IFF_CheckedChanged);
            // 
            // cb_lb2_CP_Anti_Skid
            // 
            resources.ApplyResources(this.cb_lb2_CP_Anti_Skid, "cb_lb2_CP_Anti_Skid");
            this.cb_lb2_CP_Anti_Skid.Name = "cb_lb2_CP_Anti_Skid";
            this.cb_lb2_CP_Anti_Skid.UseVisualStyleBackColor = true;
            this.cb_lb2_CP_Anti_Skid.CheckedChanged += new System.EventHandler(this.cb_lb2_CP_Anti_Skid_CheckedChanged);
            // 
            // cb_lb2_CP_FUEL_OIL_HOT
            // 
            resources.ApplyResources(this.cb_lb2_CP_FUEL_OIL_HOT, "cb_lb2_CP_FUEL_OIL_HOT");
            this.cb_lb2_CP_FUEL_OIL_HOT.Name = "cb_lb2_CP_FUEL_OIL_HOT";
            this.cb_lb2_CP_FUEL_OIL_HOT.UseVisualStyleBackColor = true;
            this.cb_lb2_CP_FUEL_OIL_HOT.CheckedChanged += new System.EventHandler(this.cb_lb2_CP_FUEL_OIL_HOT_CheckedChanged);
            // 
            // cb_lb1_CP_FltControlSys
            // 
            resources.ApplyResources(this.cb_lb1_CP_FltControlSys, "cb_lb1_CP_FltControlSys");
            this.cb_lb1_CP_FltControlSys.Name = "cb_lb1_CP_FltControlSys";
            this.cb_lb1_CP_FltControlSys.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_FltControlSys.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_FltControlSys_CheckedChanged);
            // 
            // cb_lb1_CP_NWSFail
            // 
            resources.ApplyResources(this.cb_lb1_CP_NWSFail, "cb_lb1_CP_NWSFail");
            this.cb_lb1_CP_NWSFail.Name = "cb_lb1_CP_NWSFail";
            this.cb_lb1_CP_NWSFail.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_NWSFail.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_NWSFail_CheckedChanged);
            // 
            // cb_lb2_CP_BUC
            // 
            resources.ApplyResources(this.cb_lb2_CP_BUC, "cb_lb2_CP_BUC");
            this.cb_lb2_CP_BUC.Name = "cb_lb2_CP_BUC";
            this.cb_lb2_CP_BUC.UseVisualStyleBackColor = true;
            this.cb_lb2_CP_BUC.CheckedChanged += new System.EventHandler(this.cb_lb2_CP_BUC_CheckedChanged);
            // 
            // cb_lb2_CP_Seat_Arm
            // 
            resources.ApplyResources(this.cb_lb2_CP_Seat_Arm, "cb_lb2_CP_Seat_Arm");
            this.cb_lb2_CP_Seat_Arm.Name = "cb_lb2_CP_Seat_Arm";
            this.cb_lb2_CP_Seat_Arm.UseVisualStyleBackColor = true;
            this.cb_lb2_CP_Seat_Arm.CheckedChanged += new System.EventHandler(this.cb_lb2_CP_Seat_Arm_CheckedChanged);
            // 
            // cb_lb1_CP_Overheat
            // 
            resources.ApplyResources(this.cb_lb1_CP_Overheat, "cb_lb1_CP_Overheat");
            this.cb_lb1_CP_Overheat.Name = "cb_lb1_CP_Overheat";
            this.cb_lb1_CP_Overheat.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_Overheat.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_Overheat_CheckedChanged);
            // 
            // cb_lb2_CP_Probeheat
            // 
            resources.ApplyResources(this.cb_lb2_CP_Probeheat, "cb_lb2_CP_Probeheat");
            this.cb_lb2_CP_Probeheat.Name = "cb_lb2_CP_Probeheat";
            this.cb_lb2_CP_Probeheat.UseVisualStyleBackColor = true;
            this.cb_lb2_CP_Probeheat.CheckedChanged += new System.EventHandler(this.cb_lb2_CP_Probeheat_CheckedChanged);
            // 
            // cb_lb2_CP_OXY_LOW
            // 
            resources.ApplyResources(this.cb_lb2_CP_OXY_LOW, "cb_lb2_CP_OXY_LOW");
            this.cb_lb2_CP_OXY_LOW.Name = "cb_lb2_CP_OXY_LOW";
            this.cb_lb2_CP_OXY_LOW.UseVisualStyleBackColor = true;
            this.cb_lb2_CP_OXY_LOW.CheckedChanged += new System.EventHandler(this.cb_lb2_CP_OXY_LOW_CheckedChanged);
            // 
            // cb_lb1_CP_EquipHot
            // 
            resources.ApplyResources(this.cb_lb1_CP_EquipHot, "cb_lb1_CP_EquipHot");
            this.cb_lb1_CP_EquipHot.Name = "cb_lb1_CP_EquipHot";
            this.cb_lb1_CP_EquipHot.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_EquipHot.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_EquipHot_CheckedChanged);
            // 
            // cb_lb1_CP_CabinPress
            // 
            resources.ApplyResources(this.cb_lb1_CP_CabinPress, "cb_lb1_CP_CabinPress");
            this.cb_lb1_CP_CabinPress.Name = "cb_lb1_CP_CabinPress";
            this.cb_lb1_CP_CabinPress.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_CabinPress.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_CabinPRess_CheckedChanged);
            // 
            // cb_lb1_CP_RadarAlt
            // 
            resources.ApplyResources(this.cb_lb1_CP_RadarAlt, "cb_lb1_CP_RadarAlt");
            this.cb_lb1_CP_RadarAlt.Name = "cb_lb1_CP_RadarAlt";
            this.cb_lb1_CP_RadarAlt.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_RadarAlt.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_RadarAlt_CheckedChanged);
            // 
            // cb_lb1_CP_Avionics
            // 
            resources.ApplyResources(this.cb_lb1_CP_Avionics, "cb_lb1_CP_Avionics");
            this.cb_lb1_CP_Avionics.Name = "cb_lb1_CP_Avionics";
            this.cb_lb1_CP_Avionics.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_Avionics.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_Avionics_CheckedChanged);
            // 
            // cb_lb1_FuelLow
            // 
            resources.ApplyResources(this.cb_lb1_FuelLow, "cb_lb1_FuelLow");
            this.cb_lb1_FuelLow.Name = "cb_lb1_FuelLow";
            this.cb_lb1_FuelLow.UseVisualStyleBackColor = false;
            this.cb_lb1_FuelLow.CheckedChanged += new System.EventHandler(this.cb_lb1_FuelLow_CheckedChanged);
            // 
            // cb_lb1_CP_ECM
            // 
            resources.ApplyResources(this.cb_lb1_CP_ECM, "cb_lb1_CP_ECM");
            this.cb_lb1_CP_ECM.Name = "cb_lb1_CP_ECM";
            this.cb_lb1_CP_ECM.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_ECM.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_ECM_CheckedChanged);
            // 
            // cb_lb1_CP_LEFlaps
            // 
            resources.ApplyResources(this.cb_lb1_CP_LEFlaps, "cb_lb1_CP_LEFlaps");
            this.cb_lb1_CP_LEFlaps.Name = "cb_lb1_CP_LEFlaps";
            this.cb_lb1_CP_LEFlaps.UseVisualStyleBackColor = false;
            this.cb_lb1_CP_LEFlaps.CheckedChanged += new System.EventHandler(this.cb_lb1_CP_LEFlaps_CheckedChanged);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox16);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.cb_lb3_BITTest);
            this.groupBox16.Controls.Add(this.cb_lb3_ParkingBrake);
            this.groupBox16.Controls.Add(this.cb_fd2pb_JFSOn);
            this.groupBox16.Controls.Add(this.cb_lb_AutoPilotOn);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // cb_lb3_BITTest
            // 
            resources.ApplyResources(this.cb_lb3_BITTest, "cb_lb3_BITTest");
            this.cb_lb3_BITTest.Name = "cb_lb3_BITTest";
            this.cb_lb3_BITTest.UseVisualStyleBackColor = true;
            this.cb_lb3_BITTest.CheckedChanged += new System.EventHandler(this.cb_lb3_BITTest_CheckedChanged);
            // 
            // cb_lb3_ParkingBrake
            // 
            resources.ApplyResources(this.cb_lb3_ParkingBrake, "cb_lb3_ParkingBrake");
            this.cb_lb3_ParkingBrake.Name = "cb_lb3_ParkingBrake";
            this.cb_lb3_ParkingBrake.UseVisualStyleBackColor = true;
            this.cb_lb3_ParkingBrake.CheckedChanged += new System.EventHandler(this.cb_lb3_ParkingBrake_CheckedChanged);
            // 
            // cb_fd2pb_JFSOn
            // 
            resources.ApplyResources(this.cb_fd2pb_JFSOn, "cb_fd2pb_JFSOn");
            this.cb_fd2pb_JFSOn.Name = "cb_fd2pb_JFSOn";
            this.cb_fd2pb_JFSOn.UseVisualStyleBackColor = true;
            this.cb_fd2pb_JFSOn.CheckedChanged += new System.EventHandler(this.cb_fd2pb_JFSOn_CheckedChanged);
            // 
            // cb_lb_AutoPilotOn
            // 
            resources.ApplyResources(this.cb_lb_AutoPilotOn, "cb_lb_AutoPilotOn");
            this.cb_lb_AutoPilotOn.Name = "cb_lb_AutoPilotOn";
            this.cb_lb_AutoPilotOn.UseVisualStyleBackColor = true;
            this.cb_lb_AutoPilotOn.CheckedChanged += new System.EventHandler(this.cb_lb_AutoPilotOn_CheckedChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox14);
            this.tabPage5.Controls.Add(this.groupBox13);
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Controls.Add(this.groupBox11);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Click += new System.EventHandler(this.tabPage5_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.cb_blink_TWA_AuxSrch);
            this.groupBox14.Controls.Add(this.cb_lb2_TWA_AuxPwr);
            this.groupBox14.Controls.Add(this.cb_lb2_TWA_AuxLow);
            this.groupBox14.Controls.Add(this.cb_lb2_TWA_AuxAct);
            this.groupBox14.Controls.Add(this.cb_lb2_TWA_AuxSrch);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // cb_blink_TWA_AuxSrch
            // 
            resources.ApplyResources(this.cb_blink_TWA_AuxSrch, "cb_blink_TWA_AuxSrch");
            this.cb_blink_TWA_AuxSrch.Name = "cb_blink_TWA_AuxSrch";
            this.cb_blink_TWA_AuxSrch.UseVisualStyleBackColor = true;
            this.cb_blink_TWA_AuxSrch.CheckedChanged += new System.EventHandler(this.cb_blink_TWA_AuxSrch_CheckedChanged);
            // 
            // cb_lb2_TWA_AuxPwr
            // 
            resources.ApplyResources(this.cb_lb2_TWA_AuxPwr, "cb_lb2_TWA_AuxPwr");
            this.cb_lb2_TWA_AuxPwr.Name = "cb_lb2_TWA_AuxPwr";
            this.cb_lb2_TWA_AuxPwr.UseVisualStyleBackColor = true;
            this.cb_lb2_TWA_AuxPwr.CheckedChanged += new System.EventHandler(this.cb_lb2_TWA_AuxPwr_CheckedChanged);
            // 
            // cb_lb2_TWA_AuxLow
            // 
            resources.ApplyResources(this.cb_lb2_TWA_AuxLow, "cb_lb2_TWA_AuxLow");
            this.cb_lb2_TWA_AuxLow.Name = "cb_lb2_TWA_AuxLow";
            this.cb_lb2_TWA_AuxLow.UseVisualStyleBackColor = true;
            this.cb_lb2_TWA_AuxLow.CheckedChanged += new System.EventHandler(this.cb_lb2_TWA_AuxLow_CheckedChanged);
            // 
            // cb_lb2_TWA_AuxAct
            // 
            resources.ApplyResources(this.cb_lb2_TWA_AuxAct, "cb_lb2_TWA_AuxAct");
            this.cb_lb2_TWA_AuxAct.Name = "cb_lb2_TWA_AuxAct";
            this.cb_lb2_TWA_AuxAct.UseVisualStyleBackColor = true;
            this.cb_lb2_TWA_AuxAct.CheckedChanged += new System.EventHandler(this.cb_lb2_TWA_AuxAct_CheckedChanged);
            // 
            // cb_lb2_TWA_AuxSrch
            // 
            resources.ApplyResources(this.cb_lb2_TWA_AuxSrch, "cb_lb2_TWA_AuxSrch");
            this.cb_lb2_TWA_AuxSrch.Name = "cb_lb2_TWA_AuxSrch";
            this.cb_lb2_TWA_AuxSrch.UseVisualStyleBackColor = true;
            this.cb_lb2_TWA_AuxSrch.CheckedChanged += new System.EventHandler(this.cb_lb2_TWA_AuxSrch_CheckedChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.cb_Blink_TWP_Unk);
            this.groupBox13.Controls.Add(this.cb_Blink_TWP_Pri);
            this.groupBox13.Controls.Add(this.cb_Blink_TWP_Launch);
            this.groupBox13.Controls.Add(this.cb_lb2_TWP_Launch);
            this.groupBox13.Controls.Add(this.cb_lb2_TWP_Handoff);
            this.groupBox13.Controls.Add(this.cb_lb2_TWP_TgtSep);
            this.groupBox13.Controls.Add(this.cb_lb2_TWP_Unk);
            this.groupBox13.Controls.Add(this.cb_lb2_TWP_Naval);
            this.groupBox13.Controls.Add(this.cb_lb2_TWP_PriMode);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // cb_Blink_TWP_Unk
            // 
            resources.ApplyResources(this.cb_Blink_TWP_Unk, "cb_Blink_TWP_Unk");
            this.cb_Blink_TWP_Unk.Name = "cb_Blink_TWP_Unk";
            this.cb_Blink_TWP_Unk.UseVisualStyleBackColor = true;
            this.cb_Blink_TWP_Unk.CheckedChanged += new System.EventHandler(this.cb_Blink_TWP_Unk_CheckedChanged);
            // 
            // cb_Blink_TWP_Pri
            // 
            resources.ApplyResources(this.cb_Blink_TWP_Pri, "cb_Blink_TWP_Pri");
            this.cb_Blink_TWP_Pri.Name = "cb_Blink_TWP_Pri";
            this.cb_Blink_TWP_Pri.UseVisualStyleBackColor = true;
            this.cb_Blink_TWP_Pri.CheckedChanged += new System.EventHandler(this.cb_Blink_TWP_Pri_CheckedChanged);
            // 
            // cb_Blink_TWP_Launch
            // 
            resources.ApplyResources(this.cb_Blink_TWP_Launch, "cb_Blink_TWP_Launch");
            this.cb_Blink_TWP_Launch.Name = "cb_Blink_TWP_Launch";
            this.cb_Blink_TWP_Launch.UseVisualStyleBackColor = true;
            this.cb_Blink_TWP_Launch.CheckedChanged += new System.EventHandler(this.cb_Blink_TWP_Launch_CheckedChanged);
            // 
            // cb_lb2_TWP_Launch
            // 
            resources.ApplyResources(this.cb_lb2_TWP_Launch, "cb_lb2_TWP_Launch");
            this.cb_lb2_TWP_Launch.Name = "cb_lb2_TWP_Launch";
            this.cb_lb2_TWP_Launch.UseVisualStyleBackColor = true;
            this.cb_lb2_TWP_Launch.CheckedChanged += new System.EventHandler(this.cb_lb2_TWP_Launch_CheckedChanged);
            // 
            // cb_lb2_TWP_Handoff
            // 
            resources.ApplyResources(this.cb_lb2_TWP_Handoff, "cb_lb2_TWP_Handoff");
            this.cb_lb2_TWP_Handoff.Name = "cb_lb2_TWP_Handoff";
            this.cb_lb2_TWP_Handoff.UseVisualStyleBackColor = true;
            this.cb_lb2_TWP_Handoff.CheckedChanged += new System.EventHandler(this.cb_lb2_TWP_Handoff_CheckedChanged);
            // 
            // cb_lb2_TWP_TgtSep
            // 
            resources.ApplyResources(this.cb_lb2_TWP_TgtSep, "cb_lb2_TWP_TgtSep");
            this.cb_lb2_TWP_TgtSep.Name = "cb_lb2_TWP_TgtSep";
            this.cb_lb2_TWP_TgtSep.UseVisualStyleBackColor = true;
            this.cb_lb2_TWP_TgtSep.CheckedChanged += new System.EventHandler(this.cb_lb2_TWP_TgtSep_CheckedChanged);
            // 
            // cb_lb2_TWP_Unk
            // 
            resources.ApplyResources(this.cb_lb2_TWP_Unk, "cb_lb2_TWP_Unk");
            this.cb_lb2_TWP_Unk.Name = "cb_lb2_TWP_Unk";
            this.cb_lb2_TWP_Unk.UseVisualStyleBackColor = true;
            this.cb_lb2_TWP_Unk.CheckedChanged += new System.EventHandler(this.cb_lb2_TWP_Unk_CheckedChanged);
            // 
            // cb_lb2_TWP_Naval
            // 
            resources.ApplyResources(this.cb_lb2_TWP_Naval, "cb_lb2_TWP_Naval");
            this.cb_lb2_TWP_Naval.Name = "cb_lb2_TWP_Naval";
            this.cb_lb2_TWP_Naval.UseVisualStyleBackColor = true;
            this.cb_lb2_TWP_Naval.CheckedChanged += new System.EventHandler(this.cb_lb2_TWP_Naval_CheckedChanged);
            // 
            // cb_lb2_TWP_PriMode
            // 
            resources.ApplyResources(this.cb_lb2_TWP_PriMode, "cb_lb2_TWP_PriMode");
            this.cb_lb2_TWP_PriMode.Name = "cb_lb2_TWP_PriMode";
            this.cb_lb2_TWP_PriMode.UseVisualStyleBackColor = true;
            this.cb_lb2_TWP_PriMode.CheckedChanged += new System.EventHandler(this.cb_lb2_TWP_PriMode_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lbl_ECM_T);
            this.groupBox12.Controls.Add(this.lbl_ECM_F);
            this.groupBox12.Controls.Add(this.lbl_ECM_A);
            this.groupBox12.Controls.Add(this.lbl_ECM_S);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit5_T);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit5_A);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit5_S);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit5_F);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit4_T);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit4_A);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit4_S);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit4_F);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit3_T);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit3_A);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit3_S);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit3_F);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit2_T);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit2_A);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit2_S);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit2_F);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit1_T);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit1_A);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit1_S);
            this.groupBox12.Controls.Add(this.cb_fd2_ECMBit1_F);
            this.groupBox12.Controls.Add(this.label70);
            this.groupBox12.Controls.Add(this.label69);
            this.groupBox12.Controls.Add(this.label68);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.label66);
            this.groupBox12.Controls.Add(this.cb_lb2_ECMFail);
            this.groupBox12.Controls.Add(this.cb_lb2_ECMPwr);
            this.groupBox12.Controls.Add(this.label7);
            this.groupBox12.Controls.Add(this.tb_fd2_ECMOper);
            this.groupBox12.Controls.Add(this.label8);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // lbl_ECM_T
            // 
            resources.ApplyResources(this.lbl_ECM_T, "lbl_ECM_T");
            this.lbl_ECM_T.Name = "lbl_ECM_T";
            // 
            // lbl_ECM_F
            // 
            resources.ApplyResources(this.lbl_ECM_F, "lbl_ECM_F");
            this.lbl_ECM_F.Name = "lbl_ECM_F";
            // 
            // lbl_ECM_A
            // 
            resources.ApplyResources(this.lbl_ECM_A, "lbl_ECM_A");
            this.lbl_ECM_A.Name = "lbl_ECM_A";
            // 
            // lbl_ECM_S
            // 
            resources.ApplyResources(this.lbl_ECM_S, "lbl_ECM_S");
            this.lbl_ECM_S.Name = "lbl_ECM_S";
            // 
            // cb_fd2_ECMBit5_T
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit5_T, "cb_fd2_ECMBit5_T");
            this.cb_fd2_ECMBit5_T.Name = "cb_fd2_ECMBit5_T";
            this.cb_fd2_ECMBit5_T.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit5_T.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit5_T_CheckedChanged);
            // 
            // cb_fd2_ECMBit5_A
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit5_A, "cb_fd2_ECMBit5_A");
            this.cb_fd2_ECMBit5_A.Name = "cb_fd2_ECMBit5_A";
            this.cb_fd2_ECMBit5_A.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit5_A.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit5_A_CheckedChanged);
            // 
            // cb_fd2_ECMBit5_S
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit5_S, "cb_fd2_ECMBit5_S");
            this.cb_fd2_ECMBit5_S.Name = "cb_fd2_ECMBit5_S";
            this.cb_fd2_ECMBit5_S.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit5_S.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit5_S_CheckedChanged);
            // 
            // cb_fd2_ECMBit5_F
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit5_F, "cb_fd2_ECMBit5_F");
            this.cb_fd2_ECMBit5_F.Name = "cb_fd2_ECMBit5_F";
            this.cb_fd2_ECMBit5_F.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit5_F.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit5_F_CheckedChanged);
            // 
            // cb_fd2_ECMBit4_T
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit4_T, "cb_fd2_ECMBit4_T");
            this.cb_fd2_ECMBit4_T.Name = "cb_fd2_ECMBit4_T";
            this.cb_fd2_ECMBit4_T.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit4_T.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit4_T_CheckedChanged);
            // 
            // cb_fd2_ECMBit4_A
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit4_A, "cb_fd2_ECMBit4_A");
            this.cb_fd2_ECMBit4_A.Name = "cb_fd2_ECMBit4_A";
            this.cb_fd2_ECMBit4_A.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit4_A.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit4_A_CheckedChanged);
            // 
            // cb_fd2_ECMBit4_S
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit4_S, "cb_fd2_ECMBit4_S");
            this.cb_fd2_ECMBit4_S.Name = "cb_fd2_ECMBit4_S";
            this.cb_fd2_ECMBit4_S.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit4_S.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit4_S_CheckedChanged);
            // 
            // cb_fd2_ECMBit4_F
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit4_F, "cb_fd2_ECMBit4_F");
            this.cb_fd2_ECMBit4_F.Name = "cb_fd2_ECMBit4_F";
            this.cb_fd2_ECMBit4_F.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit4_F.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit4_F_CheckedChanged);
            // 
            // cb_fd2_ECMBit3_T
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit3_T, "cb_fd2_ECMBit3_T");
            this.cb_fd2_ECMBit3_T.Name = "cb_fd2_ECMBit3_T";
            this.cb_fd2_ECMBit3_T.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit3_T.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit3_T_CheckedChanged);
            // 
            // cb_fd2_ECMBit3_A
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit3_A, "cb_fd2_ECMBit3_A");
            this.cb_fd2_ECMBit3_A.Name = "cb_fd2_ECMBit3_A";
            this.cb_fd2_ECMBit3_A.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit3_A.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit3_A_CheckedChanged);
            // 
            // cb_fd2_ECMBit3_S
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit3_S, "cb_fd2_ECMBit3_S");
            this.cb_fd2_ECMBit3_S.Name = "cb_fd2_ECMBit3_S";
            this.cb_fd2_ECMBit3_S.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit3_S.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit3_S_CheckedChanged);
            // 
            // cb_fd2_ECMBit3_F
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit3_F, "cb_fd2_ECMBit3_F");
            this.cb_fd2_ECMBit3_F.Name = "cb_fd2_ECMBit3_F";
            this.cb_fd2_ECMBit3_F.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit3_F.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit3_F_CheckedChanged);
            // 
            // cb_fd2_ECMBit2_T
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit2_T, "cb_fd2_ECMBit2_T");
            this.cb_fd2_ECMBit2_T.Name = "cb_fd2_ECMBit2_T";
            this.cb_fd2_ECMBit2_T.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit2_T.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit2_T_CheckedChanged);
            // 
            // cb_fd2_ECMBit2_A
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit2_A, "cb_fd2_ECMBit2_A");
            this.cb_fd2_ECMBit2_A.Name = "cb_fd2_ECMBit2_A";
            this.cb_fd2_ECMBit2_A.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit2_A.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit2_A_CheckedChanged);
            // 
            // cb_fd2_ECMBit2_S
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit2_S, "cb_fd2_ECMBit2_S");
            this.cb_fd2_ECMBit2_S.Name = "cb_fd2_ECMBit2_S";
            this.cb_fd2_ECMBit2_S.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit2_S.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit2_S_CheckedChanged);
            // 
            // cb_fd2_ECMBit2_F
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit2_F, "cb_fd2_ECMBit2_F");
            this.cb_fd2_ECMBit2_F.Name = "cb_fd2_ECMBit2_F";
            this.cb_fd2_ECMBit2_F.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit2_F.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit2_F_CheckedChanged);
            // 
            // cb_fd2_ECMBit1_T
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit1_T, "cb_fd2_ECMBit1_T");
            this.cb_fd2_ECMBit1_T.Name = "cb_fd2_ECMBit1_T";
            this.cb_fd2_ECMBit1_T.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit1_T.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit1_T_CheckedChanged);
            // 
            // cb_fd2_ECMBit1_A
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit1_A, "cb_fd2_ECMBit1_A");
            this.cb_fd2_ECMBit1_A.Name = "cb_fd2_ECMBit1_A";
            this.cb_fd2_ECMBit1_A.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit1_A.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit1_A_CheckedChanged);
            // 
            // cb_fd2_ECMBit1_S
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit1_S, "cb_fd2_ECMBit1_S");
            this.cb_fd2_ECMBit1_S.Name = "cb_fd2_ECMBit1_S";
            this.cb_fd2_ECMBit1_S.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit1_S.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit1_S_CheckedChanged);
            // 
            // cb_fd2_ECMBit1_F
            // 
            resources.ApplyResources(this.cb_fd2_ECMBit1_F, "cb_fd2_ECMBit1_F");
            this.cb_fd2_ECMBit1_F.Name = "cb_fd2_ECMBit1_F";
            this.cb_fd2_ECMBit1_F.UseVisualStyleBackColor = true;
            this.cb_fd2_ECMBit1_F.CheckedChanged += new System.EventHandler(this.cb_fd2_ECMBit1_F_CheckedChanged);
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // cb_lb2_ECMFail
            // 
            resources.ApplyResources(this.cb_lb2_ECMFail, "cb_lb2_ECMFail");
            this.cb_lb2_ECMFail.Name = "cb_lb2_ECMFail";
            this.cb_lb2_ECMFail.UseVisualStyleBackColor = true;
            this.cb_lb2_ECMFail.CheckedChanged += new System.EventHandler(this.cb_lb2_ECMFail_CheckedChanged);
            // 
            // cb_lb2_ECMPwr
            // 
            resources.ApplyResources(this.cb_lb2_ECMPwr, "cb_lb2_ECMPwr");
            this.cb_lb2_ECMPwr.Name = "cb_lb2_ECMPwr";
            this.cb_lb2_ECMPwr.UseVisualStyleBackColor = true;
            this.cb_lb2_ECMPwr.CheckedChanged += new System.EventHandler(this.cb_lb2_ECMPwr_CheckedChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tb_fd2_ECMOper
            // 
            resources.ApplyResources(this.tb_fd2_ECMOper, "tb_fd2_ECMOper");
            this.tb_fd2_ECMOper.Name = "tb_fd2_ECMOper";
            this.tb_fd2_ECMOper.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd2_ECMOper_KeyDown);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cb_lb2_CMDS_Rdy);
            this.groupBox11.Controls.Add(this.cb_lb2_CMDS_Degr);
            this.groupBox11.Controls.Add(this.cb_lb2_CMDS_NoGo);
            this.groupBox11.Controls.Add(this.cb_lb2_CMDS_Go);
            this.groupBox11.Controls.Add(this.cb_lb2_CMDS_FlareLo);
            this.groupBox11.Controls.Add(this.cb_lb2_CMDS_ChaffLo);
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Controls.Add(this.tb_fd1_CMDS_FlareCount);
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.tb_fd1_CMDS_ChaffCount);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // cb_lb2_CMDS_Rdy
            // 
            resources.ApplyResources(this.cb_lb2_CMDS_Rdy, "cb_lb2_CMDS_Rdy");
            this.cb_lb2_CMDS_Rdy.Name = "cb_lb2_CMDS_Rdy";
            this.cb_lb2_CMDS_Rdy.UseVisualStyleBackColor = true;
            this.cb_lb2_CMDS_Rdy.CheckedChanged += new System.EventHandler(this.cb_lb2_CMDS_Rdy_CheckedChanged);
            // 
            // cb_lb2_CMDS_Degr
            // 
            resources.ApplyResources(this.cb_lb2_CMDS_Degr, "cb_lb2_CMDS_Degr");
            this.cb_lb2_CMDS_Degr.Name = "cb_lb2_CMDS_Degr";
            this.cb_lb2_CMDS_Degr.UseVisualStyleBackColor = true;
            this.cb_lb2_CMDS_Degr.CheckedChanged += new System.EventHandler(this.cb_lb2_CMDS_Degr_CheckedChanged);
            // 
            // cb_lb2_CMDS_NoGo
            // 
            resources.ApplyResources(this.cb_lb2_CMDS_NoGo, "cb_lb2_CMDS_NoGo");
            this.cb_lb2_CMDS_NoGo.Name = "cb_lb2_CMDS_NoGo";
            this.cb_lb2_CMDS_NoGo.UseVisualStyleBackColor = true;
            this.cb_lb2_CMDS_NoGo.CheckedChanged += new System.EventHandler(this.cb_lb2_CMDS_NoGo_CheckedChanged);
            // 
            // cb_lb2_CMDS_Go
            // 
            resources.ApplyResources(this.cb_lb2_CMDS_Go, "cb_lb2_CMDS_Go");
            this.cb_lb2_CMDS_Go.Name = "cb_lb2_CMDS_Go";
            this.cb_lb2_CMDS_Go.UseVisualStyleBackColor = true;
            this.cb_lb2_CMDS_Go.CheckedChanged += new System.EventHandler(this.cb_lb2_CMDS_Go_CheckedChanged);
            // 
            // cb_lb2_CMDS_FlareLo
            // 
            resources.ApplyResources(this.cb_lb2_CMDS_FlareLo, "cb_lb2_CMDS_FlareLo");
            this.cb_lb2_CMDS_FlareLo.Name = "cb_lb2_CMDS_FlareLo";
            this.cb_lb2_CMDS_FlareLo.UseVisualStyleBackColor = true;
            this.cb_lb2_CMDS_FlareLo.CheckedChanged += new System.EventHandler(this.cb_lb2_CMDS_FlareLo_CheckedChanged);
            // 
            // cb_lb2_CMDS_ChaffLo
            // 
            resources.ApplyResources(this.cb_lb2_CMDS_ChaffLo, "cb_lb2_CMDS_ChaffLo");
            this.cb_lb2_CMDS_ChaffLo.Name = "cb_lb2_CMDS_ChaffLo";
            this.cb_lb2_CMDS_ChaffLo.UseVisualStyleBackColor = true;
            this.cb_lb2_CMDS_ChaffLo.CheckedChanged += new System.EventHandler(this.cb_lb2_CMDS_ChaffLo_CheckedChanged);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // tb_fd1_CMDS_FlareCount
            // 
            resources.ApplyResources(this.tb_fd1_CMDS_FlareCount, "tb_fd1_CMDS_FlareCount");
            this.tb_fd1_CMDS_FlareCount.Name = "tb_fd1_CMDS_FlareCount";
            this.tb_fd1_CMDS_FlareCount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_CMDS_FlareCount_MouseDown);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // tb_fd1_CMDS_ChaffCount
            // 
            resources.ApplyResources(this.tb_fd1_CMDS_ChaffCount, "tb_fd1_CMDS_ChaffCount");
            this.tb_fd1_CMDS_ChaffCount.Name = "tb_fd1_CMDS_ChaffCount";
            this.tb_fd1_CMDS_ChaffCount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_CMDS_ChaffCount_MouseDown);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label108);
            this.tabPage6.Controls.Add(this.tb_fd2_Tacan_ils_freq);
            this.tabPage6.Controls.Add(this.label107);
            this.tabPage6.Controls.Add(this.tb_fd2_sideslip);
            this.tabPage6.Controls.Add(this.label72);
            this.tabPage6.Controls.Add(this.tb_fd1_BUPRadioFreq);
            this.tabPage6.Controls.Add(this.label71);
            this.tabPage6.Controls.Add(this.tb_fd1_BUPRadioCh);
            this.tabPage6.Controls.Add(this.cb_blink_HSI_MiddleMarker);
            this.tabPage6.Controls.Add(this.cb_blink_HSI_OuterMarker);
            this.tabPage6.Controls.Add(this.label58);
            this.tabPage6.Controls.Add(this.tb_fd1_AUXTacan);
            this.tabPage6.Controls.Add(this.label57);
            this.tabPage6.Controls.Add(this.tb_fd1_UFCTacan);
            this.tabPage6.Controls.Add(this.cb_HSI_MiddleMarker);
            this.tabPage6.Controls.Add(this.cb_HSI_OuterMarker);
            this.tabPage6.Controls.Add(this.cb_HSI_AOA_off);
            this.tabPage6.Controls.Add(this.cb_HSI_VVI_off);
            this.tabPage6.Controls.Add(this.cb_HSI_BUP_ADI_off);
            this.tabPage6.Controls.Add(this.cb_HSI_HSI_off);
            this.tabPage6.Controls.Add(this.cb_HSI_ADI_LOC);
            this.tabPage6.Controls.Add(this.cb_HSI_ADI_GS);
            this.tabPage6.Controls.Add(this.cb_HSI_ADIAux);
            this.tabPage6.Controls.Add(this.cb_HSI_ADIOff);
            this.tabPage6.Controls.Add(this.cb_HSI_Init);
            this.tabPage6.Controls.Add(this.cb_HSI_CourseWarning);
            this.tabPage6.Controls.Add(this.cb_HSI_ILSWarning);
            this.tabPage6.Controls.Add(this.cb_HSI_FromTrue);
            this.tabPage6.Controls.Add(this.cb_HSIToTrue);
            this.tabPage6.Controls.Add(this.label53);
            this.tabPage6.Controls.Add(this.tb_fd1_AirbaseY);
            this.tabPage6.Controls.Add(this.label52);
            this.tabPage6.Controls.Add(this.tb_fd1_AirbaseX);
            this.tabPage6.Controls.Add(this.label51);
            this.tabPage6.Controls.Add(this.tb_fd1_LocalizerCourse);
            this.tabPage6.Controls.Add(this.label50);
            this.tabPage6.Controls.Add(this.tb_fd1_HafDevLimit);
            this.tabPage6.Controls.Add(this.label49);
            this.tabPage6.Controls.Add(this.tb_fd1_DeviationLimit);
            this.tabPage6.Controls.Add(this.label48);
            this.tabPage6.Controls.Add(this.tb_fd1_DesiredHeading);
            this.tabPage6.Controls.Add(this.label47);
            this.tabPage6.Controls.Add(this.tb_fd1_CurrentHeading);
            this.tabPage6.Controls.Add(this.label46);
            this.tabPage6.Controls.Add(this.tb_fd1_BearingToBeacon);
            this.tabPage6.Controls.Add(this.label45);
            this.tabPage6.Controls.Add(this.tb_fd1_distanceBeacon);
            this.tabPage6.Controls.Add(this.label44);
            this.tabPage6.Controls.Add(this.tb_fd1_desiredCourse);
            this.tabPage6.Controls.Add(this.label43);
            this.tabPage6.Controls.Add(this.tb_fd1_courseDeviation);
            this.tabPage6.Controls.Add(this.label42);
            this.tabPage6.Controls.Add(this.tb_fd1_totalStates);
            this.tabPage6.Controls.Add(this.label41);
            this.tabPage6.Controls.Add(this.tb_fd1_headingState);
            this.tabPage6.Controls.Add(this.label40);
            this.tabPage6.Controls.Add(this.tb_fd1_courseState);
            this.tabPage6.Controls.Add(this.label38);
            this.tabPage6.Controls.Add(this.tb_fd1_AdiILsVerPos);
            this.tabPage6.Controls.Add(this.label39);
            this.tabPage6.Controls.Add(this.tb_fd1_ADIILSHorPos);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // tb_fd1_BUPRadioFreq
            // 
            resources.ApplyResources(this.tb_fd1_BUPRadioFreq, "tb_fd1_BUPRadioFreq");
            this.tb_fd1_BUPRadioFreq.Name = "tb_fd1_BUPRadioFreq";
            this.tb_fd1_BUPRadioFreq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_BUPRadioFreq_MouseDown);
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // tb_fd1_BUPRadioCh
            // 
            resources.ApplyResources(this.tb_fd1_BUPRadioCh, "tb_fd1_BUPRadioCh");
            this.tb_fd1_BUPRadioCh.Name = "tb_fd1_BUPRadioCh";
            this.tb_fd1_BUPRadioCh.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_BUPRadioCh_MouseDown);
            // 
            // cb_blink_HSI_MiddleMarker
            // 
            resources.ApplyResources(this.cb_blink_HSI_MiddleMarker, "cb_blink_HSI_MiddleMarker");
            this.cb_blink_HSI_MiddleMarker.Name = "cb_blink_HSI_MiddleMarker";
            this.cb_blink_HSI_MiddleMarker.UseVisualStyleBackColor = true;
            this.cb_blink_HSI_MiddleMarker.CheckedChanged += new System.EventHandler(this.cb_blink_HSI_MiddleMarker_CheckedChanged);
            // 
            // cb_blink_HSI_OuterMarker
            // 
            resources.ApplyResources(this.cb_blink_HSI_OuterMarker, "cb_blink_HSI_OuterMarker");
            this.cb_blink_HSI_OuterMarker.Name = "cb_blink_HSI_OuterMarker";
            this.cb_blink_HSI_OuterMarker.UseVisualStyleBackColor = true;
            this.cb_blink_HSI_OuterMarker.CheckedChanged += new System.EventHandler(this.cb_blink_HSI_OuterMarker_CheckedChanged);
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // tb_fd1_AUXTacan
            // 
            resources.ApplyResources(this.tb_fd1_AUXTacan, "tb_fd1_AUXTacan");
            this.tb_fd1_AUXTacan.Name = "tb_fd1_AUXTacan";
            this.tb_fd1_AUXTacan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_AUXTacan_MouseDown);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // tb_fd1_UFCTacan
            // 
            resources.ApplyResources(this.tb_fd1_UFCTacan, "tb_fd1_UFCTacan");
            this.tb_fd1_UFCTacan.Name = "tb_fd1_UFCTacan";
            this.tb_fd1_UFCTacan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_UFCTacan_MouseDown);
            // 
            // cb_HSI_MiddleMarker
            // 
            resources.ApplyResources(this.cb_HSI_MiddleMarker, "cb_HSI_MiddleMarker");
            this.cb_HSI_MiddleMarker.Name = "cb_HSI_MiddleMarker";
            this.cb_HSI_MiddleMarker.UseVisualStyleBackColor = false;
            this.cb_HSI_MiddleMarker.CheckedChanged += new System.EventHandler(this.cb_HSI_MiddleMarker_CheckedChanged);
            // 
            // cb_HSI_OuterMarker
            // 
            resources.ApplyResources(this.cb_HSI_OuterMarker, "cb_HSI_OuterMarker");
            this.cb_HSI_OuterMarker.Name = "cb_HSI_OuterMarker";
            this.cb_HSI_OuterMarker.UseVisualStyleBackColor = false;
            this.cb_HSI_OuterMarker.CheckedChanged += new System.EventHandler(this.cb_HSI_OuterMarker_CheckedChanged);
            // 
            // cb_HSI_AOA_off
            // 
            resources.ApplyResources(this.cb_HSI_AOA_off, "cb_HSI_AOA_off");
            this.cb_HSI_AOA_off.Name = "cb_HSI_AOA_off";
            this.cb_HSI_AOA_off.UseVisualStyleBackColor = false;
            this.cb_HSI_AOA_off.CheckedChanged += new System.EventHandler(this.cb_HSI_AOA_off_CheckedChanged);
            // 
            // cb_HSI_VVI_off
            // 
            resources.ApplyResources(this.cb_HSI_VVI_off, "cb_HSI_VVI_off");
            this.cb_HSI_VVI_off.Name = "cb_HSI_VVI_off";
            this.cb_HSI_VVI_off.UseVisualStyleBackColor = false;
            this.cb_HSI_VVI_off.CheckedChanged += new System.EventHandler(this.cb_HSI_VVI_off_CheckedChanged);
            // 
            // cb_HSI_BUP_ADI_off
            // 
            resources.ApplyResources(this.cb_HSI_BUP_ADI_off, "cb_HSI_BUP_ADI_off");
            this.cb_HSI_BUP_ADI_off.Name = "cb_HSI_BUP_ADI_off";
            this.cb_HSI_BUP_ADI_off.UseVisualStyleBackColor = false;
            this.cb_HSI_BUP_ADI_off.CheckedChanged += new System.EventHandler(this.cb_HSI_BUP_ADI_off_CheckedChanged);
            // 
            // cb_HSI_HSI_off
            // 
            resources.ApplyResources(this.cb_HSI_HSI_off, "cb_HSI_HSI_off");
            this.cb_HSI_HSI_off.Name = "cb_HSI_HSI_off";
            this.cb_HSI_HSI_off.UseVisualStyleBackColor = false;
            this.cb_HSI_HSI_off.CheckedChanged += new System.EventHandler(this.cb_HSI_HSI_off_CheckedChanged);
            // 
            // cb_HSI_ADI_LOC
            // 
            resources.ApplyResources(this.cb_HSI_ADI_LOC, "cb_HSI_ADI_LOC");
            this.cb_HSI_ADI_LOC.Name = "cb_HSI_ADI_LOC";
            this.cb_HSI_ADI_LOC.UseVisualStyleBackColor = false;
            this.cb_HSI_ADI_LOC.CheckedChanged += new System.EventHandler(this.cb_HSI_ADI_LOC_CheckedChanged);
            // 
            // cb_HSI_ADI_GS
            // 
            resources.ApplyResources(this.cb_HSI_ADI_GS, "cb_HSI_ADI_GS");
            this.cb_HSI_ADI_GS.Name = "cb_HSI_ADI_GS";
            this.cb_HSI_ADI_GS.UseVisualStyleBackColor = false;
            this.cb_HSI_ADI_GS.CheckedChanged += new System.EventHandler(this.cb_HSI_ADI_GS_CheckedChanged);
            // 
            // cb_HSI_ADIAux
            // 
            resources.ApplyResources(this.cb_HSI_ADIAux, "cb_HSI_ADIAux");
            this.cb_HSI_ADIAux.Name = "cb_HSI_ADIAux";
            this.cb_HSI_ADIAux.UseVisualStyleBackColor = false;
            this.cb_HSI_ADIAux.CheckedChanged += new System.EventHandler(this.cb_HSI_ADIAux_CheckedChanged);
            // 
            // cb_HSI_ADIOff
            // 
            resources.ApplyResources(this.cb_HSI_ADIOff, "cb_HSI_ADIOff");
            this.cb_HSI_ADIOff.Name = "cb_HSI_ADIOff";
            this.cb_HSI_ADIOff.UseVisualStyleBackColor = false;
            this.cb_HSI_ADIOff.CheckedChanged += new System.EventHandler(this.cb_HSI_ADIOff_CheckedChanged);
            // 
            // cb_HSI_Init
            // 
            resources.ApplyResources(this.cb_HSI_Init, "cb_HSI_Init");
            this.cb_HSI_Init.Name = "cb_HSI_Init";
            this.cb_HSI_Init.UseVisualStyleBackColor = false;
            this.cb_HSI_Init.CheckedChanged += new System.EventHandler(this.cb_HSI_Init_CheckedChanged);
            // 
            // cb_HSI_CourseWarning
            // 
            resources.ApplyResources(this.cb_HSI_CourseWarning, "cb_HSI_CourseWarning");
            this.cb_HSI_CourseWarning.Name = "cb_HSI_CourseWarning";
            this.cb_HSI_CourseWarning.UseVisualStyleBackColor = false;
            this.cb_HSI_CourseWarning.CheckedChanged += new System.EventHandler(this.cb_HSI_CourseWarning_CheckedChanged);
            // 
            // cb_HSI_ILSWarning
            // 
            resources.ApplyResources(this.cb_HSI_ILSWarning, "cb_HSI_ILSWarning");
            this.cb_HSI_ILSWarning.Name = "cb_HSI_ILSWarning";
            this.cb_HSI_ILSWarning.UseVisualStyleBackColor = false;
            this.cb_HSI_ILSWarning.CheckedChanged += new System.EventHandler(this.cb_HSI_ILSWarning_CheckedChanged);
            // 
            // cb_HSI_FromTrue
            // 
            resources.ApplyResources(this.cb_HSI_FromTrue, "cb_HSI_FromTrue");
            this.cb_HSI_FromTrue.Name = "cb_HSI_FromTrue";
            this.cb_HSI_FromTrue.UseVisualStyleBackColor = false;
            this.cb_HSI_FromTrue.CheckedChanged += new System.EventHandler(this.cb_HSI_FromTrue_CheckedChanged);
            // 
            // cb_HSIToTrue
            // 
            resources.ApplyResources(this.cb_HSIToTrue, "cb_HSIToTrue");
            this.cb_HSIToTrue.Name = "cb_HSIToTrue";
            this.cb_HSIToTrue.UseVisualStyleBackColor = false;
            this.cb_HSIToTrue.CheckedChanged += new System.EventHandler(this.cb_HSIToTrue_CheckedChanged);
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // tb_fd1_AirbaseY
            // 
            resources.ApplyResources(this.tb_fd1_AirbaseY, "tb_fd1_AirbaseY");
            this.tb_fd1_AirbaseY.Name = "tb_fd1_AirbaseY";
            this.tb_fd1_AirbaseY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_AirbaseY_MouseDown);
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // tb_fd1_AirbaseX
            // 
            resources.ApplyResources(this.tb_fd1_AirbaseX, "tb_fd1_AirbaseX");
            this.tb_fd1_AirbaseX.Name = "tb_fd1_AirbaseX";
            this.tb_fd1_AirbaseX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_AirbaseX_MouseDown);
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // tb_fd1_LocalizerCourse
            // 
            resources.ApplyResources(this.tb_fd1_LocalizerCourse, "tb_fd1_LocalizerCourse");
            this.tb_fd1_LocalizerCourse.Name = "tb_fd1_LocalizerCourse";
            this.tb_fd1_LocalizerCourse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_LocalizerCourse_MouseDown);
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // tb_fd1_HafDevLimit
            // 
            resources.ApplyResources(this.tb_fd1_HafDevLimit, "tb_fd1_HafDevLimit");
            this.tb_fd1_HafDevLimit.Name = "tb_fd1_HafDevLimit";
            this.tb_fd1_HafDevLimit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_HafDevLimit_MouseDown);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // tb_fd1_DeviationLimit
            // 
            resources.ApplyResources(this.tb_fd1_DeviationLimit, "tb_fd1_DeviationLimit");
            this.tb_fd1_DeviationLimit.Name = "tb_fd1_DeviationLimit";
            this.tb_fd1_DeviationLimit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_DeviationLimit_MouseDown);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // tb_fd1_DesiredHeading
            // 
            resources.ApplyResources(this.tb_fd1_DesiredHeading, "tb_fd1_DesiredHeading");
            this.tb_fd1_DesiredHeading.Name = "tb_fd1_DesiredHeading";
            this.tb_fd1_DesiredHeading.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_DesiredHeading_MouseDown);
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // tb_fd1_CurrentHeading
            // 
            resources.ApplyResources(this.tb_fd1_CurrentHeading, "tb_fd1_CurrentHeading");
            this.tb_fd1_CurrentHeading.Name = "tb_fd1_CurrentHeading";
            this.tb_fd1_CurrentHeading.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_CurrentHeading_MouseDown);
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // tb_fd1_BearingToBeacon
            // 
            resources.ApplyResources(this.tb_fd1_BearingToBeacon, "tb_fd1_BearingToBeacon");
            this.tb_fd1_BearingToBeacon.Name = "tb_fd1_BearingToBeacon";
            this.tb_fd1_BearingToBeacon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_BearingToBeacon_MouseDown);
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // tb_fd1_distanceBeacon
            // 
            resources.ApplyResources(this.tb_fd1_distanceBeacon, "tb_fd1_distanceBeacon");
            this.tb_fd1_distanceBeacon.Name = "tb_fd1_distanceBeacon";
            this.tb_fd1_distanceBeacon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_distanceBeacon_KeyDown);
            this.tb_fd1_distanceBeacon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_distanceBeacon_MouseDown);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // tb_fd1_desiredCourse
            // 
            resources.ApplyResources(this.tb_fd1_desiredCourse, "tb_fd1_desiredCourse");
            this.tb_fd1_desiredCourse.Name = "tb_fd1_desiredCourse";
            this.tb_fd1_desiredCourse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_desiredCourse_KeyDown);
            this.tb_fd1_desiredCourse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_desiredCourse_MouseDown);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // tb_fd1_courseDeviation
            // 
            resources.ApplyResources(this.tb_fd1_courseDeviation, "tb_fd1_courseDeviation");
            this.tb_fd1_courseDeviation.Name = "tb_fd1_courseDeviation";
            this.tb_fd1_courseDeviation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_courseDeviation_KeyDown);
            this.tb_fd1_courseDeviation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_courseDeviation_MouseDown);
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // tb_fd1_totalStates
            // 
            resources.ApplyResources(this.tb_fd1_totalStates, "tb_fd1_totalStates");
            this.tb_fd1_totalStates.Name = "tb_fd1_totalStates";
            this.tb_fd1_totalStates.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_totalStates_MouseDown);
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // tb_fd1_headingState
            // 
            resources.ApplyResources(this.tb_fd1_headingState, "tb_fd1_headingState");
            this.tb_fd1_headingState.Name = "tb_fd1_headingState";
            this.tb_fd1_headingState.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_headingState_MouseDown);
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // tb_fd1_courseState
            // 
            resources.ApplyResources(this.tb_fd1_courseState, "tb_fd1_courseState");
            this.tb_fd1_courseState.Name = "tb_fd1_courseState";
            this.tb_fd1_courseState.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_courseState_MouseDown);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // tb_fd1_AdiILsVerPos
            // 
            resources.ApplyResources(this.tb_fd1_AdiILsVerPos, "tb_fd1_AdiILsVerPos");
            this.tb_fd1_AdiILsVerPos.Name = "tb_fd1_AdiILsVerPos";
            this.tb_fd1_AdiILsVerPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_AdiILsVerPos_MouseDown);
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // tb_fd1_ADIILSHorPos
            // 
            resources.ApplyResources(this.tb_fd1_ADIILSHorPos, "tb_fd1_ADIILSHorPos");
            this.tb_fd1_ADIILSHorPos.Name = "tb_fd1_ADIILSHorPos";
            this.tb_fd1_ADIILSHorPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd1_ADIILSHorPos_MouseDown);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.tb_fd1_PFLInvert5);
            this.tabPage7.Controls.Add(this.tb_fd1_PFLInvert4);
            this.tabPage7.Controls.Add(this.tb_fd1_PFLInvert3);
            this.tabPage7.Controls.Add(this.tb_fd1_PFLInvert2);
            this.tabPage7.Controls.Add(this.tb_fd1_PFLInvert1);
            this.tabPage7.Controls.Add(this.tb_fd1_DEDInvert5);
            this.tabPage7.Controls.Add(this.tb_fd1_DEDInvert4);
            this.tabPage7.Controls.Add(this.tb_fd1_DEDInvert3);
            this.tabPage7.Controls.Add(this.tb_fd1_DEDInvert2);
            this.tabPage7.Controls.Add(this.tb_fd1_DEDInvert1);
            this.tabPage7.Controls.Add(this.tb_fd1_PFL5);
            this.tabPage7.Controls.Add(this.tb_fd1_PFL4);
            this.tabPage7.Controls.Add(this.tb_fd1_PFL3);
            this.tabPage7.Controls.Add(this.tb_fd1_PFL2);
            this.tabPage7.Controls.Add(this.tb_fd1_PFL1);
            this.tabPage7.Controls.Add(this.tb_fd1_DED5);
            this.tabPage7.Controls.Add(this.tb_fd1_DED4);
            this.tabPage7.Controls.Add(this.tb_fd1_DED3);
            this.tabPage7.Controls.Add(this.tb_fd1_DED2);
            this.tabPage7.Controls.Add(this.tb_fd1_DED1);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tb_fd1_PFLInvert5
            // 
            resources.ApplyResources(this.tb_fd1_PFLInvert5, "tb_fd1_PFLInvert5");
            this.tb_fd1_PFLInvert5.Name = "tb_fd1_PFLInvert5";
            this.tb_fd1_PFLInvert5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFLInvert5_KeyDown);
            // 
            // tb_fd1_PFLInvert4
            // 
            resources.ApplyResources(this.tb_fd1_PFLInvert4, "tb_fd1_PFLInvert4");
            this.tb_fd1_PFLInvert4.Name = "tb_fd1_PFLInvert4";
            this.tb_fd1_PFLInvert4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFLInvert4_KeyDown);
            // 
            // tb_fd1_PFLInvert3
            // 
            resources.ApplyResources(this.tb_fd1_PFLInvert3, "tb_fd1_PFLInvert3");
            this.tb_fd1_PFLInvert3.Name = "tb_fd1_PFLInvert3";
            this.tb_fd1_PFLInvert3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFLInvert3_KeyDown);
            // 
            // tb_fd1_PFLInvert2
            // 
            resources.ApplyResources(this.tb_fd1_PFLInvert2, "tb_fd1_PFLInvert2");
            this.tb_fd1_PFLInvert2.Name = "tb_fd1_PFLInvert2";
            this.tb_fd1_PFLInvert2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFLInvert2_KeyDown);
            // 
            // tb_fd1_PFLInvert1
            // 
            resources.ApplyResources(this.tb_fd1_PFLInvert1, "tb_fd1_PFLInvert1");
            this.tb_fd1_PFLInvert1.Name = "tb_fd1_PFLInvert1";
            this.tb_fd1_PFLInvert1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFLInvert1_KeyDown);
            // 
            // tb_fd1_DEDInvert5
            // 
            resources.ApplyResources(this.tb_fd1_DEDInvert5, "tb_fd1_DEDInvert5");
            this.tb_fd1_DEDInvert5.Name = "tb_fd1_DEDInvert5";
            this.tb_fd1_DEDInvert5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DEDInvert5_KeyDown);
            // 
            // tb_fd1_DEDInvert4
            // 
            resources.ApplyResources(this.tb_fd1_DEDInvert4, "tb_fd1_DEDInvert4");
            this.tb_fd1_DEDInvert4.Name = "tb_fd1_DEDInvert4";
            this.tb_fd1_DEDInvert4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DEDInvert4_KeyDown);
            // 
            // tb_fd1_DEDInvert3
            // 
            resources.ApplyResources(this.tb_fd1_DEDInvert3, "tb_fd1_DEDInvert3");
            this.tb_fd1_DEDInvert3.Name = "tb_fd1_DEDInvert3";
            this.tb_fd1_DEDInvert3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DEDInvert3_KeyDown);
            // 
            // tb_fd1_DEDInvert2
            // 
            resources.ApplyResources(this.tb_fd1_DEDInvert2, "tb_fd1_DEDInvert2");
            this.tb_fd1_DEDInvert2.Name = "tb_fd1_DEDInvert2";
            this.tb_fd1_DEDInvert2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DEDInvert2_KeyDown);
            // 
            // tb_fd1_DEDInvert1
            // 
            resources.ApplyResources(this.tb_fd1_DEDInvert1, "tb_fd1_DEDInvert1");
            this.tb_fd1_DEDInvert1.Name = "tb_fd1_DEDInvert1";
            this.tb_fd1_DEDInvert1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DEDInvert1_KeyDown);
            // 
            // tb_fd1_PFL5
            // 
            resources.ApplyResources(this.tb_fd1_PFL5, "tb_fd1_PFL5");
            this.tb_fd1_PFL5.Name = "tb_fd1_PFL5";
            this.tb_fd1_PFL5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFL5_KeyDown);
            // 
            // tb_fd1_PFL4
            // 
            resources.ApplyResources(this.tb_fd1_PFL4, "tb_fd1_PFL4");
            this.tb_fd1_PFL4.Name = "tb_fd1_PFL4";
            this.tb_fd1_PFL4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFL4_KeyDown);
            // 
            // tb_fd1_PFL3
            // 
            resources.ApplyResources(this.tb_fd1_PFL3, "tb_fd1_PFL3");
            this.tb_fd1_PFL3.Name = "tb_fd1_PFL3";
            this.tb_fd1_PFL3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFL3_KeyDown);
            // 
            // tb_fd1_PFL2
            // 
            resources.ApplyResources(this.tb_fd1_PFL2, "tb_fd1_PFL2");
            this.tb_fd1_PFL2.Name = "tb_fd1_PFL2";
            this.tb_fd1_PFL2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFL2_KeyDown);
            // 
            // tb_fd1_PFL1
            // 
            resources.ApplyResources(this.tb_fd1_PFL1, "tb_fd1_PFL1");
            this.tb_fd1_PFL1.Name = "tb_fd1_PFL1";
            this.tb_fd1_PFL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_PFL1_KeyDown);
            // 
            // tb_fd1_DED5
            // 
            resources.ApplyResources(this.tb_fd1_DED5, "tb_fd1_DED5");
            this.tb_fd1_DED5.Name = "tb_fd1_DED5";
            this.tb_fd1_DED5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DED5_KeyDown);
            // 
            // tb_fd1_DED4
            // 
            resources.ApplyResources(this.tb_fd1_DED4, "tb_fd1_DED4");
            this.tb_fd1_DED4.Name = "tb_fd1_DED4";
            this.tb_fd1_DED4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DED4_KeyDown);
            // 
            // tb_fd1_DED3
            // 
            resources.ApplyResources(this.tb_fd1_DED3, "tb_fd1_DED3");
            this.tb_fd1_DED3.Name = "tb_fd1_DED3";
            this.tb_fd1_DED3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DED3_KeyDown);
            // 
            // tb_fd1_DED2
            // 
            resources.ApplyResources(this.tb_fd1_DED2, "tb_fd1_DED2");
            this.tb_fd1_DED2.Name = "tb_fd1_DED2";
            this.tb_fd1_DED2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DED2_KeyDown);
            // 
            // tb_fd1_DED1
            // 
            resources.ApplyResources(this.tb_fd1_DED1, "tb_fd1_DED1");
            this.tb_fd1_DED1.Name = "tb_fd1_DED1";
            this.tb_fd1_DED1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fd1_DED1_KeyDown);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.cb_ReadFreq);
            this.tabPage8.Controls.Add(this.label97);
            this.tabPage8.Controls.Add(this.tb_ChFreq20);
            this.tabPage8.Controls.Add(this.label98);
            this.tabPage8.Controls.Add(this.tb_ChFreq19);
            this.tabPage8.Controls.Add(this.label99);
            this.tabPage8.Controls.Add(this.tb_ChFreq18);
            this.tabPage8.Controls.Add(this.label100);
            this.tabPage8.Controls.Add(this.tb_ChFreq17);
            this.tabPage8.Controls.Add(this.label101);
            this.tabPage8.Controls.Add(this.tb_ChFreq16);
            this.tabPage8.Controls.Add(this.label92);
            this.tabPage8.Controls.Add(this.tb_ChFreq15);
            this.tabPage8.Controls.Add(this.label93);
            this.tabPage8.Controls.Add(this.tb_ChFreq14);
            this.tabPage8.Controls.Add(this.label94);
            this.tabPage8.Controls.Add(this.tb_ChFreq13);
            this.tabPage8.Controls.Add(this.label95);
            this.tabPage8.Controls.Add(this.tb_ChFreq12);
            this.tabPage8.Controls.Add(this.label96);
            this.tabPage8.Controls.Add(this.tb_ChFreq11);
            this.tabPage8.Controls.Add(this.label87);
            this.tabPage8.Controls.Add(this.tb_ChFreq10);
            this.tabPage8.Controls.Add(this.label88);
            this.tabPage8.Controls.Add(this.tb_ChFreq09);
            this.tabPage8.Controls.Add(this.label89);
            this.tabPage8.Controls.Add(this.tb_ChFreq08);
            this.tabPage8.Controls.Add(this.label90);
            this.tabPage8.Controls.Add(this.tb_ChFreq07);
            this.tabPage8.Controls.Add(this.label91);
            this.tabPage8.Controls.Add(this.tb_ChFreq06);
            this.tabPage8.Controls.Add(this.label86);
            this.tabPage8.Controls.Add(this.tb_ChFreq05);
            this.tabPage8.Controls.Add(this.label85);
            this.tabPage8.Controls.Add(this.tb_ChFreq04);
            this.tabPage8.Controls.Add(this.label84);
            this.tabPage8.Controls.Add(this.tb_ChFreq03);
            this.tabPage8.Controls.Add(this.label83);
            this.tabPage8.Controls.Add(this.tb_ChFreq02);
            this.tabPage8.Controls.Add(this.label82);
            this.tabPage8.Controls.Add(this.tb_ChFreq01);
            this.tabPage8.Controls.Add(this.label81);
            this.tabPage8.Controls.Add(this.label80);
            this.tabPage8.Controls.Add(this.label79);
            this.tabPage8.Controls.Add(this.label78);
            this.tabPage8.Controls.Add(this.label77);
            this.tabPage8.Controls.Add(this.label76);
            this.tabPage8.Controls.Add(this.label75);
            this.tabPage8.Controls.Add(this.label74);
            this.tabPage8.Controls.Add(this.label73);
            this.tabPage8.Controls.Add(this.tb_IFF_Mode4);
            this.tabPage8.Controls.Add(this.tb_IFF_ModeC);
            this.tabPage8.Controls.Add(this.tb_IFF_Mode3A);
            this.tabPage8.Controls.Add(this.tb_IFF_Mode2);
            this.tabPage8.Controls.Add(this.tb_IFF_Mode1);
            this.tabPage8.Controls.Add(this.tb_Radio2_Freq);
            this.tabPage8.Controls.Add(this.tb_Radio2_Ch);
            this.tabPage8.Controls.Add(this.tb_BackUpRadio_Freq);
            this.tabPage8.Controls.Add(this.tb_BackupRadio_CH);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // cb_ReadFreq
            // 
            resources.ApplyResources(this.cb_ReadFreq, "cb_ReadFreq");
            this.cb_ReadFreq.Name = "cb_ReadFreq";
            this.cb_ReadFreq.UseVisualStyleBackColor = true;
            this.cb_ReadFreq.Click += new System.EventHandler(this.cb_ReadFreq_Click);
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // tb_ChFreq20
            // 
            resources.ApplyResources(this.tb_ChFreq20, "tb_ChFreq20");
            this.tb_ChFreq20.Name = "tb_ChFreq20";
            this.tb_ChFreq20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq20_MouseDown);
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // tb_ChFreq19
            // 
            resources.ApplyResources(this.tb_ChFreq19, "tb_ChFreq19");
            this.tb_ChFreq19.Name = "tb_ChFreq19";
            this.tb_ChFreq19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq19_MouseDown);
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // tb_ChFreq18
            // 
            resources.ApplyResources(this.tb_ChFreq18, "tb_ChFreq18");
            this.tb_ChFreq18.Name = "tb_ChFreq18";
            this.tb_ChFreq18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq18_MouseDown);
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.Name = "label100";
            // 
            // tb_ChFreq17
            // 
            resources.ApplyResources(this.tb_ChFreq17, "tb_ChFreq17");
            this.tb_ChFreq17.Name = "tb_ChFreq17";
            this.tb_ChFreq17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq17_MouseDown);
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // tb_ChFreq16
            // 
            resources.ApplyResources(this.tb_ChFreq16, "tb_ChFreq16");
            this.tb_ChFreq16.Name = "tb_ChFreq16";
            this.tb_ChFreq16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq16_MouseDown);
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            // 
            // tb_ChFreq15
            // 
            resources.ApplyResources(this.tb_ChFreq15, "tb_ChFreq15");
            this.tb_ChFreq15.Name = "tb_ChFreq15";
            this.tb_ChFreq15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq15_MouseDown);
            // 
            // label93
            // 
            resources.ApplyResources(this.label93, "label93");
            this.label93.Name = "label93";
            // 
            // tb_ChFreq14
            // 
            resources.ApplyResources(this.tb_ChFreq14, "tb_ChFreq14");
            this.tb_ChFreq14.Name = "tb_ChFreq14";
            this.tb_ChFreq14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq14_MouseDown);
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.Name = "label94";
            // 
            // tb_ChFreq13
            // 
            resources.ApplyResources(this.tb_ChFreq13, "tb_ChFreq13");
            this.tb_ChFreq13.Name = "tb_ChFreq13";
            this.tb_ChFreq13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq13_MouseDown);
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            // 
            // tb_ChFreq12
            // 
            resources.ApplyResources(this.tb_ChFreq12, "tb_ChFreq12");
            this.tb_ChFreq12.Name = "tb_ChFreq12";
            this.tb_ChFreq12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq12_MouseDown);
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // tb_ChFreq11
            // 
            resources.ApplyResources(this.tb_ChFreq11, "tb_ChFreq11");
            this.tb_ChFreq11.Name = "tb_ChFreq11";
            this.tb_ChFreq11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq11_MouseDown);
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // tb_ChFreq10
            // 
            resources.ApplyResources(this.tb_ChFreq10, "tb_ChFreq10");
            this.tb_ChFreq10.Name = "tb_ChFreq10";
            this.tb_ChFreq10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq10_MouseDown);
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // tb_ChFreq09
            // 
            resources.ApplyResources(this.tb_ChFreq09, "tb_ChFreq09");
            this.tb_ChFreq09.Name = "tb_ChFreq09";
            this.tb_ChFreq09.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq09_MouseDown);
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // tb_ChFreq08
            // 
            resources.ApplyResources(this.tb_ChFreq08, "tb_ChFreq08");
            this.tb_ChFreq08.Name = "tb_ChFreq08";
            this.tb_ChFreq08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq08_MouseDown);
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            // 
            // tb_ChFreq07
            // 
            resources.ApplyResources(this.tb_ChFreq07, "tb_ChFreq07");
            this.tb_ChFreq07.Name = "tb_ChFreq07";
            this.tb_ChFreq07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq07_MouseDown);
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            // 
            // tb_ChFreq06
            // 
            resources.ApplyResources(this.tb_ChFreq06, "tb_ChFreq06");
            this.tb_ChFreq06.Name = "tb_ChFreq06";
            this.tb_ChFreq06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq06_MouseDown);
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // tb_ChFreq05
            // 
            resources.ApplyResources(this.tb_ChFreq05, "tb_ChFreq05");
            this.tb_ChFreq05.Name = "tb_ChFreq05";
            this.tb_ChFreq05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq05_MouseDown);
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // tb_ChFreq04
            // 
            resources.ApplyResources(this.tb_ChFreq04, "tb_ChFreq04");
            this.tb_ChFreq04.Name = "tb_ChFreq04";
            this.tb_ChFreq04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq04_MouseDown);
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // tb_ChFreq03
            // 
            resources.ApplyResources(this.tb_ChFreq03, "tb_ChFreq03");
            this.tb_ChFreq03.Name = "tb_ChFreq03";
            this.tb_ChFreq03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq03_MouseDown);
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // tb_ChFreq02
            // 
            resources.ApplyResources(this.tb_ChFreq02, "tb_ChFreq02");
            this.tb_ChFreq02.Name = "tb_ChFreq02";
            this.tb_ChFreq02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq02_MouseDown);
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // tb_ChFreq01
            // 
            this.tb_ChFreq01.Cursor = System.Windows.Forms.Cursors.No;
            resources.ApplyResources(this.tb_ChFreq01, "tb_ChFreq01");
            this.tb_ChFreq01.Name = "tb_ChFreq01";
            this.tb_ChFreq01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_ChFreq01_MouseDown);
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // tb_IFF_Mode4
            // 
            resources.ApplyResources(this.tb_IFF_Mode4, "tb_IFF_Mode4");
            this.tb_IFF_Mode4.Name = "tb_IFF_Mode4";
            // 
            // tb_IFF_ModeC
            // 
            resources.ApplyResources(this.tb_IFF_ModeC, "tb_IFF_ModeC");
            this.tb_IFF_ModeC.Name = "tb_IFF_ModeC";
            // 
            // tb_IFF_Mode3A
            // 
            resources.ApplyResources(this.tb_IFF_Mode3A, "tb_IFF_Mode3A");
            this.tb_IFF_Mode3A.Name = "tb_IFF_Mode3A";
            // 
            // tb_IFF_Mode2
            // 
            resources.ApplyResources(this.tb_IFF_Mode2, "tb_IFF_Mode2");
            this.tb_IFF_Mode2.Name = "tb_IFF_Mode2";
            this.tb_IFF_Mode2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_IFF_Mode2_MouseDown);
            // 
            // tb_IFF_Mode1
            // 
            resources.ApplyResources(this.tb_IFF_Mode1, "tb_IFF_Mode1");
            this.tb_IFF_Mode1.Name = "tb_IFF_Mode1";
            this.tb_IFF_Mode1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_IFF_Mode1_MouseDown);
            // 
            // tb_Radio2_Freq
            // 
            resources.ApplyResources(this.tb_Radio2_Freq, "tb_Radio2_Freq");
            this.tb_Radio2_Freq.Name = "tb_Radio2_Freq";
            this.tb_Radio2_Freq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_Radio2_Freq_MouseDown);
            // 
            // tb_Radio2_Ch
            // 
            resources.ApplyResources(this.tb_Radio2_Ch, "tb_Radio2_Ch");
            this.tb_Radio2_Ch.Name = "tb_Radio2_Ch";
            this.tb_Radio2_Ch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_Radio2_Ch_MouseDown);
            // 
            // tb_BackUpRadio_Freq
            // 
            resources.ApplyResources(this.tb_BackUpRadio_Freq, "tb_BackUpRadio_Freq");
            this.tb_BackUpRadio_Freq.Name = "tb_BackUpRadio_Freq";
            this.tb_BackUpRadio_Freq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_BackUpRadio_Freq_MouseDown);
            // 
            // tb_BackupRadio_CH
            // 
            resources.ApplyResources(this.tb_BackupRadio_CH, "tb_BackupRadio_CH");
            this.tb_BackupRadio_CH.Name = "tb_BackupRadio_CH";
            this.tb_BackupRadio_CH.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_BackupRadio_CH_MouseDown);
            // 
            // btn_schließen
            // 
            resources.ApplyResources(this.btn_schließen, "btn_schließen");
            this.btn_schließen.Name = "btn_schließen";
            this.btn_schließen.UseVisualStyleBackColor = true;
            this.btn_schließen.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rb_Sync_off);
            this.groupBox6.Controls.Add(this.rb_Sync_on);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // rb_Sync_off
            // 
            resources.ApplyResources(this.rb_Sync_off, "rb_Sync_off");
            this.rb_Sync_off.Name = "rb_Sync_off";
            this.rb_Sync_off.UseVisualStyleBackColor = true;
            this.rb_Sync_off.CheckedChanged += new System.EventHandler(this.rb_Sync_off_CheckedChanged);
            // 
            // rb_Sync_on
            // 
            resources.ApplyResources(this.rb_Sync_on, "rb_Sync_on");
            this.rb_Sync_on.Checked = true;
            this.rb_Sync_on.Name = "rb_Sync_on";
            this.rb_Sync_on.TabStop = true;
            this.rb_Sync_on.UseVisualStyleBackColor = true;
            this.rb_Sync_on.CheckedChanged += new System.EventHandler(this.rb_Sync_on_CheckedChanged);
            // 
            // tb_FD1Version
            // 
            resources.ApplyResources(this.tb_FD1Version, "tb_FD1Version");
            this.tb_FD1Version.Name = "tb_FD1Version";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // tb_FD2Version
            // 
            resources.ApplyResources(this.tb_FD2Version, "tb_FD2Version");
            this.tb_FD2Version.Name = "tb_FD2Version";
            // 
            // label107
            // 
            resources.ApplyResources(this.label107, "label107");
            this.label107.Name = "label107";
            // 
            // tb_fd2_sideslip
            // 
            resources.ApplyResources(this.tb_fd2_sideslip, "tb_fd2_sideslip");
            this.tb_fd2_sideslip.Name = "tb_fd2_sideslip";
            // 
            // label108
            // 
            resources.ApplyResources(this.label108, "label108");
            this.label108.Name = "label108";
            // 
            // tb_fd2_Tacan_ils_freq
            // 
            resources.ApplyResources(this.tb_fd2_Tacan_ils_freq, "tb_fd2_Tacan_ils_freq");
            this.tb_fd2_Tacan_ils_freq.Name = "tb_fd2_Tacan_ils_freq";
            this.tb_fd2_Tacan_ils_freq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_fd2_Tacan_ils_freq_MouseDown);
            // 
            // frmDataMonitor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.label64);
            this.Controls.Add(this.tb_FD2Version);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.tb_FD1Version);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.btn_schließen);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataMonitor";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDataMonitor_FormClosing);
            this.Load += new System.EventHandler(this.DataMonitor_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gb_power.ResumeLayout(false);
            this.gb_power.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox tb_fd1_AltCal;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox tb_fd1_RALT;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox tb_fd1_CabinAlt;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox tb_fdx_AAUZs;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox tb_fd1_AAUZ;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tb_fd1_GS;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tb_fd1_TAS;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tb_fd1_KIAS;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tb_fd1_Mach;
        private System.Windows.Forms.CheckBox cb_lb3_OnGround;
        private System.Windows.Forms.CheckBox cb_lb1_AutopilotOn;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox tb_fd1_TrimYaw;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox tb_fd1_TrimRoll;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox tb_fd1_TrimPitch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_fd2_MagDevReal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_fd2_magdevSys;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tb_fd1_WindOffset;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_fd1_Yaw;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_fd1_Roll;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_fd1_Pitch;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_fd1_Gamma;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_fd1_Beta;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_fd1_Alpha;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_fd1_zDot;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_fd1_yDot;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_fd1_xDot;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_fd1_z;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_fd1_y;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_fd1_x;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox cb_mb_FLCS_D;
        private System.Windows.Forms.CheckBox cb_mb_FLCS_C;
        private System.Windows.Forms.CheckBox cb_mb_FLCS_B;
        private System.Windows.Forms.GroupBox gb_power;
        private System.Windows.Forms.CheckBox cb_pb_busPowerOff;
        private System.Windows.Forms.CheckBox cb_pb_BusPowerBat;
        private System.Windows.Forms.CheckBox cb_pb_BusPowerEmrgcy;
        private System.Windows.Forms.CheckBox cb_pb_BusPowerEss;
        private System.Windows.Forms.CheckBox cb_pb_BusPowerNonEss;
        private System.Windows.Forms.CheckBox cb_pb_StdbyGen;
        private System.Windows.Forms.CheckBox cb_pb_MainGen;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox cb_lb3_GearParkBrakeOn;
        private System.Windows.Forms.CheckBox cb_lb3_GearRightDown;
        private System.Windows.Forms.CheckBox cb_lb3_GearLeftDown;
        private System.Windows.Forms.CheckBox cb_lb3_GearNoseDown;
        private System.Windows.Forms.CheckBox cb_lb2_GearHandle;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tb_fd1_RightGearPos;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tb_fd1_LeftGearPos;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tb_fd1_NoseGearPos;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tb_fd1_Gear;
        private System.Windows.Forms.CheckBox cb_lb2_TFR_Engaged;
        private System.Windows.Forms.CheckBox cb_lb1_TFR_STBY;
        private System.Windows.Forms.CheckBox cb_lb3_FLCSBitFail;
        private System.Windows.Forms.CheckBox cb_lb3_FLCSBitRun;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tb_fd1_Elec_MainPower;
        private System.Windows.Forms.CheckBox cb_lb3_Elec_PowerOff;
        private System.Windows.Forms.CheckBox cb_lb3_Elec_BatFail;
        private System.Windows.Forms.CheckBox cb_lb3_Elec_FlcsRly;
        private System.Windows.Forms.CheckBox cb_lb3_Elec_ToFlcs;
        private System.Windows.Forms.CheckBox cb_lb3_Elec_EpuPmg;
        private System.Windows.Forms.CheckBox cb_lb3_Elec_EpuGen;
        private System.Windows.Forms.CheckBox cb_lb3_Elec_StbyGen;
        private System.Windows.Forms.CheckBox cb_lb3_Elec_MainGen;
        private System.Windows.Forms.CheckBox cb_lb3_Elec_FlcsPmg;
        private System.Windows.Forms.CheckBox cb_HSI_AVTR;
        private System.Windows.Forms.CheckBox cb_mb_FLCS_A;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tb_fd1_Speedbrake;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox cb_Blink_Engine_JFS_fast;
        private System.Windows.Forms.CheckBox cb_Blink_Engine_JFS_slow;
        private System.Windows.Forms.CheckBox cb_blink_EpuOn;
        private System.Windows.Forms.CheckBox cb_lb3_EPU_Air;
        private System.Windows.Forms.CheckBox cb_lb3_EPU_Hydrazine;
        private System.Windows.Forms.CheckBox cb_lb2_JFSOn;
        private System.Windows.Forms.CheckBox cb_lb2_EPUon;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tb_fd1_epuFuel;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox tb_fd1_Fuel_Total;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox tb_fd1_Fuel_Aft;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox tb_fd1_Fuel_Fwd;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tb_fd1_Fuel_external;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tb_fd1_Fuel_Internal;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox tb_fd2_FuelFlow2;
        private System.Windows.Forms.TextBox tb_fd1_Fuelflow;
        private System.Windows.Forms.TextBox tb_fd2_oilPressure2;
        private System.Windows.Forms.TextBox tb_fd1_oilPressure;
        private System.Windows.Forms.TextBox tb_fd2_FTIT2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tb_fd1_FTIT;
        private System.Windows.Forms.TextBox tb_fd2_rpm2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tb_fd1_rpm;
        private System.Windows.Forms.TextBox tb_fd2_Nozzle2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tb_fd1_Nozzle1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox tb_fd1_InstrLight;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cb_lb1_RefuelDISC;
        private System.Windows.Forms.CheckBox cb_lb1_RefuelAR;
        private System.Windows.Forms.CheckBox cb_lb1_RefuelRDY;
        private System.Windows.Forms.CheckBox cb_lb1_AOAbelow;
        private System.Windows.Forms.CheckBox cb_lb1_AOAon;
        private System.Windows.Forms.CheckBox cb_lb1_AOAAbove;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_fd2_floodlight;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cb_Blink_EB_Oxy;
        private System.Windows.Forms.CheckBox cb_lb1_EB_OXY_low;
        private System.Windows.Forms.CheckBox cb_lb2_EB_Engine;
        private System.Windows.Forms.CheckBox cb_lb3_EB_DBUWarn;
        private System.Windows.Forms.CheckBox cb_lb1_EB_FLCS;
        private System.Windows.Forms.CheckBox cb_lb1_EB_TLCFG;
        private System.Windows.Forms.CheckBox cb_lb1_EB_Canopy;
        private System.Windows.Forms.CheckBox cb_lb1_EB_HYD;
        private System.Windows.Forms.CheckBox cb_lb1_EB_EngFire;
        private System.Windows.Forms.CheckBox cb_lb1_EB_TF;
        private System.Windows.Forms.CheckBox cb_lb1_EB_masterCaution;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cb_lbX_allLightsOn;
        private System.Windows.Forms.CheckBox cb_Blink_CP_ProbeHeat;
        private System.Windows.Forms.CheckBox cb_blink_CP_Elec;
        private System.Windows.Forms.CheckBox cb_lb3_CP_AtfNotEngaged;
        private System.Windows.Forms.CheckBox cb_lbX_CP_Nuclear;
        private System.Windows.Forms.CheckBox cb_lbX_CP_EEC;
        private System.Windows.Forms.CheckBox cb_lb1_CP_EngineFault;
        private System.Windows.Forms.CheckBox cb_lb2_CP_AftFuelLow;
        private System.Windows.Forms.CheckBox cb_lb2_CP_fwdFuelLow;
        private System.Windows.Forms.CheckBox cb_lb1_CP_Config;
        private System.Windows.Forms.CheckBox cb_lb2_CP_SEC;
        private System.Windows.Forms.CheckBox cb_lb3_CP_CADC;
        private System.Windows.Forms.CheckBox cb_lb3_CP_Elec_Fault;
        private System.Windows.Forms.CheckBox cb_lb3_CP_Inlet_Icing;
        private System.Windows.Forms.CheckBox cb_lb1_CP_Hook;
        private System.Windows.Forms.CheckBox cb_lb1_CP_IFF;
        private System.Windows.Forms.CheckBox cb_lb2_CP_Anti_Skid;
        private System.Windows.Forms.CheckBox cb_lb2_CP_FUEL_OIL_HOT;
        private System.Windows.Forms.CheckBox cb_lb1_CP_FltControlSys;
        private System.Windows.Forms.CheckBox cb_lb1_CP_NWSFail;
        private System.Windows.Forms.CheckBox cb_lb2_CP_BUC;
        private System.Windows.Forms.CheckBox cb_lb2_CP_Seat_Arm;
        private System.Windows.Forms.CheckBox cb_lb1_CP_Overheat;
        private System.Windows.Forms.CheckBox cb_lb2_CP_Probeheat;
        private System.Windows.Forms.CheckBox cb_lb2_CP_OXY_LOW;
        private System.Windows.Forms.CheckBox cb_lb1_CP_EquipHot;
        private System.Windows.Forms.CheckBox cb_lb1_CP_CabinPress;
        private System.Windows.Forms.CheckBox cb_lb1_CP_RadarAlt;
        private System.Windows.Forms.CheckBox cb_lb1_CP_Avionics;
        private System.Windows.Forms.CheckBox cb_lb1_FuelLow;
        private System.Windows.Forms.CheckBox cb_lb1_CP_ECM;
        private System.Windows.Forms.CheckBox cb_lb1_CP_LEFlaps;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox cb_lb3_BITTest;
        private System.Windows.Forms.CheckBox cb_lb3_ParkingBrake;
        private System.Windows.Forms.CheckBox cb_fd2pb_JFSOn;
        private System.Windows.Forms.CheckBox cb_lb_AutoPilotOn;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox cb_blink_TWA_AuxSrch;
        private System.Windows.Forms.CheckBox cb_lb2_TWA_AuxPwr;
        private System.Windows.Forms.CheckBox cb_lb2_TWA_AuxLow;
        private System.Windows.Forms.CheckBox cb_lb2_TWA_AuxAct;
        private System.Windows.Forms.CheckBox cb_lb2_TWA_AuxSrch;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox cb_Blink_TWP_Unk;
        private System.Windows.Forms.CheckBox cb_Blink_TWP_Pri;
        private System.Windows.Forms.CheckBox cb_Blink_TWP_Launch;
        private System.Windows.Forms.CheckBox cb_lb2_TWP_Launch;
        private System.Windows.Forms.CheckBox cb_lb2_TWP_Handoff;
        private System.Windows.Forms.CheckBox cb_lb2_TWP_TgtSep;
        private System.Windows.Forms.CheckBox cb_lb2_TWP_Unk;
        private System.Windows.Forms.CheckBox cb_lb2_TWP_Naval;
        private System.Windows.Forms.CheckBox cb_lb2_TWP_PriMode;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label lbl_ECM_T;
        private System.Windows.Forms.Label lbl_ECM_F;
        private System.Windows.Forms.Label lbl_ECM_A;
        private System.Windows.Forms.Label lbl_ECM_S;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit5_T;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit5_A;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit5_S;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit5_F;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit4_T;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit4_A;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit4_S;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit4_F;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit3_T;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit3_A;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit3_S;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit3_F;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit2_T;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit2_A;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit2_S;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit2_F;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit1_T;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit1_A;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit1_S;
        private System.Windows.Forms.CheckBox cb_fd2_ECMBit1_F;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.CheckBox cb_lb2_ECMFail;
        private System.Windows.Forms.CheckBox cb_lb2_ECMPwr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_fd2_ECMOper;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox cb_lb2_CMDS_Rdy;
        private System.Windows.Forms.CheckBox cb_lb2_CMDS_Degr;
        private System.Windows.Forms.CheckBox cb_lb2_CMDS_NoGo;
        private System.Windows.Forms.CheckBox cb_lb2_CMDS_Go;
        private System.Windows.Forms.CheckBox cb_lb2_CMDS_FlareLo;
        private System.Windows.Forms.CheckBox cb_lb2_CMDS_ChaffLo;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tb_fd1_CMDS_FlareCount;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tb_fd1_CMDS_ChaffCount;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox tb_fd1_BUPRadioFreq;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox tb_fd1_BUPRadioCh;
        private System.Windows.Forms.CheckBox cb_blink_HSI_MiddleMarker;
        private System.Windows.Forms.CheckBox cb_blink_HSI_OuterMarker;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox tb_fd1_AUXTacan;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox tb_fd1_UFCTacan;
        private System.Windows.Forms.CheckBox cb_HSI_MiddleMarker;
        private System.Windows.Forms.CheckBox cb_HSI_OuterMarker;
        private System.Windows.Forms.CheckBox cb_HSI_AOA_off;
        private System.Windows.Forms.CheckBox cb_HSI_VVI_off;
        private System.Windows.Forms.CheckBox cb_HSI_BUP_ADI_off;
        private System.Windows.Forms.CheckBox cb_HSI_HSI_off;
        private System.Windows.Forms.CheckBox cb_HSI_ADI_LOC;
        private System.Windows.Forms.CheckBox cb_HSI_ADI_GS;
        private System.Windows.Forms.CheckBox cb_HSI_ADIAux;
        private System.Windows.Forms.CheckBox cb_HSI_ADIOff;
        private System.Windows.Forms.CheckBox cb_HSI_Init;
        private System.Windows.Forms.CheckBox cb_HSI_CourseWarning;
        private System.Windows.Forms.CheckBox cb_HSI_ILSWarning;
        private System.Windows.Forms.CheckBox cb_HSI_FromTrue;
        private System.Windows.Forms.CheckBox cb_HSIToTrue;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox tb_fd1_AirbaseY;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox tb_fd1_AirbaseX;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox tb_fd1_LocalizerCourse;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tb_fd1_HafDevLimit;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tb_fd1_DeviationLimit;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tb_fd1_DesiredHeading;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tb_fd1_CurrentHeading;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tb_fd1_BearingToBeacon;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox tb_fd1_distanceBeacon;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tb_fd1_desiredCourse;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tb_fd1_courseDeviation;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tb_fd1_totalStates;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tb_fd1_headingState;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tb_fd1_courseState;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tb_fd1_AdiILsVerPos;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tb_fd1_ADIILSHorPos;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TextBox tb_fd1_PFLInvert5;
        private System.Windows.Forms.TextBox tb_fd1_PFLInvert4;
        private System.Windows.Forms.TextBox tb_fd1_PFLInvert3;
        private System.Windows.Forms.TextBox tb_fd1_PFLInvert2;
        private System.Windows.Forms.TextBox tb_fd1_PFLInvert1;
        private System.Windows.Forms.TextBox tb_fd1_DEDInvert5;
        private System.Windows.Forms.TextBox tb_fd1_DEDInvert4;
        private System.Windows.Forms.TextBox tb_fd1_DEDInvert3;
        private System.Windows.Forms.TextBox tb_fd1_DEDInvert2;
        private System.Windows.Forms.TextBox tb_fd1_DEDInvert1;
        private System.Windows.Forms.TextBox tb_fd1_PFL5;
        private System.Windows.Forms.TextBox tb_fd1_PFL4;
        private System.Windows.Forms.TextBox tb_fd1_PFL3;
        private System.Windows.Forms.TextBox tb_fd1_PFL2;
        private System.Windows.Forms.TextBox tb_fd1_PFL1;
        private System.Windows.Forms.TextBox tb_fd1_DED5;
        private System.Windows.Forms.TextBox tb_fd1_DED4;
        private System.Windows.Forms.TextBox tb_fd1_DED3;
        private System.Windows.Forms.TextBox tb_fd1_DED2;
        private System.Windows.Forms.TextBox tb_fd1_DED1;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Button cb_ReadFreq;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox tb_ChFreq20;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox tb_ChFreq19;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox tb_ChFreq18;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox tb_ChFreq17;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox tb_ChFreq16;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox tb_ChFreq15;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox tb_ChFreq14;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox tb_ChFreq13;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox tb_ChFreq12;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox tb_ChFreq11;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox tb_ChFreq10;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox tb_ChFreq09;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox tb_ChFreq08;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox tb_ChFreq07;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox tb_ChFreq06;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox tb_ChFreq05;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox tb_ChFreq04;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox tb_ChFreq03;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox tb_ChFreq02;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox tb_ChFreq01;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox tb_IFF_Mode4;
        private System.Windows.Forms.TextBox tb_IFF_ModeC;
        private System.Windows.Forms.TextBox tb_IFF_Mode3A;
        private System.Windows.Forms.TextBox tb_IFF_Mode2;
        private System.Windows.Forms.TextBox tb_IFF_Mode1;
        private System.Windows.Forms.TextBox tb_Radio2_Freq;
        private System.Windows.Forms.TextBox tb_Radio2_Ch;
        private System.Windows.Forms.TextBox tb_BackUpRadio_Freq;
        private System.Windows.Forms.TextBox tb_BackupRadio_CH;
        private System.Windows.Forms.Button btn_schließen;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rb_Sync_off;
        private System.Windows.Forms.RadioButton rb_Sync_on;
        private System.Windows.Forms.TextBox tb_FD1Version;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox tb_FD2Version;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox tb_fd2_sideslip;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox tb_fd2_Tacan_ils_freq;
    }
}

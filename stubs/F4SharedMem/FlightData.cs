// Stand-in for F4SharedMem.FlightData of the F4SharedMem library: the flight data that
// Falcon BMS publishes in its shared memory. Only the members the program uses.
using F4SharedMem.Headers;

namespace F4SharedMem
{
    public class FlightData
    {
        public float x, y, z, xDot, yDot, zDot, alpha, beta, gamma, pitch, roll, yaw;
        public float mach, kias, vt, gs, windOffset, nozzlePos, nozzlePos2;
        public float internalFuel, externalFuel, fuelFlow, fuelFlow2, rpm, rpm2, ftit, ftit2;
        public float speedBrake, epuFuel, oilPressure, oilPressure2;
        public float ChaffCount, FlareCount, NoseGearPos, LeftGearPos, RightGearPos, gearPos;
        public float TrimPitch, TrimRoll, TrimYaw, fwd, aft, total;
        public float magDeviationSystem, magDeviationReal;
        public float hydPressureA, hydPressureB, currentHeading, aauz, cabinAlt, latitude, longitude, RALT;
        public float headPitch, headRoll, headYaw, headX, headY, headZ;
        public float AdiIlsHorPos, AdiIlsVerPos, courseDeviation, desiredCourse, distanceToBeacon;
        public float bearingToBeacon, desiredHeading, deviationLimit, halfDeviationLimit, localizerCourse;
        public float airbaseX, airbaseY, lefPos, tefPos, vtolPos, bullseyeX, bullseyeY, turnRate;
        public float sideslip, tacanIlsFreq;
        public int AltCalReading, courseState, headingState, totalStates, totalValues;
        public int UFCTChan, AUXTChan, MainPower, navMode, altBits, cmdsMode, currentTime;
        public int bumpIntensity, instrLight, bettyBits, bingoFuel, caraAlow, floodConsole;
        public int BupUhfPreset, BupUhfFreq, radio2_preset, radio2_frequency;
        public int VersionNum, VersionNum2;
        public int[] UhfPresetFreq = new int[20];

        public uint lightBits, lightBits2, lightBits3, hsiBits, powerBits, blinkBits, miscBits;
        public uint[] ecmBits = new uint[5];
        public EcmOperStates ecmOper;

        public byte iffBackupMode1Digit1, iffBackupMode1Digit2, iffBackupMode3ADigit1, iffBackupMode3ADigit2;
        public char iffTransponderActiveCode1;
        public short iffTransponderActiveCode2, iffTransponderActiveCode3A, iffTransponderActiveCodeC, iffTransponderActiveCode4;

        public string[] DEDLines = new string[5];
        public string[] Invert = new string[5];
        public string[] PFLLines = new string[5];
        public string[] PFLInvert = new string[5];
        public string[] pilotsCallsign;
        public float[] bearing;
    }
}

/*
 * Declares the shared enumerations and answer callback used by the OBD code. They cover
 * calculation method choices, read modes, setup values, change bits, answer item kinds, ECU flag
 * bits, first-generation data offsets and connection state. Several enums store meaningful numbers
 * as their values, so casting an entry yields that number directly rather than a position.
 */
using CustomForms;
using System;
using System.IO.Ports;
using System.Timers;
using LinkSupport;

namespace OBD
{
    public enum RPMCalcMethod
    {
        Obd0,
        Obd1,
        Obd2a,
        ObdII
    }

    public enum ReadMode
    {
        All,
        Fast,
        Custom,
    }

    /// <summary>
    /// Explicit values 0, 1 and 2 keep each method's number fixed even if entries are reordered,
    /// which matters when the value is cast or stored.
    /// </summary>
    public enum ADVCalcMethod
    {
        Crank = 0,
        Distrib = 1,
        Obd1 = 2,
    }

    public enum O2CalcMethod
    {
        Oxygen, ARF
    }

    /// <summary>
    /// Values carry flow rates, e.g. (int)FuelInjFlowRate.FR240cc gives 240.
    /// </summary>
    public enum FuelInjFlowRate
    {
        FR180cc = 180,
        FR235cc = 235,
        FR240cc = 240,
        FR275cc = 270,
        FR325cc = 325,
    }

    /// <summary>
    /// Each value equals 1000 divided by the rate in its name, e.g. MF4fps: 1000 / 4 = 250, which
    /// fits a frame interval in milliseconds.
    /// </summary>
    public enum MainFormFPS
    {
        MF2fps = 500,
        MF4fps = 250,
        MF5fps = 200,
        MF10fps = 100,
    }

    /// <summary>
    /// Bits combine, e.g. NewFlags | NewErrors = 0x06; NoChange has no bit set, so it means nothing
    /// changed.
    /// </summary>
    [Flags]
    public enum ChangeStateFlag
    {
        NoChange = 0x00,
        NewAnswerData = 0x01,
        NewFlags = 0x02,
        NewErrors = 0x04,
        NewEngineState = 0x08
    }

    public enum OBDAnswerItemType : uint
    {
        UnknownAnswer,
        RPM,
        VSS,
        Flags,
        ECT,
        IAT,
        MAP,
        PA,
        TPS,
        O2,
        Bat,
        ALTF,
        ELD,
        EGR_VLS,
        ShortFT,
        LongFT,
        InjTime,
        IgnAdv,
        IgnLim,
        IACVp,
        IACVc,
        EGRDrive,
        EGRSens,
        PCS,
        Knock,
        Errors,
        ClearErrors,
        IDECU,
        FSS,
        CLV,
        O2S2,
        Flag9,
        MisF_Cyl,
        CKP_Learn,
    }

    /// <summary>
    /// Based on ulong because ClosedLoop sits above bit 32, which would not fit in a 32-bit enum.
    /// </summary>
    [Flags]
    public enum HOBDFlags : ulong
    {
        AllOff = 0x00,
        Starter = 0x000000000001,
        AirCondition = 0x000000000002,
        PASPressure = 0x000000000004,
        Brake = 0x000000000008,
        P_N = 0x00000000000010,
        VTECPressure = 0x00000000000080,
        SCS = 0x00000000000800,
        VTSControl = 0x00000000040000,
        MainRelay = 0x00000001000000,
        O2Heater = 0x00000004000000,
        CheckEngine = 0x00000020000000,
        ACClutch = 0x00000002000000,
        O2Heater2 = 0x00000040000000,
        AltC = 0x00000100000000,
        FAN = 0x00000200000000,
        IAB = 0x00000400000000,
        VTEC_E = 0x00000800000000,
        Econo = 0x00008000000000,
        MountC = 0x00080000000000,
        ClosedLoop = 0x100000000000000,
        AllOn = 0x100088F6704089F,
    }

    /// <summary>
    /// Byte-based, so every offset must stay within 0 to 255.
    /// </summary>
    public enum ValuesOffsetFirstGen : byte
    {
        RPM = 0,
        VSS = 2,
        Flag1 = 8,
        Flag2 = 9,
        Flag3 = 10,
        Flag4 = 11,
        Flag5 = 12,
        Flag6 = 13,
        Flag7 = 14,
        Flag8 = 15,
        ECT = 16,
        IAT = 17,
        MAP = 18,
        Baro = 19,
        TPS = 20,
        O2 = 21,
        Bat = 23,
        ALTF = 24,
        ELD = 25,
        EGR_VLS = 27,
        ShortFT = 32,
        LongFT = 34,
        Inj = 36,
        IgnAdv = 38,
        IgnLim = 39,
        IACVp = 40,
        IACVc = 41,
        EGRDrive = 43,
        EGRSens = 44,
        PCS = 47,
        Knock = 60,
        Errors1 = 64,
        Errors2 = 80,
        VSS2 = 97,
        RPM2 = 98,
        ECT2 = 100,
        IAT2 = 101,
        MAP2 = 102,
        PA2 = 103,
        TPS2 = 104,
        Bat2 = 105,
        Inj2 = 106,
        O22 = 108,
        ShortFT2 = 109,
        IACVp2 = 110,
        ECUID = 0x76,
        FSS = 0x9A,
        CLV = 0x9C,
        O2S2 = 0xA0,
        Flag9 = 0xAD,
        MisF_Cyl = 0xB6,
        CKP_Learn = 0xBC
    }

    /// <summary>
    /// The default value is Disconnected, since the first entry is zero.
    /// </summary>
    public enum HOBDState
    {
        Disconnected,
        Connecting,
        Connected,
    }

    public delegate void OnNewOBDAnswerDelegate(OBDCommand cmd);
}

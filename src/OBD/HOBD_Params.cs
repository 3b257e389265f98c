using XMLRoutines;

namespace OBD
{
    /// <summary>
    /// Настройки HOBD, хранимые в Settings.xml. Поля открыты: форма передаёт некоторые из них по out.
    /// </summary>
    public class HOBD_Params : XMLSettings
    {
        public int PortNumber = 1;
        public bool OBDIIEcu;
        public string CustomReqests = "";
        public ReadMode ReadMode = ReadMode.All;
        public RPMCalcMethod RMPMethod;
        public bool InverseHiLoOrder;
        public int SpeedLoadingHistory = 1;

        // raw totals of EngineState (injector open time in ms, path in km)
        public double EngineTotalInjTime;
        public double EngineTotalPathLength;
        public double CorrectionLiters = 1.0;
        public double CorrectionVSS = 1.0;
        // XmlSerializer writes only named enum values, so the default must be one of them
        public FuelInjFlowRate InjectorFlowRate = FuelInjFlowRate.FR240cc;

        public bool AutoLoadLogDataOnStartApp;
        public bool AutoConnectOnStartApp;
        public bool AutoSaveLogDataOnExit;

        public O2CalcMethod O2Method;
        public ADVCalcMethod ADVMethod;
        /// <summary>
        /// index in ComboFpsSettings: 3 is "4 fps"
        /// </summary>
        public int MFFps = 3;
        public bool ScrollChartIfSelected;
        public bool PaintCharts = true;

        public bool Save(string FName)
        {
            return SaveSettings(FName);
        }

        /// <summary>
        /// null, если файла нет или он не читается
        /// </summary>
        public static HOBD_Params Load(string FName)
        {
            return (HOBD_Params)LoadSettings(FName, typeof(HOBD_Params));
        }
    }
}

namespace OBD
{
    /// <summary>
    /// Расход топлива и пробег по показаниям оборотов, времени впрыска и скорости.
    /// Raw totals: injector open time (ms, per injector) and distance (km); the corrections
    /// multiply them only when shown.
    /// </summary>
    public class EngineState
    {
        const int CylindersCount = 4;
        /// <summary>
        /// A longer interval between readings is a gap (or a log from another session) and adds nothing.
        /// </summary>
        const int MaxIntervalMs = 3000;

        public double CorrectionLiters = 1.0;
        public double CorrectionVSS = 1.0;
        public FuelInjFlowRate InjectorFlowRate = FuelInjFlowRate.FR240cc;

        double TotalInjTime;
        double TotalPath;

        // latest readings (NaN until the first) and their times, ms
        double RPM = double.NaN;
        double InjTime = double.NaN;
        double VSS = double.NaN;
        int FuelTime;
        int VSSTime;

        static bool IsCounted(int interval)
        {
            return interval > 0 && interval <= MaxIntervalMs;
        }

        /// <summary>
        /// Adds the fuel of the interval since the previous RPM or injection reading, at the values
        /// held over it: one injection every two turns.
        /// </summary>
        void AddFuel(int time)
        {
            if (!double.IsNaN(RPM) && !double.IsNaN(InjTime) && IsCounted(time - FuelTime))
                TotalInjTime += RPM / 120000.0 * InjTime * (time - FuelTime);
            FuelTime = time;
        }

        public void SetNewRPM(int rpm, int time)
        {
            AddFuel(time);
            RPM = rpm;
        }

        public void SetNewInjTime(double ms, int time)
        {
            AddFuel(time);
            InjTime = ms;
        }

        public void SetNewVSS(int kmh, int time)
        {
            if (!double.IsNaN(VSS) && IsCounted(time - VSSTime))
                TotalPath += VSS * (time - VSSTime) / 3600000.0;
            VSS = kmh;
            VSSTime = time;
        }

        public void SetTotalValues(double injTime, double path)
        {
            TotalInjTime = injTime;
            TotalPath = path;
        }

        public void GetTotalValues(out double injTime, out double path)
        {
            injTime = TotalInjTime;
            path = TotalPath;
        }

        public void ClearTotalState()
        {
            SetTotalValues(0, 0);
        }

        public double GetTotalLiters()
        {
            return TotalInjTime / 60000.0 * (int)InjectorFlowRate * CylindersCount / 1000.0 * CorrectionLiters;
        }

        public double GetTotalLengthPath()
        {
            return TotalPath * CorrectionVSS;
        }

        /// <summary>
        /// литры в час сейчас (NaN, пока нет оборотов или времени впрыска)
        /// </summary>
        public double MomentumLitersHour
        {
            get
            {
                return RPM / 120.0 * InjTime / 1000.0 * CylindersCount * (int)InjectorFlowRate * 60.0 / 1000.0 * CorrectionLiters;
            }
        }

        /// <summary>
        /// литры на 100 км сейчас (NaN на месте или без данных)
        /// </summary>
        public double MomentumLiters100
        {
            get
            {
                double speed = VSS * CorrectionVSS;
                return speed > 0 ? MomentumLitersHour / speed * 100.0 : double.NaN;
            }
        }

        public double GetAverageLitersPer100()
        {
            double path = GetTotalLengthPath();
            return path > 0 ? GetTotalLiters() / path * 100.0 : double.NaN;
        }
    }
}

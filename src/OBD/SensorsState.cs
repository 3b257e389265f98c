namespace OBD
{
    /// <summary>
    /// Последние показания датчиков для отображения. NaN - показания не было с прошлого показа.
    /// </summary>
    public class SensorsState
    {
        public double NewBat, NewShortFT, NewLongFT, NewECT, NewIAT, NewELD, NewIACVp, NewIACVc,
            NewIngFAngle, NewInjTime, NewMAP, NewO2, NewTPS, NewTPSVolt, NewRPM, NewVss,
            NewDutyCycle, NewAltF, NewBaro, NewIgnAdv2, NewKnock;

        public SensorsState()
        {
            SetAll(double.NaN);
        }

        /// <summary>
        /// Called once every field of the tick has been shown: marks them all as read.
        /// </summary>
        public void ApplyNew()
        {
            SetAll(double.NaN);
        }

        public void ResetToZero()
        {
            SetAll(0);
        }

        void SetAll(double v)
        {
            NewBat = NewShortFT = NewLongFT = NewECT = NewIAT = NewELD = NewIACVp = NewIACVc =
                NewIngFAngle = NewInjTime = NewMAP = NewO2 = NewTPS = NewTPSVolt = NewRPM = NewVss =
                NewDutyCycle = NewAltF = NewBaro = NewIgnAdv2 = NewKnock = v;
        }
    }
}

using XMLRoutines;

namespace OBD_PCScanner
{
    /// <summary>
    /// Настройки окна: положение, размер, раскладка окон и видимость графиков
    /// </summary>
    public class AppSettings : UniversalFormSettings
    {
        public bool SeriesOxygenVisible;
        public bool SeriesRPMVisible;
        public bool SeriesECTVisible;
        public bool SeriesIATVisible;
        public bool SeriesMAPVisible;
        public bool SeriesInjTimeVisible;
        public bool SeriesShortFTVisible;
        public bool SeriesLongFTVisible;
        public bool SeriesVSSVisible;

        /// <summary>
        /// null, если файла нет или он не читается
        /// </summary>
        public static new AppSettings Load(string FName)
        {
            return (AppSettings)LoadSettings(FName, typeof(AppSettings));
        }
    }
}

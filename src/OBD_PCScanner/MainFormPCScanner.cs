/*
 * Turns raw answers from the HOBD scanner into sensor readings, charts and on-screen gauges, all
 * driven by a timer. The constructor forces a "." decimal separator and builds the program and log
 * paths. It then creates HOBD, hands it the shared log storage and makes sure the log directory
 * exists. On each tick, UpdateSeries decodes every queued answer with OBDHelper formulas into the
 * "New" fields of the shared SensorsState and appends some of them to chart series. UpdateSensors
 * then copies every non-NaN New value into gauges and labels and finishes with ApplyNew.
 * UpdateSeries runs before UpdateSensors, so values decoded in a tick are shown in that same tick.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using CustomForms;
using OBD;
using ExControls;

#endregion

namespace OBD_PCScanner
{
    public partial class MainFormPCScanner : System.Windows.Forms.Form
    {
        /// <summary>
        /// Log store shared by the form and HOBD, which receives it in the constructor. CheckDirs
        /// reports a failed directory creation through its ErrorString.
        /// </summary>
        readonly ThreadSafe.LogStorage Log = new ThreadSafe.LogStorage();

        LogEventList EventList;
        /// <summary>
        /// Created once in the constructor with the program directory. Every tick reads its Params
        /// for formula options and chart flags, and its Status for queued answers and the
        /// SensorsState.
        /// </summary>
        readonly HOBD OBD;
        Random r = new Random();

        /// <summary>
        /// Always ends with a backslash, because the constructor appends one to
        /// Application.StartupPath.
        /// </summary>
        readonly string ProgramDir;
        /// <summary>
        /// Built from ProgramDir in the constructor; CheckDirs creates this directory if it does
        /// not exist.
        /// </summary>
        readonly string LogsDir;

        /// <summary>
        /// Settings XML file placed directly in the program directory.
        /// </summary>
        readonly string AppSettingsFName;

        NotifyForm NF;
        InputForm IF;
        LampsForm FrmLamps;

        AppSettings FS;

        int LastVisualUpdateTime;

        /// <summary>
        /// Only a value above zero makes UpdateSeries move ScrollBarSeries after new data. Zero or
        /// a negative value leaves the scrollbar untouched.
        /// </summary>
        double ZoomSpan;

        /// <summary>
        /// Designer-created controls. The series, axes, scrollbar, gauges and value labels below
        /// are what UpdateSeries and UpdateSensors write to on every tick.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel LblStatus;
        private System.Windows.Forms.GroupBox GBoxConnectionSettings;
        private System.Windows.Forms.ComboBox ComboCOMPort;
        private System.Windows.Forms.Label LblComPort;
        private System.Windows.Forms.Timer MainTimer;
        private System.Windows.Forms.ToolStripMenuItem SaveToExcelItem;
        private System.Windows.Forms.ToolStripMenuItem SaveToTextItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private ExControls.OBLAVIOToolStrip toolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton ConnectBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton BtnClearStat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton BtnLoadSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton ExitBtn;
        private System.Windows.Forms.ToolStripLabel GPSLbl;
        private PostWin.tScrollGrid LogGrid;
        private PostWin.tScrollPage LogPage;
        private System.Windows.Forms.GroupBox GBoxSensors;
        private Steema.TeeChart.TChart SensorsChart;
        private Steema.TeeChart.Axis OxygenAxis;
        private Steema.TeeChart.Styles.FastLine SeriesOxygen;
        private System.Windows.Forms.ImageList BtnImageList;
        private Steema.TeeChart.Styles.FastLine SeriesRPM;
        private System.Windows.Forms.GroupBox GBoxChartsSettings;
        private System.Windows.Forms.GroupBox GBoxLogMode;
        private System.Windows.Forms.RadioButton RBtnLogCustom;
        private System.Windows.Forms.RadioButton RBtnLogFast;
        private System.Windows.Forms.RadioButton RBtnLogAllData;
        private System.Windows.Forms.TextBox TBoxOBDCustomModeText;
        private Steema.TeeChart.Axis RPMAxis;
        private System.Windows.Forms.GroupBox GBoxECUSettings;
        private System.Windows.Forms.ComboBox ComboECUSettingsRPM;
        private System.Windows.Forms.Label LblECUSettingsRPM;
        private System.Windows.Forms.ComboBox ComboECUSettingsO2;
        private System.Windows.Forms.Label LblECUSettingsO2;
        private InstrumentationControls.AdvancedLevel SensorECT;
        private InstrumentationControls.AdvancedLevel SensorIAT;
        private InstrumentationControls.MultimediaButton IndicatorVTEC;
        private InstrumentationControls.MultimediaButton IndicatorAirCondition;
        private InstrumentationControls.MultimediaButton IndicatorStarter;
        private InstrumentationControls.MultimediaButton IndicatorPASPressure;
        private InstrumentationControls.MultimediaButton IndicatorVtecPressure;
        private InstrumentationControls.MultimediaButton IndicatorBrake;
        private InstrumentationControls.MultimediaButton IndicatorO2Heater;
        private InstrumentationControls.MultimediaButton IndicatorMainRelay;
        private InstrumentationControls.MultimediaButton IndicatorCEL;
        private InstrumentationControls.MultimediaButton IndicatorEngine;
        private InstrumentationControls.MultimediaButton IndicatorEVTEC;
        private InstrumentationControls.MultimediaButton IndicatorEcono;
        private InstrumentationControls.MultimediaButton IndicatorSCS;
        private System.Windows.Forms.ToolTip toolTip;
        private InstrumentationControls.MultimediaButton IndicatorFAN;
        private InstrumentationControls.MultimediaButton IndicatorACClutch;
        private System.Windows.Forms.Button BtnClearErrors;
        private System.Windows.Forms.Button BtnReadErrors;
        private ExControls.OBLAVIOListView LVErrorCodes;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private InstrumentationControls.AdvancedLevel SensorMAP;
        private System.Windows.Forms.Label LblSensorECT;
        private System.Windows.Forms.Label LblSensorMapValue;
        private System.Windows.Forms.Label LblSensorMap;
        private System.Windows.Forms.Label LblSensorIATValue;
        private System.Windows.Forms.Label LblSensorIAT;
        private System.Windows.Forms.Label LblSensorECTValue;
        private System.Windows.Forms.Label LblIngForward;
        private System.Windows.Forms.Label LblBATValue;
        private System.Windows.Forms.Label LblBAT;
        private System.Windows.Forms.Label LblInjTimeValue;
        private System.Windows.Forms.Label LblInjTime;
        private System.Windows.Forms.Label LblShortFT;
        private System.Windows.Forms.Label LblO2Value;
        private System.Windows.Forms.Label LblO2;
        private System.Windows.Forms.Label LblLongFT;
        private TD.SandDock.SandDockManager DockManager;
        private TD.SandDock.DockableWindow WindowLog;
        private TD.SandDock.DockableWindow WindowSettings;
        private TD.SandDock.DockableWindow WindowSeries;
        private TD.SandDock.DockableWindow WindowErrors;
        private TD.SandDock.DockableWindow WindowSensors;
        private TD.SandDock.DockableWindow WindowSpeedTest;
        private TD.SandDock.DocumentContainer MainFormDocContainer;
        private System.Windows.Forms.HScrollBar ScrollBarSeries;
        private System.Windows.Forms.CheckBox ChBoxScrollIfZoomed;
        private System.Windows.Forms.Label LblDutyCycleValue;
        private System.Windows.Forms.Label LblDutyCycle;
        private Steema.TeeChart.Styles.FastLine SeriesECT;
        private Steema.TeeChart.Styles.FastLine SeriesIAT;
        private Steema.TeeChart.Axis TemperatureAxis;
        private System.Windows.Forms.Label LblTPSValue;
        private System.Windows.Forms.Label LblTPS;
        private Steema.TeeChart.Axis AbsPressureAxis;
        private Steema.TeeChart.Axis InjTimeAxis;
        private Steema.TeeChart.Axis LongFT_CTAxis;
        private Steema.TeeChart.Styles.FastLine SeriesMAP;
        private Steema.TeeChart.Styles.FastLine SeriesInjTime;
        private Steema.TeeChart.Styles.FastLine SeriesShortFT;
        private Steema.TeeChart.Styles.FastLine SeriesLongFT;
        private System.Windows.Forms.CheckBox ChBoxECUSettingsHILOBytesOrder;
        private System.Windows.Forms.TrackBar TrackBarReadHistorySpeed;
        private System.Windows.Forms.Label LblReadHistorySpeedMax;
        private System.Windows.Forms.Label LblReadHistorySpeedMin;
        private System.Windows.Forms.ToolStripStatusLabel LblLoadHistory;
        private System.Windows.Forms.ToolStripProgressBar StripProgressBarLoadHistory;
        private System.Windows.Forms.Button BtnFileOperationCancel;
        private System.Windows.Forms.GroupBox GBoxFileOperations;
        private System.Windows.Forms.CheckBox ChBoxAutoLoadOnStart;
        private System.Windows.Forms.CheckBox ChBoxAutoSaveOnExit;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSaveLog;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLoadLog;
        private System.Windows.Forms.ToolStripLabel LblAbout;
        private InstrumentationControls.LevelBar SensorTPS;
        private InstrumentationControls.CircularGauge SensorVSS;
        private InstrumentationControls.CircularGauge SensorRPM;
        private InstrumentationControls.Odometer SensorOdometr;
        private InstrumentationControls.Meter SensorShortFT;
        private InstrumentationControls.Meter SensorLongFT;
        private InstrumentationControls.Meter SensorIngForward;
        private System.Windows.Forms.Label LblESLitersPer100Momentum;
        private System.Windows.Forms.Label LblESLitersPerHour;
        private System.Windows.Forms.Button BtnESCorrCoeffEdit;
        private System.Windows.Forms.GroupBox GroupPathFuelSettings;
        private System.Windows.Forms.ComboBox ComboInjFlowRate;
        private System.Windows.Forms.Label LblInjFlowRate;
        private System.Windows.Forms.Label LblESLitersPer100Average;
        private System.Windows.Forms.Label LblESLitersTotal;
        private System.Windows.Forms.Label LblESCorrVSSPercent;
        private System.Windows.Forms.Label LblESCorrInjPercent;
        private InstrumentationControls.MultimediaButton BtnClearEngineState;
        private System.Windows.Forms.ToolStripStatusLabel BtnFileOperationPlay;
        private System.Windows.Forms.ToolStripStatusLabel BtnFileOperationStop;
        private System.Windows.Forms.ToolStripStatusLabel BtnFileOperationPause;
        private System.Windows.Forms.CheckBox ChBoxPaintCharts;
        private System.Windows.Forms.GroupBox GBoxAdditionalSettings;
        private System.Windows.Forms.CheckBox ChBoxLampsFormVisible;
        private Steema.TeeChart.Axis VSSAxis;
        private Steema.TeeChart.Styles.FastLine SeriesVSS;
        private Steema.TeeChart.Tools.ColorLine ColorLineCursor;
        private System.Windows.Forms.Label O21;
        private InstrumentationControls.MultimediaButton IndicatorCL;
        private InstrumentationControls.MultimediaButton IndicatorALTC;
        private System.Windows.Forms.ComboBox ComboECUSettingsADV;
        private System.Windows.Forms.Label LblECUSettingsADV;
        private System.Windows.Forms.CheckBox ChBoxAutoConnOnStart;
        private System.Windows.Forms.Label LblFpsSettings;
        private System.Windows.Forms.ComboBox ComboFpsSettings;
        private TD.SandDock.DockableWindow WindowDataTabe;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private PostWin.FastGrid FGridDataView;
        private InstrumentationControls.LevelBar O2levelBar;
        private System.Windows.Forms.Label LblO2Gauge;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LblELD;
        private System.Windows.Forms.Label LblELDValue;
        private System.Windows.Forms.Label LblKxx;
        private System.Windows.Forms.Label LblIACVpValue;
        private System.Windows.Forms.Label LblIACVcValue;

        public MainFormPCScanner()
        {            
            // разделитель целой и дробной части
            System.Globalization.CultureInfo ci = new  System.Globalization.CultureInfo(
                System.Windows.Forms.Application.CurrentCulture.Name);
            // A copy of the current culture is changed and made the application culture. Every
            // ToString("0.0") or "0.##" in UpdateSensors therefore prints a dot, whatever the
            // system locale uses.
            ci.NumberFormat.NumberDecimalSeparator = ".";
            System.Windows.Forms.Application.CurrentCulture = ci;

            // StartupPath has no trailing separator, so one is added before file and folder names
            // are appended.
            ProgramDir = Application.StartupPath + "\\";
            AppSettingsFName = ProgramDir + "AppSettings.xml";

            LogsDir = ProgramDir + "\\LogStorage\\";

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // назначим картинки
            toolStrip.ImageList = BtnImageList;
            // The tool strip and the status bar draw their button images from the same image list.
            StatusBar.ImageList = BtnImageList;

            // задаем цвета графиков            
            this.SeriesOxygen.Color = Color.Blue;
            // UpdateSeries adds oxygen and RPM points with literal Color.Blue and Color.Lime,
            // while the other series reuse their own Color. Changing only the first two colors
            // here would not recolor their new points.
            this.SeriesRPM.Color = Color.Lime;
            this.SeriesECT.Color = Color.FromArgb(192,192,255);
            this.SeriesIAT.Color = Color.FromArgb(192,255,255);
            this.SeriesMAP.Color = Color.Yellow;
            this.SeriesVSS.Color = Color.Red;            
            this.SeriesInjTime.Color = Color.LightGreen;
            this.SeriesShortFT.Color = Color.Magenta;
            this.SeriesLongFT.Color = Color.LightPink;

            // Only the oxygen, RPM, ECT and IAT series get IgnoreNulls; the other series keep the
            // chart's default.
            SeriesOxygen.IgnoreNulls = true;
            SeriesRPM.IgnoreNulls = true;
            SeriesECT.IgnoreNulls = true;
            SeriesIAT.IgnoreNulls = true;

            /////////////////////////////
            // инициализация
            OBD = new HOBD(ProgramDir);
            // HOBD writes its messages into the same store the form uses, so both sources end up
            // in one log.
            OBD.Log = Log;

            // Runs after LogsDir has been set, because it tests and creates that path.
            CheckDirs();
        }

        void CheckDirs()
        {
            // Any exception from the existence check or the creation is caught. It only leaves a
            // message in the log, so startup continues even when the directory cannot be made.
            try
            {
                // если нет каталога сохранения данных, то создадим его
                if (!Directory.Exists(LogsDir))
                    Directory.CreateDirectory(LogsDir);
            }
            catch
            {
                Log.ErrorString = "Ошибка создания каталога сохранения данных";
                return;
            }
        }

        /// <summary>
        /// Order matters. UpdateSeries fills the SensorsState from queued answers before
        /// UpdateSensors reads it and calls ApplyNew, so each decoded value reaches the screen on
        /// the same tick.
        /// </summary>
        void timer_Tick(object sender, System.EventArgs e)
        {
            UpdateButtons();
            CheckLog();
            UpdateSeries();
            UpdateFlags();
            UpdateErrorCodes();
            UpdateSensors();
            UpdateEngineState();
        }

        // последняя точка должна быть прозрачна, тогда нет разрывов на графике
        // NAN или NO_DATE не всегда помогают делать разрыв
        void AddValueToSeries(Steema.TeeChart.Styles.Series s, double xx, double yy, Color c)
        {
            // Does nothing when the series is null or when chart painting is switched off in the
            // OBD parameters. In that case the value still reaches the SensorsState through the
            // caller.
            if (s != null && this.OBD.Params.PaintCharts)
            {
                // проверим, не слишком ли далеко нарисована предыдущая линия, если да, то сделать разрыв
                if (s.XValues.Count > 0 &&
                    Math.Abs(xx - s.XValues[s.XValues.Count-1]) >= 3000)
                        s.Add(xx, yy, Color.Transparent);

                // A gap is made by first adding a transparent point at the new position. For
                // example, with a last x of 1000 and a new x of 5000 the difference is 4000, which
                // is at least 3000. A transparent point at (5000, yy) goes in first, then the
                // colored one, so the long connecting segment is invisible.
                s.Add(xx, yy, c);
            }
        }

        void UpdateSeries()
        {
            // No work without a scanner object or with an empty answer queue. Both early returns
            // leave the chart and the SensorsState unchanged.
            if (this.OBD == null)
                return;
            
            if (OBD.Status.CountStatItems == 0)
                return;

            // update OBD.Sensors sate container
            bool SuccClear = false;
            // The same SensorsState instance is read by UpdateSensors; here only its New fields
            // are written.
            SensorsState ss = OBD.Status.SensState;
            if (OBD.Status.CountStatItems > 0)
            {
                // Items are handled in array order. When several answers of one type are queued,
                // each overwrites the New field, so the last one is displayed, while every one of
                // them is added to its chart.
                OBDAnswerItem[] ai = OBD.Status.GetAllStatItems();

                for (int j = 0; j < ai.Length; j++)
                {
                    // Each item has its own try block. An exception while decoding or charting one
                    // answer is swallowed and the loop continues with the next item.
                    try
                    {
                        OBDAnswerItem it = ai[j];
                        
                        // Null entries are skipped before SuccClear is set, so a queue holding
                        // only nulls does not trigger the chart scroll.
                        if (it == null) continue;
                        // Set for any non-null item, including unknown answers and types that are
                        // never charted. Scrolling is then attempted whenever at least one real
                        // item was seen.
                        SuccClear = true;

                        // Answer time is the x coordinate for every series. The 3000 gap threshold
                        // in AddValueToSeries is measured in these same units.
                        double timeX = it.AnsTime;

                        // update sensors state & series
                        double v = 0;
                        // Every case ends with continue. An answer type with no case here falls
                        // through the switch with no effect.
                        switch (it.AnsType)
                        {
                            case OBDAnswerItemType.UnknownAnswer:
                                continue;                            

                            case OBDAnswerItemType.O2:
                                // вычислим реальное значение напряжения, чтобы подсчитать лямбда
                                if (this.OBD.Params.O2Method == O2CalcMethod.Oxygen)
                                    v = OBDHelper.FormulaO2StockLambda((byte)it.Value);
                                else 
                                {
                                    // Any O2 method other than Oxygen is decoded with the LAF
                                    // formula. The oxygen axis is then switched to an automatic
                                    // maximum so larger readings are not clipped.
                                    v = OBDHelper.FormulaLAFSensor((byte)it.Value);
                                    // показывать значения вне зависимости от заданных пределов
                                    if (!this.OxygenAxis.AutomaticMaximum)
                                        this.OxygenAxis.AutomaticMaximum = true;
                                }
                                ss.NewO2 = v;
                                AddValueToSeries(SeriesOxygen, timeX, v, Color.Blue);
                                continue;

                            case OBDAnswerItemType.RPM:
                                // RPM is decoded from the full Value, not a single byte, together
                                // with the RPM method and the byte order flag taken from the
                                // parameters.
                                v = OBDHelper.FormulaRPM(it.Value, this.OBD.Params.RMPMethod, this.OBD.Params.InverseHiLoOrder);
                                ss.NewRPM = v;
                                // Duty cycle needs both RPM and injection time. It is recomputed
                                // here and again in the InjTime case, so whichever of the pair
                                // arrives second uses the latest partner value.
                                if (!Double.IsNaN(ss.NewInjTime))
                                    ss.NewDutyCycle = OBDHelper.FormulaDutyCycle(ss.NewRPM, ss.NewInjTime);

                                AddValueToSeries(SeriesRPM, timeX, v, Color.Lime);
                                continue;

                            case OBDAnswerItemType.ECT:
                                // ECT and IAT share one temperature formula on the low byte.
                                v = OBDHelper.FormulaTempInCelsius((byte)it.Value);
                                ss.NewECT = v;
                                AddValueToSeries(SeriesECT, timeX, v, SeriesECT.Color);
                                continue;

                            case OBDAnswerItemType.IAT:
                                v = OBDHelper.FormulaTempInCelsius((byte)it.Value);
                                ss.NewIAT = v;
                                AddValueToSeries(SeriesIAT, timeX, v, SeriesIAT.Color);
                                continue;

                            case OBDAnswerItemType.Bat:
                                // Battery, alternator and ELD values are only stored for the
                                // labels; they have no chart series.
                                v = OBDHelper.FormulaBAT((byte)it.Value);
                                ss.NewBat = v;
                                continue;

                            case OBDAnswerItemType.ALTF:
                                v = OBDHelper.FormulaAltFInPerc((byte)it.Value);
                                ss.NewAltF = v;
                                continue;

                            case OBDAnswerItemType.ELD:
                                v = OBDHelper.FormulaELDInAmps((byte)it.Value);
                                ss.NewELD = v;
                                continue;

                            case OBDAnswerItemType.EGR_VLS:
                                v = OBDHelper.FormulaEGRLiftV((byte)it.Value);
                                continue;

                            case OBDAnswerItemType.ShortFT:
                                // Short and long fuel trims use the same correction formula. Each
                                // goes to its own series and its own state field.
                                v = OBDHelper.Formula_CT_LT_Correction((byte)it.Value);
                                AddValueToSeries(SeriesShortFT, timeX, v, SeriesShortFT.Color);
                                ss.NewShortFT = v;
                                continue;

                            case OBDAnswerItemType.LongFT:
                                v = OBDHelper.Formula_CT_LT_Correction((byte)it.Value);
                                AddValueToSeries(SeriesLongFT, timeX, v, SeriesLongFT.Color);
                                ss.NewLongFT = v;
                                continue;

                            case OBDAnswerItemType.IACVp:
                                // Stored for the combined IACV label that UpdateSensors builds.
                                v = OBDHelper.FormulaIACVp((byte)it.Value);                                
                                ss.NewIACVp = v;
                                continue;

                            case OBDAnswerItemType.IACVc:
                                v = OBDHelper.FormulaIACVc((byte)it.Value);
                                ss.NewIACVc = v;
                                continue;

                            case OBDAnswerItemType.EGRDrive:
                                v = it.Value;
                                continue;

                            case OBDAnswerItemType.EGRSens:
                                v = it.Value;
                                continue;

                            case OBDAnswerItemType.PCS:
                                v = OBDHelper.FormulaEvapPcs((byte)it.Value);
                                continue;

                            case OBDAnswerItemType.InjTime:
                                // Like RPM, injection time uses the full Value and the byte order
                                // flag. It is charted and also feeds the duty cycle.
                                v = OBDHelper.FormulaInjTimeCalc(it.Value, this.OBD.Params.InverseHiLoOrder);
                                AddValueToSeries(SeriesInjTime, timeX, v, SeriesInjTime.Color);
                                ss.NewInjTime = v;
                                if (!Double.IsNaN(ss.NewRPM))
                                    ss.NewDutyCycle = OBDHelper.FormulaDutyCycle(ss.NewRPM, ss.NewInjTime);
                                continue;

                            case OBDAnswerItemType.IgnAdv:
                                // The ignition advance formula depends on the ADV method chosen in
                                // the parameters; the result goes to NewIngFAngle.
                                v = OBDHelper.FormulaIgnAdv((byte)it.Value, OBD.Params.ADVMethod);
                                ss.NewIngFAngle = v;
                                continue;

                            case OBDAnswerItemType.IgnLim:
                                // Stored as the raw value, with no formula applied.
                                v = it.Value;
                                ss.NewIgnAdv2 = v;
                                continue;

                            case OBDAnswerItemType.Knock:
                                v = OBDHelper.FormulaKnockSens((byte)it.Value);
                                ss.NewKnock = v;
                                continue;

                            case OBDAnswerItemType.MAP:
                                // Charted and stored in kPa, matching the " kPa" suffix added by
                                // UpdateSensors.
                                v = OBDHelper.FormulaMAPInkPA((byte)it.Value);
                                AddValueToSeries(SeriesMAP, timeX, v, SeriesMAP.Color);
                                ss.NewMAP = v;
                                continue;

                            case OBDAnswerItemType.PA:
                                // Stored only, with no chart series.
                                v = OBDHelper.FormulaBaroInkPA((byte)it.Value);
                                ss.NewBaro = v;
                                continue;

                            case OBDAnswerItemType.TPS:
                                // The same byte yields both a percentage and a voltage, and both
                                // are shown together in the TPS label.
                                v = OBDHelper.FormulaTPSP((byte)it.Value);
                                ss.NewTPS = v;
                                ss.NewTPSVolt = OBDHelper.FormulaTPSV((byte)it.Value);
                                continue;

                            case OBDAnswerItemType.VSS:
                                // Speed is charted and stored as the raw value, with no
                                // conversion.
                                v = it.Value;
                                AddValueToSeries(SeriesVSS, timeX, v, SeriesVSS.Color);
                                ss.NewVss = v;
                                continue;

                        }//end switch
                    }
                    catch
                    {

                    }
                }//end for j

                // если чтото попало в график, то попробовать прокрутить его
                if (SuccClear)
                {
                    // Setting a ScrollBar Value outside its Minimum..Maximum range throws. Any
                    // such exception here is swallowed and the scrollbar keeps its previous
                    // position.
                    try
                    {
                        if (ZoomSpan > 0)
                        {           
                            // Example: with a chart x maximum of 100000 and a ZoomSpan of 10000,
                            // Maximum becomes 100000. With auto-scroll enabled, Value becomes
                            // 100000 − 8000 = 92000, keeping the newest data inside the view.
                            this.ScrollBarSeries.Maximum = (int)this.SensorsChart.Axes.Bottom.MaxXValue;
                            if (this.OBD.Params.ScrollChartIfSelected)
                                this.ScrollBarSeries.Value = (int)(this.ScrollBarSeries.Maximum - ZoomSpan * 0.8);
                        }
                    }
                    catch
                    {
                    }
                }//end if SuccClear
            }//end if CountStatItems
        }//end function UpdateSeries

        void UpdateSensors()
        {
            if (this.OBD == null)
                return;

            // update UI
            string s;

            // Same state object that UpdateSeries just filled. Each block below skips a field
            // whose value is NaN.
            SensorsState ss = OBD.Status.SensState;

            ////////////////////
            // Battery
            if (!Double.IsNaN(ss.NewBat))
            {
                // переключим низковольтный индикатор
                Color c = Color.LimeGreen;
                // Boundary values fall into green. A reading of exactly 12.0 is neither below nor
                // above 12, so it stays LimeGreen. Readings from 13.5 up to 14.8 inclusive are
                // also green.
                if (ss.NewBat < 12) c = Color.Red;
                else if (ss.NewBat > 12 && ss.NewBat < 13.5) c = Color.Yellow;
                else if (ss.NewBat > 14.8) c = Color.Red;
                // Colors and texts are assigned only when they differ, so controls whose value did
                // not change are not reassigned on each tick. The same pattern repeats below.
                if (LblBATValue.ForeColor != c)LblBATValue.ForeColor = c;
                // under 12v - red
                // up 12v but less 13.5 - warning - yellow
                // 13.5- 14.8 - LimeGreen
                // up 14.8 - red

                s = ss.NewBat.ToString("0.0");
                if (LblBATValue.Text != s)
                    LblBATValue.Text = s;
            }

            ////////////////////
            // ShortFT
            if (!Double.IsNaN(ss.NewShortFT))
            {
                // The meter takes the value truncated toward zero, while the text keeps one
                // decimal. For example, -3.7 gives Value -3 and Text "-3.7".
                s = ss.NewShortFT.ToString("0.0");
                if (SensorShortFT.Value != (int)ss.NewShortFT)
                    SensorShortFT.Value = (int)ss.NewShortFT;
                if (SensorShortFT.Text != s)
                    SensorShortFT.Text = s;
            }

            ////////////////////
            // LongFT
            if (!Double.IsNaN(ss.NewLongFT))
            {
                s = ss.NewLongFT.ToString("0.0");
                if (SensorLongFT.Value != (int)ss.NewLongFT)
                    SensorLongFT.Value = (int)ss.NewLongFT;
                if (SensorLongFT.Text != s)
                    SensorLongFT.Text = s;
            }

            ////////////////////
            // ECT
            if (!Double.IsNaN(ss.NewECT))
            {
                // The level control gets the whole-degree value, while the label shows one
                // decimal.
                if (SensorECT.Value != (int)ss.NewECT)
                    SensorECT.Value = (int)ss.NewECT;
                s = ss.NewECT.ToString("0.0");
                if (LblSensorECTValue.Text != s)
                    LblSensorECTValue.Text = s;
            }

            ////////////////////
            // IAT
            if (!Double.IsNaN(ss.NewIAT))
            {
                if (SensorIAT.Value != (int)ss.NewIAT)
                    SensorIAT.Value = (int)ss.NewIAT;
                s = ss.NewIAT.ToString("0.0");
                if (LblSensorIATValue.Text != s)
                    LblSensorIATValue.Text = s;
            }

            ////////////////////
            // ELD
            if (!Double.IsNaN(ss.NewELD))
            {
                // ELD
                s = ss.NewELD.ToString("0.0");
                // Load above 60 turns the label red; any other value, including exactly 60, is
                // LimeGreen.
                if (LblELDValue.Text != s)
                    LblELDValue.Text = s;
                
                // изменим цвет по-умолчанию - зеленый
                Color c = Color.LimeGreen;
                // переключим цвет и на более красный, если нагрузка большая
                if (ss.NewELD > 60)
                    c = Color.Red;
                if (LblELDValue.ForeColor != c)
                    LblELDValue.ForeColor = c;
            }

            if (!Double.IsNaN(ss.NewIACVp))
            {
                // IACVp + IACVc
                // percent, mA
                s = ss.NewIACVp.ToString("0") + "%, " + (Double.IsNaN(ss.NewIACVc) ? LblIACVcValue.Text : ss.NewIACVc.ToString("0")) + "mA";
                if (LblIACVpValue.Text != s)
                    LblIACVpValue.Text = s;
            }

            if (!Double.IsNaN(ss.NewIACVc))
            {
                // IACVc
                // mA
                s = ss.NewIACVc.ToString("0");
                if (LblIACVcValue.Text != s)
                    LblIACVcValue.Text = s;
            }

            ////////////////////
            // IgnAdv
            if (!Double.IsNaN(ss.NewIngFAngle))
            {
                // The meter gets the truncated angle and the text keeps one decimal plus a degree
                // sign.
                s = ss.NewIngFAngle.ToString("0.0") + "°";
                if (this.SensorIngForward.Value != ss.NewIngFAngle)
                    this.SensorIngForward.Value = (int)ss.NewIngFAngle;
                if (this.SensorIngForward.Text != s)
                    this.SensorIngForward.Text = s;
            }
            if (!Double.IsNaN(ss.NewInjTime))
            {
                // The "0.#" format drops a trailing zero, so 2.75 shows "2.8" and 3.0 shows "3".
                s = ss.NewInjTime.ToString("0.#");
                if (this.LblInjTimeValue.Text != s)
                    this.LblInjTimeValue.Text = s;
            }

            ////////////////////
            // MAP
            if (!Double.IsNaN(ss.NewMAP))
            {
                // MAP
                if (this.SensorMAP.Value != (int)ss.NewMAP)
                    this.SensorMAP.Value = (int)ss.NewMAP;
                // The level control gets the truncated pressure, and the label shows the rounded
                // value with a kPa suffix.
                s = ss.NewMAP.ToString("0") + " kPa";
                if (LblSensorMapValue.Text != s)
                    LblSensorMapValue.Text = s;
            }


            ////////////////////
            // O2
            if (!Double.IsNaN(ss.NewO2))
            {
                // Readings above 1 set the bar to 0. Otherwise the bar shows the value scaled by
                // 100, so 0.45 gives 45.
                if (ss.NewO2 > 1)
                    this.O2levelBar.Value = 0;
                else
                    this.O2levelBar.Value = (int)(ss.NewO2 * 100);
                // O2
                s = ss.NewO2.ToString("0.##");
                if (LblO2Value.Text != s)
                    LblO2Value.Text = s;
            }

            ////////////////////
            // TPS
            if (!Double.IsNaN(ss.NewTPS))
            {
                // Non-positive throttle sets the bar to 0, while the text still shows the value.
                // For example, -1.2 gives bar 0 and text "-1%, ...v".
                s = ss.NewTPS.ToString("0") + "%, " + ss.NewTPSVolt.ToString("0.##") + "v";
                if (this.SensorTPS.Value != (int)ss.NewTPS)
                { 
                    if (ss.NewTPS > 0)
                        this.SensorTPS.Value = (int)ss.NewTPS;
                    else
                        this.SensorTPS.Value = 0;
                }
                if (this.LblTPSValue.Text != s)
                    this.LblTPSValue.Text = s;
            }

            ////////////////////
            // RPM
            if (!Double.IsNaN(ss.NewRPM))
            {
                // The cast applies before the division, so this is integer division. 3456.7
                // becomes 3456 and then gauge value 34, while the footer text shows the rounded
                // "3457".
                if (this.SensorRPM.Value != (int)ss.NewRPM / 100)
                    this.SensorRPM.Value = (int)ss.NewRPM / 100;
                s = ss.NewRPM.ToString("0");
                if (this.SensorRPM.TextFooter != s)
                    this.SensorRPM.TextFooter = s;
            }

            ////////////////////
            // VSS
            if (!Double.IsNaN(ss.NewVss))
            {
                // VSS
                if (this.SensorVSS.Value != ss.NewVss)
                    this.SensorVSS.Value = (int)ss.NewVss;
                // The gauge gets the truncated speed and the footer the rounded one.
                s = ss.NewVss.ToString("0");
                if (this.SensorVSS.TextFooter != s)
                    this.SensorVSS.TextFooter = s;
            }



            if (!Double.IsNaN(ss.NewDutyCycle))
            {
                // Duty cycle above 80 turns the label red; any other value, including exactly 80,
                // stays LimeGreen.
                s = ss.NewDutyCycle.ToString("0.0");
                if (this.LblDutyCycleValue.Text != s)
                    this.LblDutyCycleValue.Text = s;

                // изменим цвет по-умолчанию - зеленый
                Color c = Color.LimeGreen;
                // переключим цвет и на более красный, если DC большой
                if (ss.NewDutyCycle > 80)
                    c = Color.Red;
                if (this.LblDutyCycleValue.ForeColor != c)
                    this.LblDutyCycleValue.ForeColor = c;
            }
            // Last step, after every New field has been read for display. It runs on every tick
            // once OBD exists, even when UpdateSeries returned early because no answers were
            // queued.
            ss.ApplyNew();
        }

    }//end class MainFormPCScanner
}

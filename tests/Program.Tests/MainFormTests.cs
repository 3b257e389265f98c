using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using InstrumentationControls;
using OBD;
using OBD_PCScanner;
using PostWin;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using TD.SandDock;
using Tests;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The main window's jobs through its own controls and handlers, with a recorded exchange
    /// replayed the way the program loads a .log file.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        // The form keeps its files at Application.StartupPath + "\\...": here the test host's folder
        // (the SDK's TestHostNetFramework); under Mono the backslash is part of the name, so they
        // land in the folder above it as "TestHostNetFramework\Settings.xml" and so on.
        static readonly string Dir = Application.StartupPath + "\\";
        readonly string log = Path.Combine(Path.GetTempPath(), "replay" + Guid.NewGuid().ToString("N") + ".log");

        public void Dispose()
        {
            File.Delete(log);
            foreach (string f in new[] { "Settings.xml", "AppSettings.xml", "LogStorage\\AutoSavedHistory.log" })
                File.Delete(Dir + f);
            if (Directory.Exists(Dir + "\\LogStorage\\"))
                Directory.Delete(Dir + "\\LogStorage\\");
        }

        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, All).GetValue(o);
        static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, All).Invoke(o, args);
        static void Tick(Form f) => Call(f, "timer_Tick", null, EventArgs.Empty);
        static void Mouse(Control c, string what, int x, int y) => Call(c, "OnMouse" + what, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        static void Until(Func<bool> done)
        {
            for (int i = 0; i < 1000 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        static void WithForm(bool fresh, Action<MainFormPCScanner> test)
        {
            if (fresh)
            {
                File.Delete(Dir + "Settings.xml");
                File.Delete(Dir + "AppSettings.xml");
            }
            MainFormPCScanner f = new MainFormPCScanner();
            try
            {
                f.Show();
                Application.DoEvents();
                test(f);
            }
            finally
            {
                f.Dispose();
            }
        }

        static HOBD Obd(Form f) => Get<HOBD>(f, "OBD");

        /// <summary>
        /// Every 250 ms blocks 0x00, 0x10, 0x20 and 0x60 (second copies equal the first): 3000 rpm
        /// (Obd0 616), speed 20 + step, ECT 90.0, battery 13.2, injection 4 ms; Brake, MainRelay, CEL.
        /// </summary>
        void WriteLog()
        {
            var lines = new List<string>();
            for (int i = 0; i < 20; i++)
            {
                byte v = (byte)(20 + i);
                byte[][] blocks = {
                    new byte[] { 0x68, 0x02, v, 0, 0, 0, 0, 0, 0x08, 0, 0, 0x21, 0, 0, 0, 0 },
                    new byte[] { 0x1F, 134, 50, 148, 64, 23, 0, 138, 128, 100, 0, 0, 0, 0, 0, 0 },
                    new byte[] { 128, 0, 136, 0, 0xE8, 0x03, 148, 0, 51, 64, 0, 0, 0, 0, 0, 0 },
                    new byte[] { 0, v, 0x68, 0x02, 0x1F, 134, 50, 148, 64, 138, 0, 0, 23, 128, 51, 0 } };
                for (int b = 0; b < 4; b++)
                    lines.Add(new OBDCommand
                    {
                        ReceiveAnswerTime = 1000 + 250 * i,
                        SendBytes = OBDHelper.GetSendBytesFor20H(new byte[] { 0x00, 0x10, 0x20, 0x60 }[b], 16),
                        ReceivedDataBytes = blocks[b]
                    }.ToLine());
            }
            File.WriteAllLines(log, lines);
        }

        // as MenuItemSaveLoadLog_Click does once its dialog gives the file, at the fastest speed
        void Replay(MainFormPCScanner f, bool wait = true)
        {
            WriteLog();
            Get<TrackBar>(f, "TrackBarReadHistorySpeed").Value = 11;
            Call(f, "ClearHistory");
            Obd(f).LoadHistory(log);
            if (wait)
            {
                Until(() => !Obd(f).Status.FileOperationActive);
                Tick(f);
            }
        }

        [Fact]
        public void StartsWithDefaultsAndKeepsSettingsBetweenRuns()
        {
            UiThread.Run(() =>
            {
                WithForm(true, f =>
                {
                    Tick(f);
                    Assert.True(Directory.Exists(Get<string>(f, "LogsDir")));
                    Assert.Equal("COM1", Get<ComboBox>(f, "ComboCOMPort").Text);
                    Assert.Equal("4 fps", Get<ComboBox>(f, "ComboFpsSettings").Text);
                    Assert.True(Get<CheckBox>(f, "ChBoxPaintCharts").Checked);
                    Assert.True(Get<RadioButton>(f, "RBtnLogAllData").Checked);
                    DocumentContainer docs = Get<DocumentContainer>(f, "MainFormDocContainer");
                    Assert.Equal(new[] { "Приборы", "Графики", "Настройки", "Лог событий", "Ошибки самодиагностики", "Разгон", "Таблица" },
                        docs.Documents.Controls.Select(c => c.Text));
                    Assert.Same(Get<DockableWindow>(f, "WindowSensors"), docs.Documents.SelectedControl);

                    Get<ComboBox>(f, "ComboCOMPort").Text = "COM7";
                    Get<ComboBox>(f, "ComboFpsSettings").SelectedIndex = 1;
                    Assert.Equal(100, Get<System.Windows.Forms.Timer>(f, "MainTimer").Interval);
                    Get<RadioButton>(f, "RBtnLogCustom").Checked = true;
                    TextBox words = Get<TextBox>(f, "TBoxOBDCustomModeText");
                    words.Text = "1020 0A0";
                    Assert.Equal(Color.Red, words.ForeColor);
                    words.Text = "1020 0A0B";
                    Assert.Equal(Color.Green, words.ForeColor);
                    Get<FastLine>(f, "SeriesMAP").Visible = false;
                    Get<CheckBox>(f, "ChBoxAutoSaveOnExit").Checked = true;
                    Rectangle tab = docs.TabBounds(3);
                    Mouse(docs, "Down", tab.X + 4, tab.Y + 4);
                    f.Size = new Size(900, 650);

                    Get<ToolStripButton>(f, "ExitBtn").PerformClick();
                    Assert.True(f.IsDisposed);
                    Assert.True(File.Exists(Dir + "Settings.xml"));
                    Assert.True(File.Exists(Dir + "AppSettings.xml"));
                    Assert.True(File.Exists(Dir + "LogStorage\\AutoSavedHistory.log"));
                });
                WithForm(false, f =>
                {
                    Assert.Equal("COM7", Get<ComboBox>(f, "ComboCOMPort").Text);
                    Assert.Equal("10 fps", Get<ComboBox>(f, "ComboFpsSettings").Text);
                    Tick(f);
                    Assert.True(Get<RadioButton>(f, "RBtnLogCustom").Checked);
                    Assert.Equal("1020 0A0B", Get<TextBox>(f, "TBoxOBDCustomModeText").Text);
                    Assert.False(Get<FastLine>(f, "SeriesMAP").Visible);
                    Assert.False(Get<Axis>(f, "AbsPressureAxis").Visible);
                    Assert.True(Get<CheckBox>(f, "ChBoxAutoSaveOnExit").Checked);
                    Assert.Same(Get<DockableWindow>(f, "WindowLog"), Get<DocumentContainer>(f, "MainFormDocContainer").Documents.SelectedControl);
                    Assert.Equal(new Size(900, 650), f.Size);
                });
            });
        }

        [Fact]
        public void ReplayReachesGaugesLampsAndCharts()
        {
            UiThread.Run(() => WithForm(true, f =>
            {
                Call(f, "BtnFileOperation_Click", Get<ToolStripStatusLabel>(f, "BtnFileOperationPause"), EventArgs.Empty);
                Replay(f, false);
                // paused after the first answer: the progress controls show
                Until(() => Obd(f).CommandsAnswersHistory.list.Count == 1);
                Tick(f);
                Assert.True(Get<ToolStripProgressBar>(f, "StripProgressBarLoadHistory").Visible);
                Assert.True(Get<ToolStripStatusLabel>(f, "LblLoadHistory").Visible);
                Assert.True(Get<ToolStripStatusLabel>(f, "BtnFileOperationPlay").Enabled);
                Call(f, "BtnFileOperation_Click", Get<ToolStripStatusLabel>(f, "BtnFileOperationPlay"), EventArgs.Empty);
                Until(() => !Obd(f).Status.FileOperationActive);
                Tick(f);
                Assert.False(Get<ToolStripProgressBar>(f, "StripProgressBarLoadHistory").Visible);
                Assert.False(Get<ToolStripStatusLabel>(f, "LblLoadHistory").Visible);

                Assert.Equal(30, Get<CircularGauge>(f, "SensorRPM").Value);
                Assert.Equal("3000", Get<CircularGauge>(f, "SensorRPM").TextFooter);
                Assert.Equal(39, Get<CircularGauge>(f, "SensorVSS").Value);
                Assert.Equal("90.0", Get<Label>(f, "LblSensorECTValue").Text);
                Assert.Equal("13.2", Get<Label>(f, "LblBATValue").Text);
                Assert.Equal("4", Get<Label>(f, "LblInjTimeValue").Text);
                Assert.False(Get<MultimediaButton>(f, "IndicatorBrake").Grayed);
                Assert.False(Get<MultimediaButton>(f, "IndicatorCEL").Grayed);
                Assert.True(Get<MultimediaButton>(f, "IndicatorStarter").Grayed);
                // RPM comes in blocks 0x00 and 0x60, injection time only in 0x20
                Assert.Equal(40, Get<FastLine>(f, "SeriesRPM").XValues.Count);
                Assert.Equal(20, Get<FastLine>(f, "SeriesInjTime").XValues.Count);
                Assert.Equal(4750, Get<FastLine>(f, "SeriesVSS").XValues[39]);

                Call(Get<CheckBox>(f, "ChBoxLampsFormVisible"), "OnClick", EventArgs.Empty);
                LampsForm lamps = Get<LampsForm>(f, "FrmLamps");
                Assert.True(lamps.Visible);
                // Brake is bit 3: row 1, column 4; Starter bit 0 is clear
                var cells = new Dictionary<int, FastCell>();
                FastGrid grid = Get<FastGrid>(lamps, "FGridFlagsLamps");
                grid.OnGetCellInfo += (c, s) => cells[c.Row * 10 + c.Col] = c;
                grid.Refresh();
                Until(() => cells.ContainsKey(14));
                Assert.Equal("Brake", cells[14].Text);
                Assert.Equal(Color.Green, cells[14].BackColor);
                Assert.Equal(Color.LightGray, cells[11].BackColor);
                lamps.Dispose();
            }));
        }

        [Fact]
        public void GaugesFollowReadingsWithChartsOff()
        {
            UiThread.Run(() => WithForm(true, f =>
            {
                Get<CheckBox>(f, "ChBoxPaintCharts").Checked = false;
                Replay(f);
                Assert.Equal("3000", Get<CircularGauge>(f, "SensorRPM").TextFooter);
                Assert.Equal(0, Get<FastLine>(f, "SeriesRPM").XValues.Count);
            }));
        }

        [Fact]
        public void ChartZoomScrollCursorLegendAndLabels()
        {
            UiThread.Run(() => WithForm(true, f =>
            {
                Replay(f);
                Get<DocumentContainer>(f, "MainFormDocContainer").Documents.SelectedControl = Get<DockableWindow>(f, "WindowSeries");
                Application.DoEvents();
                TChart chart = Get<TChart>(f, "SensorsChart");
                Axis bottom = chart.Axes.Bottom;
                HScrollBar bar = Get<HScrollBar>(f, "ScrollBarSeries");
                Rectangle p = chart.Plot;
                int y = p.Bottom - 10, x1 = p.Left + p.Width / 4, x2 = p.Left + p.Width * 3 / 4;
                double lo = bottom.CalcPosPoint(x1), hi = bottom.CalcPosPoint(x2);

                Mouse(chart, "Down", x1, y);
                Mouse(chart, "Move", x2, y);
                Mouse(chart, "Up", x2, y);
                double span = Get<double>(f, "ZoomSpan");
                Assert.Equal(hi - lo, span, 6);
                Assert.Equal((int)lo, bottom.Minimum);
                Tick(f);
                Assert.True(bar.Visible);
                TimeSpan ts = TimeSpan.FromMilliseconds(span);
                Assert.StartsWith("Временные графики   " + ts.Seconds.ToString("00") + ".", Get<GroupBox>(f, "GBoxSensors").Text);
                bar.Value = 2000;
                Assert.Equal(2000, bottom.Minimum);
                Assert.Equal(2000 + span, bottom.Maximum);

                Mouse(chart, "Down", x2, y);
                Mouse(chart, "Up", x1, y);
                Assert.Equal(0, Get<double>(f, "ZoomSpan"));
                Tick(f);
                Assert.False(bar.Visible);
                Assert.Equal("Временные графики", Get<GroupBox>(f, "GBoxSensors").Text);

                // a click at 1100 ms shows the readings of the next point, 1250 ms: speed 25
                int px = Enumerable.Range(0, chart.Width).First(x => bottom.CalcPosPoint(x) >= 1100);
                Cursor.Position = chart.PointToScreen(new Point(px, y));
                Call(chart, "OnClick", EventArgs.Empty);
                Assert.Equal(bottom.CalcPosPoint(px), Get<Steema.TeeChart.Tools.ColorLine>(f, "ColorLineCursor").Value, 6);
                SensorsState ss = Obd(f).Status.SensState;
                Assert.Equal(new[] { 25.0, 3000, 90 }, new[] { ss.NewVss, ss.NewRPM, ss.NewECT });
                Tick(f);
                Assert.Equal("25", Get<CircularGauge>(f, "SensorVSS").TextFooter);

                Rectangle row = chart.LegendRow(8);
                Mouse(chart, "Down", row.X + 4, row.Y + 4);
                Assert.False(Get<FastLine>(f, "SeriesVSS").Visible);
                Assert.False(Get<Axis>(f, "VSSAxis").Visible);

                var labels = new List<string>();
                chart.GetAxisLabel += (s, e) => labels.Add(e.LabelText);
                chart.Refresh();
                Until(() => labels.Count > 1);
                Assert.Equal("00:00:000", labels[0]);
                Assert.All(labels, l => Assert.Matches(@"^\d\d:\d\d:\d\d\d$", l));
            }));
        }

        // answers the message box the next click opens, from the message loop it runs
        static void AnswerBox(DialogResult r)
        {
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                if (box == null) return;
                t.Dispose();
                box.DialogResult = r;
            };
            t.Start();
        }

        [Fact]
        public void ClearReceivedDataAsksFirst()
        {
            UiThread.Run(() => WithForm(true, f =>
            {
                Replay(f);
                AnswerBox(DialogResult.No);
                Call(f, "BtnClearStat_Click", null, EventArgs.Empty);
                Assert.Equal(40, Get<FastLine>(f, "SeriesRPM").XValues.Count);

                AnswerBox(DialogResult.Yes);
                Call(f, "BtnClearStat_Click", null, EventArgs.Empty);
                Assert.Equal(0, Get<FastLine>(f, "SeriesRPM").XValues.Count);
                Assert.Equal(0, Get<FastLine>(f, "SeriesVSS").XValues.Count);
                Tick(f);
                Assert.True(Get<MultimediaButton>(f, "IndicatorBrake").Grayed);
                Assert.True(Get<MultimediaButton>(f, "IndicatorCEL").Grayed);
                Assert.False(Get<ToolStripButton>(f, "BtnClearStat").Enabled);
            }));
        }

        [Fact]
        public void PortErrorShowsInLogWindowInRed()
        {
            UiThread.Run(() => WithForm(true, f =>
            {
                Get<ComboBox>(f, "ComboCOMPort").Text = "COM250";
                Get<ToolStripButton>(f, "ConnectBtn").PerformClick();
                tScrollPage page = Get<tScrollPage>(f, "LogPage");
                Until(() => page.Rows.Count > 0 && Obd(f).Status.State == HOBDState.Disconnected);
                Assert.StartsWith("Ошибка открытия порта COM250", page.Rows[0].Columns[1]);
                Assert.Equal(Color.Red, page.Rows[0].ForeColor);
                ListView shown = (ListView)Get<tScrollGrid>(f, "LogGrid").Controls[0];
                Assert.StartsWith("Ошибка открытия порта COM250", shown.Items[0].SubItems[1].Text);
                Tick(f);
                Assert.Equal("Отключено", Get<ToolStripStatusLabel>(f, "LblStatus").Text);
                Assert.False(Get<ToolStripButton>(f, "ConnectBtn").Checked);
            }));
        }
    }
}

/*
 * Event handlers for the main scanner form. They edit the correction factors and clear the stored
 * mileage and fuel data, show or hide the lamps window, and keep the chart's bottom axis in step
 * with a scroll bar through the shared ZoomSpan field. On load, OBD and form settings are read
 * into the controls; on closing, they are written back to the same places. The log menu loads or
 * saves the history through OBD, and clicking the chart moves a cursor line and copies each
 * series' value at that time into the sensor state.
 */
using System;
using System.Windows.Forms;
using OBD;
using ThreadSafe;
using TD.SandDock;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using Steema.TeeChart.Styles;

namespace OBD_PCScanner
{
	public partial class MainFormPCScanner : System.Windows.Forms.Form
	{
		void LblESCorr_Click(object sender, System.EventArgs e)
		{
			if (this.OBD == null) return;
			if (IF == null) IF = new CustomForms.InputForm(this);
			string StrV;
			double V;
			if (object.ReferenceEquals(sender, LblESCorrInjPercent))
			{
				// Stored as a fraction but edited as a percent: 0.05 is shown as "5".
				StrV = (this.OBD.Status.EngineState.CorrectionLiters * 100).ToString("0.##");
				if (IF.Show("УСТАНОВКА КОРРЕКЦИИ", "КОРРЕКЦИЯ РАСХОДА %", ref StrV))
				{
					try
					{
						// Commas become dots so both separators parse under the invariant culture:
						// "7,5" becomes 7.5, which is stored as 0.075.
						StrV = StrV.Replace(",", ".");
						V = Double.Parse(StrV, CultureInfo.InvariantCulture) / 100;
						this.OBD.Status.EngineState.CorrectionLiters = V;
						// OR keeps any flags already pending and adds the engine-state change.
						this.OBD.Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
					}
					catch
					{
						// Any parse failure, including empty input, leaves the stored correction
						// unchanged.
						MessageBox.Show(this, "ОШИБКА ВВОДА ЧИСЛОВОГО ЗНАЧЕНИЯ", "ОШИБКА", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					}
				}
			}
			// The sender matches at most one label, so at most one of the two branches runs.
			if (object.ReferenceEquals(sender, LblESCorrVSSPercent))
			{
				StrV = (this.OBD.Status.EngineState.CorrectionVSS * 100).ToString("0.##");
				if (IF.Show("УСТАНОВКА КОРРЕКЦИИ", "КОРРЕКЦИЯ ПРОБЕГА %", ref StrV))
				{
					try
					{
						StrV = StrV.Replace(",", ".");
						V = Double.Parse(StrV, CultureInfo.InvariantCulture) / 100;
						this.OBD.Status.EngineState.CorrectionVSS = V;
						this.OBD.Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
					}
					catch
					{
						MessageBox.Show(this, "ОШИБКА ВВОДА ЧИСЛОВОГО ЗНАЧЕНИЯ", "ОШИБКА", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					}
				}
			}
		}
		void BtnClearEngineState_Click(object sender, System.EventArgs e)
		{
			if (this.OBD != null)
			{
				// Button2 (No) is the default, so pressing Enter does not wipe the data.
				DialogResult DR = MessageBox.Show(this, "ПОЛНАЯ ОЧИСТКА ДАННЫХ О ПРОБЕГЕ И РАСХОДЕ!\r\n ПРОДОЛЖИТЬ?", "ВНИМАНИЕ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
				if (DR == DialogResult.Yes)
				{
					this.OBD.Status.EngineState.ClearTotalState();
					this.OBD.Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
				}
			}
		}
		void ChBoxLampsFormVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.ChBoxLampsFormVisible.Checked == true)
			{
				// The window is created once and reused; unchecking only hides it. Its OBD
				// reference is set only here, at creation.
				if (this.FrmLamps == null) this.FrmLamps = new LampsForm() { OBD = this.OBD };
				this.FrmLamps.Show(this);
			}
			else
			{
				if (this.FrmLamps != null) this.FrmLamps.Hide();
			}
		}
		void SensorsChart_Zoomed(object sender, EventArgs e)
		{
			// Example: the zoom leaves Min 100 and Max 300, so ZoomSpan is 200, LargeChange is 160
			// and Value is 100. Setting Value fires ValueChanged, which puts the same 100..300
			// range back on the axis.
			this.ZoomSpan = this.SensorsChart.Axes.Bottom.Maximum - this.SensorsChart.Axes.Bottom.Minimum;
			this.ScrollBarSeries.Maximum = (int)this.SensorsChart.Axes.Bottom.MaxXValue;
			this.ScrollBarSeries.LargeChange = (int)(this.ZoomSpan * 0.8);
			this.ScrollBarSeries.Value = (int)(this.SensorsChart.Axes.Bottom.Minimum);
		}
		void SensorsChart_UndoneZoom(object sender, EventArgs e)
		{
			// A span of zero marks the chart as not zoomed. LargeChange becomes the full data
			// width: with MinX 0 and MaxX 500 it is 500.
			this.ZoomSpan = 0;
			double MaxX = this.SensorsChart.Axes.Bottom.MaxXValue;
			double MinX = this.SensorsChart.Axes.Bottom.MinXValue;
			double SpX = MaxX - MinX;
			this.ScrollBarSeries.Maximum = (int)this.SensorsChart.Axes.Bottom.MaxXValue;
			this.ScrollBarSeries.LargeChange = (int)SpX;
		}
		void ScrollBarSeries_Scroll(object sender, ScrollEventArgs e)
		{
		}
		void ScrollBarSeries_ValueChanged(object sender, EventArgs e)
		{
			// The scroll value is the left edge of the view: value 150 with span 200 shows
			// 150..350.
			int NP = this.ScrollBarSeries.Value;
			this.SensorsChart.Axes.Bottom.Minimum = NP;
			this.SensorsChart.Axes.Bottom.Maximum = NP + this.ZoomSpan;
		}
		void MainForm_Load(object sender, EventArgs e)
		{
			// Paired with timeEndPeriod(1) in MainFormPCScanner_FormClosing.
			WinTimers.timeBeginPeriod(1);
			// Must run before the controls below read OBD.Params and EngineState.
			this.OBD.Load();
      this.NF = new CustomForms.NotifyForm("", this, 10);
			// Replaces the docking library's built-in UI captions with Russian text.
			SandDockLanguage.ActiveFilesText = "Активные файлы";
			SandDockLanguage.AutoHideText = "Автоматически скрывать";
			SandDockLanguage.CloseText = "Закрыть";
			SandDockLanguage.ScrollLeftText = "Прокрутка влево";
			SandDockLanguage.ScrollRightText = "Прокрутка вправо";
			SandDockLanguage.WindowPositionText = "Положение окна";
			this.DockManager.Renderer = new TD.SandDock.Rendering.WhidbeyRenderer(TD.SandDock.Rendering.WindowsColorScheme.Default);
			// Port 3 is shown as "COM3".
			this.ComboCOMPort.Text = "COM" + this.OBD.Params.PortNumber.ToString();

			//Настройки чтения параметров ЭБУ
			this.ComboECUSettingsRPM.SelectedIndex = (int)this.OBD.Params.RMPMethod;
			// Enum values are used directly as indexes, so the item order in each combo must match
			// the order of its enum.
			this.ComboECUSettingsO2.SelectedIndex = (int)this.OBD.Params.O2Method;
			this.ComboECUSettingsADV.SelectedIndex = (int)this.OBD.Params.ADVMethod;
			this.ComboFpsSettings.SelectedIndex = this.OBD.Params.MFFps;
			this.ChBoxScrollIfZoomed.Checked = this.OBD.Params.ScrollChartIfSelected;
			this.ChBoxPaintCharts.Checked = this.OBD.Params.PaintCharts;
			this.ChBoxECUSettingsHILOBytesOrder.Checked = this.OBD.Params.InverseHiLoOrder;
			this.TBoxOBDCustomModeText.Text = this.OBD.Params.CustomReqests;
			this.ChBoxAutoSaveOnExit.Checked = this.OBD.Params.AutoSaveLogDataOnExit;
			this.ChBoxAutoLoadOnStart.Checked = this.OBD.Params.AutoLoadLogDataOnStartApp;
			this.ChBoxAutoConnOnStart.Checked = this.OBD.Params.AutoConnectOnStartApp;
			// Values below 1 or above 11 are both reset to 1, so 15 becomes 1; the track bar only
			// gets values from 1 to 11.
			if (this.OBD.Params.SpeedLoadingHistory < 1) this.OBD.Params.SpeedLoadingHistory = 1;
			if (this.OBD.Params.SpeedLoadingHistory > 11) this.OBD.Params.SpeedLoadingHistory = 1;
			this.TrackBarReadHistorySpeed.Value = this.OBD.Params.SpeedLoadingHistory;

			this.ComboInjFlowRate.Items.Clear();
			// The enum values themselves are the items. The one equal to the current injector flow
			// rate is selected; if none matches, the selection stays as it was.
			Array LST = Enum.GetValues(typeof(FuelInjFlowRate));
			for (int i = 0; i < LST.Length; i++)
			{
				object o = LST.GetValue(i);
				this.ComboInjFlowRate.Items.Add(o);
				if ((FuelInjFlowRate)o == this.OBD.Status.EngineState.InjectorFlowRate) this.ComboInjFlowRate.SelectedIndex = i;
			}
			// A null result is treated as no saved settings.
			this.FS = AppSettings.Load(this.AppSettingsFName);
			if (this.FS != null)
			{
				this.FS.SetToForm(this);
				this.SeriesOxygen.Visible = this.FS.SeriesOxygenVisible;
				this.SeriesRPM.Visible = this.FS.SeriesRPMVisible;
				this.SeriesECT.Visible = this.FS.SeriesECTVisible;
				this.SeriesIAT.Visible = this.FS.SeriesIATVisible;
				this.SeriesMAP.Visible = this.FS.SeriesMAPVisible;
				this.SeriesInjTime.Visible = this.FS.SeriesInjTimeVisible;
				this.SeriesShortFT.Visible = this.FS.SeriesShortFTVisible;
				this.SeriesLongFT.Visible = this.FS.SeriesLongFTVisible;
				this.SeriesVSS.Visible = this.FS.SeriesVSSVisible;
				this.UpdateVisibleAxis();
				// The dock layout is applied only when one was saved.
				if (!string.IsNullOrEmpty(this.FS.DockLayout)) DockManager.SetLayout(this.FS.DockLayout);
			}
			else
			{
				// Gives FS a default object so FormClosing still saves settings on the first run.
				this.FS = new AppSettings();
			}			
		}
		void MainFormPCScanner_FormClosing(object sender, FormClosingEventArgs e)
		{
			WinTimers.timeEndPeriod(1);
			this.OBD.Save();
			if (this.FS != null)
			{
				// Writes back the same fields that MainForm_Load applies.
				this.FS.DockLayout = DockManager.GetLayout();
				this.FS.GetFromForm(this);
				this.FS.SeriesOxygenVisible = this.SeriesOxygen.Visible;
				this.FS.SeriesRPMVisible = this.SeriesRPM.Visible;
				this.FS.SeriesECTVisible = this.SeriesECT.Visible;
				this.FS.SeriesIATVisible = this.SeriesIAT.Visible;
				this.FS.SeriesMAPVisible = this.SeriesMAP.Visible;
				this.FS.SeriesInjTimeVisible = this.SeriesInjTime.Visible;
				this.FS.SeriesShortFTVisible = this.SeriesShortFT.Visible;
				this.FS.SeriesLongFTVisible = this.SeriesLongFT.Visible;
				this.FS.SeriesVSSVisible = this.SeriesVSS.Visible;
				this.FS.Save(this.AppSettingsFName);
			}
		}
		void MenuItemSaveLoadLog_Click(object sender, EventArgs e)
		{
			//ЗАГРУЗКА ЛОГА
			if(object.ReferenceEquals(sender, MenuItemLoadLog))
			{
				OpenFileDialog OpenLogDialog;
				OpenLogDialog = new OpenFileDialog();
				OpenLogDialog.InitialDirectory = this.LogsDir;
				OpenLogDialog.CheckFileExists = true;
				OpenLogDialog.CheckPathExists = true;
				OpenLogDialog.RestoreDirectory = true;
				OpenLogDialog.Filter = "Лог файлы  (*.log)|*.log|Все файлы (*.*)|*.*";
				OpenLogDialog.FilterIndex = 1;
				if(OpenLogDialog.ShowDialog() == DialogResult.OK)
				{
          // Clears the current history first so the loaded log is not mixed with existing data.
          ClearHistory();
          this.OBD.LoadHistory(OpenLogDialog.FileName);
				}
			}
			//СОХРАНЕНИЕ ЛОГА
			if(object.ReferenceEquals(sender, MenuItemSaveLog))
			{
				SaveFileDialog SaveLogDialog;
				SaveLogDialog = new SaveFileDialog();
				SaveLogDialog.InitialDirectory = this.LogsDir;
				SaveLogDialog.RestoreDirectory = true;
				SaveLogDialog.Filter = "Лог файлы  (*.log)|*.log|Все файлы (*.*)|*.*";
				SaveLogDialog.FilterIndex = 1;
				// The default name uses dots in the time part because colons are not allowed in
				// Windows file names.
				string FName = "Log " + DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss") + ".log";
				SaveLogDialog.FileName = FName;
				if(SaveLogDialog.ShowDialog() == DialogResult.OK)
				{
					this.OBD.SaveHistory(SaveLogDialog.FileName);					
				}				
			}
		}
		void SensorsChart_Click(object sender, EventArgs e)
		{
			try
			{
				// Converts the screen mouse position to chart coordinates, then the X pixel to a
				// value on the bottom axis.
				Point PT = SensorsChart.PointToClient(Control.MousePosition);
				double D = this.SensorsChart.Axes.Bottom.CalcPosPoint(PT.X);
        this.ColorLineCursor.Value = D;
				if (this.OBD != null)
				{
					SensorsState ST = this.OBD.Status.SensState;
					if (ST != null)
					{
						// A series with no segment covering D gives NaN.
						ST.NewO2 =        GetValueForTime(this.SeriesOxygen, D);
						ST.NewRPM =       GetValueForTime(this.SeriesRPM,    D);
						ST.NewMAP =       GetValueForTime(this.SeriesMAP,    D);
						ST.NewShortFT =   GetValueForTime(this.SeriesShortFT,D);
						ST.NewLongFT =    GetValueForTime(this.SeriesLongFT, D);
						ST.NewInjTime =   GetValueForTime(this.SeriesInjTime,D);
						ST.NewVss =       GetValueForTime(this.SeriesVSS,    D);
						ST.NewIAT =       GetValueForTime(this.SeriesIAT,    D);
						ST.NewECT =       GetValueForTime(this.SeriesECT,    D);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors go to the log, not to the user, and are not rethrown.
				this.Log.ErrorString = ex.Message;
			}
		}
		/// <summary>
		/// Scans for the first i where XValues[i-1] &lt;= Time &lt;= XValues[i] and returns
		/// YValues[i], the right end of the segment, with no interpolation. It assumes X rises and
		/// needs at least two points; otherwise it returns NaN. Example: X = 0, 10, 20 and Y = 5,
		/// 6, 7. Time 12 gives 7. Time exactly 10 gives 6, because the segment 0..10 is found
		/// first.
		/// </summary>
		private static double GetValueForTime(Series s, double Time)
		{
			double RetV = Double.NaN;
			if (s != null && s.XValues != null && s.XValues.Count > 1)
			{
				int Indx = -1;
				for (int i = 1; i < s.XValues.Count; i++)
				{
					if (s.XValues[i-1] <= Time && s.XValues[i] >= Time)
					{
						Indx = i;
						break;
					}
				}
				if (Indx != -1) RetV = s.YValues[Indx];
			}
			return RetV;
		}
				
		private void MainFormPCScanner_SizeChanged(object sender, EventArgs e)
		{
		}
		private void dockableWindow1_Closing(object sender, DockControlClosingEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on explicit disposal, not when called from a
			// finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

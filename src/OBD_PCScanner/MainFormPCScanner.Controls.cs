/*
 * Keeps the form's controls in step with the OBD object's status and writes the user's choices
 * back into its Params and Status. UpdateEngineState, UpdateFlags and UpdateErrorCodes each test
 * one bit of Status.ChStateFlag, clear that bit, and redraw only their own part of the form.
 * UpdateButtons recomputes enabled, visible and checked states on every call. Handlers that change
 * engine state or clear history set the matching ChStateFlag bit so that the next update redraws.
 * Nearly every property write is guarded by a comparison, so a control is assigned only when its
 * value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace OBD_PCScanner
{
	public partial class MainFormPCScanner : System.Windows.Forms.Form
	{
		/// <summary>
		/// Redraws the engine-state labels when the NewEngineState bit is set, or when more than
		/// 1000 ms have passed since the last redraw. Handlers that change corrections or injector
		/// flow set that bit to force a redraw.
		/// </summary>
		private void UpdateEngineState()
		{
			if (this.OBD == null)
				return;

			// This is the elapsed time in milliseconds since the last redraw. With the 1000
			// threshold the panel refreshes at least once a second, even when no new engine state
			// arrives.
			bool needUpdateEngineStateVisual = Math.Abs(Environment.TickCount - LastVisualUpdateTime) > 1000;

			if ((OBD.Status.ChStateFlag & global::OBD.ChangeStateFlag.NewEngineState) != 0 ||
				needUpdateEngineStateVisual)
			{
				LastVisualUpdateTime = Environment.TickCount;

				// Only the NewEngineState bit is cleared. The flag and error bits stay pending for
				// UpdateFlags and UpdateErrorCodes.
				OBD.Status.ChStateFlag &= ~global::OBD.ChangeStateFlag.NewEngineState;

				double value = OBD.Status.EngineState.GetTotalLengthPath();
				// The odometer holds tenths and the cast truncates. A path of 123.47 becomes
				// (int)1234.7 = 1234.
				if (SensorOdometr.Value != (int)(value * 10.0))
					SensorOdometr.Value = (int)(value * 10.0);

				value = OBD.Status.EngineState.MomentumLiters100;
				// A NaN value is shown as "- - -". The "0.##" format drops trailing zeros, so 7.5
				// shows as "7.5" and 7.456 as "7.46".
				string s = "Литры на 100 км: " + (!double.IsNaN(value) ? value.ToString("0.##") : "- - -");
				if (LblESLitersPer100Momentum.Text != s)
					LblESLitersPer100Momentum.Text = s;

				value = OBD.Status.EngineState.MomentumLitersHour;
				s = "Литры в час: " + (!double.IsNaN(value) ? value.ToString("0.##") : "- - -");
				if (LblESLitersPerHour.Text != s)
					LblESLitersPerHour.Text = s;

				value = OBD.Status.EngineState.GetAverageLitersPer100();
				s = "Литры на 100 ср.: " + (!double.IsNaN(value) ? value.ToString("0.##") : "- - -");
				if (LblESLitersPer100Average.Text != s)
					LblESLitersPer100Average.Text = s;

				value = OBD.Status.EngineState.GetTotalLiters();
				// Total liters are printed without a NaN check, to one decimal place.
				s = "Литров всего: " + value.ToString("0.#");
				if (LblESLitersTotal.Text != s)
					LblESLitersTotal.Text = s;

				// The correction factors are stored as ratios. A factor of 1.05 is shown as "105
				// %".
				value = OBD.Status.EngineState.CorrectionLiters * 100.0;
				s = "Коррекция расхода: " + value.ToString("0.##") + " %";
				if (LblESCorrInjPercent.Text != s)
					LblESCorrInjPercent.Text = s;

				value = OBD.Status.EngineState.CorrectionVSS * 100.0;
				s = "Коррекция пробега: " + value.ToString("0.##") + " %";
				if (LblESCorrVSSPercent.Text != s)
					LblESCorrVSSPercent.Text = s;
			}
		}

		/// <summary>
		/// Recomputes the state of every button, label and menu item from the current status.
		/// Unlike the other update methods, it is not gated by a ChStateFlag bit.
		/// </summary>
		private void UpdateButtons()
		{
			if (this.OBD == null)
				return;

			string s;

			s = OBD.Status.StateStr;
			if (LblStatus.Text != s)
				LblStatus.Text = s;

			// The connect button stays usable in every state except Connecting, and it is disabled
			// while a file operation runs.
			bool b = (OBD.Status.State != global::OBD.HOBDState.Connecting &&
						  OBD.Status.FileOperationActive == false);
			if (ConnectBtn.Enabled != b)
				ConnectBtn.Enabled = b;

			// Loading and saving the log is allowed only when disconnected and no file operation
			// is in progress.
			b = OBD.Status.State == global::OBD.HOBDState.Disconnected && OBD.Status.FileOperationActive == false;
			if (MenuItemLoadLog.Enabled != b)
				MenuItemLoadLog.Enabled = b;
			if (MenuItemSaveLog.Enabled != b)
				MenuItemSaveLog.Enabled = b;
			if (BtnLoadSave.Enabled != b)
				BtnLoadSave.Enabled = b;

			b = OBD.Status.State == global::OBD.HOBDState.Disconnected;
			if (LblComPort.Enabled != b)
				LblComPort.Enabled = b;
			if (ComboCOMPort.Enabled != b)
				ComboCOMPort.Enabled = b;

			// ConnectBtn.Checked records which face the button currently shows. Text and image
			// from BtnImageList (2 for disconnect, 3 for connect) are swapped only when
			// connected-ness flips.
			bool c = OBD.Status.State != global::OBD.HOBDState.Disconnected;
			if (ConnectBtn.Checked != c)
			{
				if (c)
				{
					ConnectBtn.Text = "Отключиться от устройства";
					ConnectBtn.Image = BtnImageList.Images[2];
				}
				else
				{
					ConnectBtn.Text = "Подключиться к устройству";
					ConnectBtn.Image = BtnImageList.Images[3];
				}
				ConnectBtn.Checked = c;
			}

			if (BtnClearStat.ImageIndex != 1)
				BtnClearStat.ImageIndex = 1;

			// The clear-statistics button needs at least one entry in the command/answer history.
			b = (this.OBD != null && this.OBD.CommandsAnswersHistory != null &&
					  this.OBD.CommandsAnswersHistory.list.Count > 0);
			if (BtnClearStat.Enabled != b)
				BtnClearStat.Enabled = b;

			// The status label shows image 7 while ActivityVisible is set, and image 8 otherwise.
			int idx = (this.OBD != null && this.OBD.ActivityVisible) ? 7 : 8;
			if (LblStatus.ImageIndex != idx)
				LblStatus.ImageIndex = idx;

			// The radio buttons follow Params.ReadMode, and Checked is set only when it is false.
			// A ReadMode outside these three values changes no button.
			if (this.OBD != null)
				switch (OBD.Params.ReadMode)
				{
					case global::OBD.ReadMode.All:
						if (RBtnLogAllData.Checked == false)
							RBtnLogAllData.Checked = true;
						break;
					case global::OBD.ReadMode.Fast:
						if (RBtnLogFast.Checked == false)
							RBtnLogFast.Checked = true;
						break;
					case global::OBD.ReadMode.Custom:
						if (RBtnLogCustom.Checked == false)
							RBtnLogCustom.Checked = true;
						break;
				}

			// The custom request box is visible only in Custom mode, and editable only while
			// disconnected.
			b = this.OBD.Params.ReadMode == global::OBD.ReadMode.Custom;
			if (TBoxOBDCustomModeText.Visible != b)
				TBoxOBDCustomModeText.Visible = b;

			if (b)
			{
				b = OBD.Status.State == global::OBD.HOBDState.Disconnected;
				if (TBoxOBDCustomModeText.Enabled != b)
					TBoxOBDCustomModeText.Enabled = b;
			}

			// The window title shows the ECU id, plus the log file title when one is set. An empty
			// IdECU leaves the title unchanged.
			s = OBD.Status.IdECU;
			if (!string.IsNullOrEmpty(s))
			{
				if (!string.IsNullOrEmpty(
						   this.OBD.Status.StringAPPTitle))
				{
					s = string.Format("H OBD Id:[{0}] Log file: {1}",
						s, this.OBD.Status.StringAPPTitle);
				}
				else
				{
					s = string.Format("H OBD Id:[{0}]", s);
				}
				if (this.Text != s)
					this.Text = s;
			}

			b = OBD.Status.State == global::OBD.HOBDState.Connected;
			if (BtnClearErrors.Enabled != b)
				BtnClearErrors.Enabled = b;
			if (BtnReadErrors.Enabled != b)
				BtnReadErrors.Enabled = b;

			// A non-zero ZoomSpan means the chart is zoomed, so the scroll bar is shown.
			b = ZoomSpan != 0.0;
			if (ScrollBarSeries.Visible != b)
			{
				ScrollBarSeries.Visible = b;
			}

			b = OBD.Status.FileOperationActive;
			if (StripProgressBarLoadHistory.Visible != b)
				StripProgressBarLoadHistory.Visible = b;
			if (BtnFileOperationCancel.Visible != b)
				BtnFileOperationCancel.Visible = b;
			if (LblLoadHistory.Visible != b)
				LblLoadHistory.Visible = b;
			if (BtnFileOperationPlay.Visible != b)
				BtnFileOperationPlay.Visible = b;
			if (BtnFileOperationStop.Visible != b)
				BtnFileOperationStop.Visible = b;
			if (BtnFileOperationPause.Visible != b)
				BtnFileOperationPause.Visible = b;
			if (b)
			{
				if (StripProgressBarLoadHistory.Value != OBD.Status.FileOperationPercent)
					StripProgressBarLoadHistory.Value = OBD.Status.FileOperationPercent;

				// When paused, Pause is disabled and Play is enabled; when running, the reverse.
				// Exactly one of the two is enabled.
				b = OBD.Status.FileOprationNeedPause;
				if (BtnFileOperationPause.Enabled == b)
					BtnFileOperationPause.Enabled = !b;

				if (BtnFileOperationPlay.Enabled != b)
					BtnFileOperationPlay.Enabled = b;
			}

			// Editing the corrections needs more than 5 units of distance and more than 0.01
			// liters, so the ratios computed in BtnESCorrCoeffEdit_Click have a nonzero base.
			b = OBD.Status.EngineState.GetTotalLengthPath() > 5.0 && OBD.Status.EngineState.GetTotalLiters() > 0.01;
			if (BtnESCorrCoeffEdit.Enabled != b)
				BtnESCorrCoeffEdit.Enabled = b;

			// Grayed is updated only inside the branch where Enabled changes, so the two stay
			// paired.
			b = OBD.Status.EngineState.GetTotalLengthPath() > 0.0 || OBD.Status.EngineState.GetTotalLiters() > 0.0;
			if (BtnClearEngineState.Enabled != b)
			{
				BtnClearEngineState.Enabled = b;
				if (BtnClearEngineState.Grayed == b)
					BtnClearEngineState.Grayed = !b;
			}

			// The caption gains the zoom span, with zero hours, minutes and seconds omitted. For
			// example, 83500 ms gives a TimeSpan of 1 min 23 s 500 ms, shown as "01:23.500", and
			// 500 ms alone shows as ".500".
			s = "Временные графики";
			if (ZoomSpan != 0.0)
			{
				TimeSpan ts = new TimeSpan(0, 0, 0, 0, (int)ZoomSpan);
				s += String.Format("   {0}{1}{2}.{3}   ",
					ts.Hours > 0 ? ts.Hours.ToString("00") + ":" : "",
					ts.Minutes > 0 ? ts.Minutes.ToString("00") + ":" : "",
					ts.Seconds > 0 ? ts.Seconds.ToString("00") : "",
					ts.Milliseconds.ToString("000"));
			}
			if (GBoxSensors.Text != s)
				GBoxSensors.Text = s;

			// Unchecks the lamps checkbox when the lamps form does not exist or is hidden. This
			// code never checks it.
			b = (FrmLamps == null || (FrmLamps != null && !FrmLamps.Visible));
			if (ChBoxLampsFormVisible.Checked)
			{
				if (b)
					ChBoxLampsFormVisible.Checked = false;
			}
		}

		/// <summary>
		/// On the NewFlags bit, marks the lamps form for refresh, clears the bit and updates every
		/// indicator. The variable "on" is true when the flag bit is clear, and it is used as the
		/// Grayed value, so a set bit lights its indicator.
		/// </summary>
		private void UpdateFlags()
		{
			if (this.OBD == null)
				return;

			if ((OBD.Status.ChStateFlag & global::OBD.ChangeStateFlag.NewFlags) > 0)
			{
				if (FrmLamps != null)
					FrmLamps.NeedUpdate = true;

				OBD.Status.ChStateFlag &= ~global::OBD.ChangeStateFlag.NewFlags;

				OBD.HOBDFlags flags = OBD.Status.Flags;

				bool on = (flags & global::OBD.HOBDFlags.AirCondition) == 0;
				if (IndicatorAirCondition.Grayed != on) IndicatorAirCondition.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.Brake) == 0;
				if (IndicatorBrake.Grayed != on) IndicatorBrake.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.CheckEngine) == 0;
				if (IndicatorCEL.Grayed != on) IndicatorCEL.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.Econo) == 0;
				if (IndicatorEcono.Grayed != on) IndicatorEcono.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.IAB) == 0;
				if (IndicatorEngine.Grayed != on) IndicatorEngine.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.MainRelay) == 0;
				if (IndicatorMainRelay.Grayed != on) IndicatorMainRelay.Grayed = on;
				// The O2 heater indicator lights if either heater bit is set. It is grayed only
				// when both are clear.
				on = (flags & global::OBD.HOBDFlags.O2Heater) == 0 &&
					 (flags & global::OBD.HOBDFlags.O2Heater2) == 0;
				if (IndicatorO2Heater.Grayed != on) IndicatorO2Heater.Grayed = on;

				on = (flags & global::OBD.HOBDFlags.PASPressure) == 0;
				if (IndicatorPASPressure.Grayed != on) IndicatorPASPressure.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.SCS) == 0;
				if (IndicatorSCS.Grayed != on) IndicatorSCS.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.Starter) == 0;
				if (IndicatorStarter.Grayed != on) IndicatorStarter.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.VTEC_E) == 0;
				if (IndicatorEVTEC.Grayed != on) IndicatorEVTEC.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.VTECPressure) == 0;
				if (IndicatorVtecPressure.Grayed != on) IndicatorVtecPressure.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.VTSControl) == 0;
				if (IndicatorVTEC.Grayed != on) IndicatorVTEC.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.ACClutch) == 0;
				if (IndicatorACClutch.Grayed != on) IndicatorACClutch.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.FAN) == 0;
				if (IndicatorFAN.Grayed != on) IndicatorFAN.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.AltC) == 0;
				if (IndicatorALTC.Grayed != on) IndicatorALTC.Grayed = on;
				on = (flags & global::OBD.HOBDFlags.ClosedLoop) == 0;
				if (IndicatorCL.Grayed != on) IndicatorCL.Grayed = on;
			}
		}

		/// <summary>
		/// Rebuilds the error list from Status.ErrorCodes when the NewErrors bit is set. Each code,
		/// cast to int, indexes ErrorCodesDescription. Codes that map to the same description text
		/// appear only once.
		/// </summary>
		private void UpdateErrorCodes()
		{
			if (this.OBD == null)
				return;

			if ((OBD.Status.ChStateFlag & global::OBD.ChangeStateFlag.NewErrors) > 0)
			{
				OBD.Status.ChStateFlag &= ~global::OBD.ChangeStateFlag.NewErrors;
				LVErrorCodes.Items.Clear();
				for (int i = 0; i < OBD.Status.ErrorCodes.Count; i++)
				{
					string s = global::OBD.OBDHelper.Errors.ErrorCodesDescription[(int)OBD.Status.ErrorCodes[i]];
					bool b = false;
					for (int j = 0; j < LVErrorCodes.Items.Count; j++)
						if (LVErrorCodes.Items[j].Text == s)
						{
							b = true;
							break;
						}
					if (!b)
					{
						ListViewItem lvi = new ListViewItem(s);
						LVErrorCodes.Items.Add(lvi);
					}
				}
			}
		}

		private void Connect()
		{
			this.OBD.Connect();
		}

		private void Disconnect()
		{
			this.OBD.Disconnect();
		}

		/// <summary>
		/// Empties all chart series and resets the bottom axis to 0..0, then clears the OBD
		/// history, sets flags to AllOff and zeroes the sensor state. It then raises NewFlags so
		/// that UpdateFlags grays every indicator on its next run.
		/// </summary>
		private void ClearHistory()
		{
			this.SeriesOxygen.Clear();
			this.SeriesRPM.Clear();
			this.SeriesShortFT.Clear();
			this.SeriesLongFT.Clear();
			this.SeriesECT.Clear();
			this.SeriesIAT.Clear();
			this.SeriesInjTime.Clear();
			this.SeriesMAP.Clear();
			this.SeriesVSS.Clear();
			this.SensorsChart.Axes.Bottom.Minimum = 0;
			this.SensorsChart.Axes.Bottom.Maximum = 0;

			this.OBD.ClearHistory();
			this.OBD.Status.Flags = global::OBD.HOBDFlags.AllOff;
			this.OBD.Status.SensState.ResetToZero();
			this.OBD.Status.ChStateFlag |= global::OBD.ChangeStateFlag.NewFlags;
		}

		/// <summary>
		/// Copies log items into LogPage and refreshes the grid only when the log holds at least
		/// one item.
		/// </summary>
		private void CheckLog()
		{
			if (Log == null)
				return;

			bool updateGrid = false;
			if (Log.LogCount > 0)
			{
				FillLog(Log);
				updateGrid = true;
			}
			if (updateGrid)
				LogGrid.UpdateGrid();
		}

		private void FillLog(ThreadSafe.LogStorage LS)
		{
			if (LS == null)
				return;

			ThreadSafe.LogItem[] li = LS.GetAllItems;
			FillScrollPage(LogPage, li);
		}

		/// <summary>
		/// Adds one row per log item. The column array is sized from the page, and indexes 0
		/// (timestamp) and 1 (message) are written, so the page needs at least two columns.
		/// </summary>
		private static void FillScrollPage(PostWin.tScrollPage p, ThreadSafe.LogItem[] li)
		{
			if (p != null && li != null && li.Length > 0)
			{
				for (int j = 0; j < li.Length; j++)
				{
					PostWin.tScrollRow a = new PostWin.tScrollRow();
					a.Columns = new string[p.Columns.Count];
					a.ForeColor = li[j].Color;
					a.Columns[0] = li[j].DateStr;
					a.Columns[1] = li[j].LogMessage;
					p.AddRow(a);
				}
			}
		}

		/// <summary>
		/// Bottom-axis X values are milliseconds. For example, 83500 is added to DateTime.MinValue
		/// and formatted "mm:ss:fff", giving "01:23:500". Hours are not shown, so times past an
		/// hour restart the minutes.
		/// </summary>
		private void SensorsChart_GetAxisLabel(object sender, Steema.TeeChart.GetAxisLabelEventArgs e)
		{
			if (e.ValueIndex > -1 && sender == this.SensorsChart.Axes.Bottom)
			{
				double X = e.Series.XValues[e.ValueIndex];
				System.TimeSpan tsSpan = System.TimeSpan.FromMilliseconds(X);
				e.LabelText = System.DateTime.MinValue.Add(tsSpan).ToString("mm:ss:fff");
			}
		}

		/// <summary>
		/// Each value axis is visible only while at least one series drawn on it is visible. The
		/// temperature axis serves both ECT and IAT, and the trim axis serves long and short fuel
		/// trim.
		/// </summary>
		private void UpdateVisibleAxis()
		{
			bool v;
			v = SeriesOxygen.Visible;
			if (OxygenAxis.Visible != v)
				OxygenAxis.Visible = v;
			v = SeriesRPM.Visible;
			if (RPMAxis.Visible != v)
				RPMAxis.Visible = v;
			v = SeriesECT.Visible || SeriesIAT.Visible;
			if (TemperatureAxis.Visible != v)
				TemperatureAxis.Visible = v;
			v = SeriesMAP.Visible;
			if (AbsPressureAxis.Visible != v)
				AbsPressureAxis.Visible = v;
			v = SeriesInjTime.Visible;
			if (InjTimeAxis.Visible != v)
				InjTimeAxis.Visible = v;
			v = SeriesLongFT.Visible || SeriesShortFT.Visible;
			if (LongFT_CTAxis.Visible != v)
				LongFT_CTAxis.Visible = v;
			v = SeriesVSS.Visible;
			if (VSSAxis.Visible != v)
				VSSAxis.Visible = v;
		}

		private void SensorsChart_ClickLegend(object sender, MouseEventArgs e)
		{
			UpdateVisibleAxis();
		}

		/// <summary>
		/// The port list is reread from SerialPort.GetPortNames every time the drop-down opens.
		/// </summary>
		private void ComboCOMPort_DropDown(object sender, EventArgs e)
		{
			ComboCOMPort.Items.Clear();
			ComboCOMPort.Items.AddRange(SerialPort.GetPortNames());
		}

		/// <summary>
		/// Keeps only the digits of the typed text and concatenates them, so "COM12" gives
		/// PortNumber 12. Text with no digits leaves PortNumber unchanged. A digit string too large
		/// for Int32 makes TryParse write 0.
		/// </summary>
		private void ComboCOMPort_TextUpdate(object sender, System.EventArgs e)
		{
			if (this.OBD != null)
			{
				string s = ComboCOMPort.Text;
				string numbers = "0123456789";
				string sn = "";
				for (int i = 0; i < s.Length; i++)
					if (numbers.IndexOf(s[i]) > -1)
						sn += s[i];

				if (sn != "")
					Int32.TryParse(sn, out this.OBD.Params.PortNumber);
			}
		}

		private void ExitBtn_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Any state other than Disconnected, including Connecting, makes the button disconnect.
		/// </summary>
		private void ConnectBtn_Click(object sender, System.EventArgs e)
		{
			if (this.OBD.Status.State == global::OBD.HOBDState.Disconnected)
			{
				this.Connect();
			}
			else
			{
				this.Disconnect();
			}
		}

		/// <summary>
		/// The confirmation dialog defaults to No (Button2), so pressing Enter does not wipe the
		/// data.
		/// </summary>
		private void BtnClearStat_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(
					this,
					"ОЧИСТИТЬ ВСЕ ПОЛУЧЕННЫЕ ДАННЫЕ?",
					"ВНИМАНИЕ",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				this.ClearHistory();
			}
		}

		private void ChBoxChartSettings_CheckedChanged(object sender, System.EventArgs e)
		{
			if (sender == ChBoxScrollIfZoomed)
			{
				this.OBD.Params.ScrollChartIfSelected = ChBoxScrollIfZoomed.Checked;
			}
			if (sender == ChBoxPaintCharts)
			{
				this.OBD.Params.PaintCharts = ChBoxPaintCharts.Checked;
			}
		}

		/// <summary>
		/// Each checked radio button writes its mode to Params.ReadMode. With the buttons grouped,
		/// only one branch takes effect.
		/// </summary>
		private void RBtnLogDataMode_CheckedChanged(object sender, EventArgs e)
		{
			if (this.OBD == null)
				return;

			if (RBtnLogAllData.Checked)
			{
				this.OBD.Params.ReadMode = global::OBD.ReadMode.All;
			}

			if (RBtnLogFast.Checked)
			{
				this.OBD.Params.ReadMode = global::OBD.ReadMode.Fast;
			}

			if (RBtnLogCustom.Checked)
			{
				this.OBD.Params.ReadMode = global::OBD.ReadMode.Custom;
			}
		}

		/// <summary>
		/// Lets through only hex digits, space and backspace. Lower-case letters pass because the
		/// key is upper-cased before the test. Any other key is swallowed through Handled.
		/// </summary>
		private void TBoxOBDCustomModeText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (this.OBD == null)
				return;

			string s = "0123456789ABCDEF \b";
			if (s.IndexOf(e.KeyChar.ToString().ToUpper()) < 0)
				e.Handled = true;
		}

		/// <summary>
		/// The text is valid only if every non-empty, space-separated word is exactly 4 characters.
		/// "0A1B 2C3D" is valid; "0A1 B2C3", empty text and all-space text are not. Only valid text
		/// is stored in CustomReqests, and the color shows green for valid and red for invalid.
		/// </summary>
		private void TBoxOBDCustomModeText_TextChanged(object sender, System.EventArgs e)
		{
			string s = TBoxOBDCustomModeText.Text;
			string[] words = s.Split(' ');
			bool b = false;
			if (words.Length > 0)
			{
				for (int i = 0; i < words.Length; i++)
					if (!string.IsNullOrEmpty(words[i]))
					{
						if (words[i].Length == 4)
						{
							b = true;
						}
						else
						{
							b = false;
							break;
						}
					}
			}
			if (b)
				this.OBD.Params.CustomReqests = TBoxOBDCustomModeText.Text;

			Color c = (b ? System.Drawing.Color.Green : System.Drawing.Color.Red);
			if (TBoxOBDCustomModeText.ForeColor != c)
				TBoxOBDCustomModeText.ForeColor = c;
		}

		private void ComboECUSettings_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (sender == ComboECUSettingsRPM && this.OBD != null && ComboECUSettingsRPM.SelectedIndex > -1)
			{
				// The combo index is cast straight to the enum, so the item order must match the
				// declared order of RPMCalcMethod. ObdII also turns on OBDIIEcu, and Obd1 forces
				// the ADV method to Obd1.
				this.OBD.Params.RMPMethod = (OBD.RPMCalcMethod)ComboECUSettingsRPM.SelectedIndex;
				if (ComboECUSettingsRPM.SelectedIndex == (int)global::OBD.RPMCalcMethod.ObdII)
					this.OBD.Params.OBDIIEcu = true;
				else
					this.OBD.Params.OBDIIEcu = false;
				if (ComboECUSettingsRPM.SelectedIndex == (int)global::OBD.RPMCalcMethod.Obd1)
					ComboECUSettingsADV.SelectedIndex = (int)global::OBD.ADVCalcMethod.Obd1;
			}
			// The O2 and ADV combos follow the same rule: the item order must match the order of
			// their enums.
			if (sender == ComboECUSettingsO2 && this.OBD != null && ComboECUSettingsO2.SelectedIndex > -1)
				this.OBD.Params.O2Method = (OBD.O2CalcMethod)ComboECUSettingsO2.SelectedIndex;
			if (sender == ComboECUSettingsADV && this.OBD != null && ComboECUSettingsADV.SelectedIndex > -1)
				this.OBD.Params.ADVMethod = (OBD.ADVCalcMethod)ComboECUSettingsADV.SelectedIndex;
		}

		/// <summary>
		/// Params.MFFps stores the index, while the timer interval comes from the item text. "20
		/// fps" gives 1000/20 = 50 ms, and any unlisted text falls back to 250 ms.
		/// </summary>
		private void ComboFpsSettings_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.OBD != null && ComboFpsSettings.SelectedIndex > -1)
				this.OBD.Params.MFFps = ComboFpsSettings.SelectedIndex;

			switch (ComboFpsSettings.Text)
			{
				case "20 fps":
					MainTimer.Interval = (1000 / 20);
					break;
				case "10 fps":
					MainTimer.Interval = (1000 / 10);
					break;
				case "5 fps":
					MainTimer.Interval = (1000 / 5);
					break;
				case "4 fps":
					MainTimer.Interval = (1000 / 4);
					break;
				case "2 fps":
					MainTimer.Interval = (1000 / 2);
					break;
				default:
					MainTimer.Interval = (1000 / 4);
					break;
			}
		}

		private void ChBoxECUSettingsHILOBytesOrder_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.OBD != null)
				this.OBD.Params.InverseHiLoOrder = this.ChBoxECUSettingsHILOBytesOrder.Checked;
		}

		private void BtnErrors_Click(object sender, System.EventArgs e)
		{
			if (sender == BtnClearErrors)
				this.OBD.SendClearECUReq();
			if (sender == BtnReadErrors)
				this.OBD.SendErrorCodesReq();
		}

		private void TrackBarReadHistorySpeed_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.OBD != null)
				this.OBD.Params.SpeedLoadingHistory = TrackBarReadHistorySpeed.Value;
		}

		/// <summary>
		/// FileOperationNeedCancel is set only after the user confirms the warning. The Stop button
		/// goes through this same dialog.
		/// </summary>
		private void BtnFileOperationCancel_Click(object sender, System.EventArgs e)
		{
			if (this.OBD != null)
				if (MessageBox.Show(this, "ОТМЕНА ОПЕРАЦИИ МОЖЕТ ПРИВЕСТИ К ЧАСТИЧНОЙ ПОТЕРЕ ДАННЫХ!\r\n ПРОДОЛЖИТЬ?", "ВНИМАНИЕ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					this.OBD.Status.FileOperationNeedCancel = true;
		}

		private void BtnFileOperation_Click(object sender, System.EventArgs e)
		{
			if (this.OBD == null)
				return;

			if (sender == BtnFileOperationPlay)
				this.OBD.Status.FileOprationNeedPause = false;

			if (sender == BtnFileOperationStop)
				BtnFileOperationCancel_Click(sender, e);

			if (sender == BtnFileOperationPause)
				this.OBD.Status.FileOprationNeedPause = true;
		}

		/// <summary>
		/// Auto-load and auto-connect on start are mutually exclusive: checking one unchecks the
		/// other.
		/// </summary>
		private void ChBoxAutoSaveLoad_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.OBD == null)
				return;

			if (sender == ChBoxAutoSaveOnExit)
				this.OBD.Params.AutoSaveLogDataOnExit = ChBoxAutoSaveOnExit.Checked;

			if (sender == ChBoxAutoLoadOnStart)
			{
				this.OBD.Params.AutoLoadLogDataOnStartApp = ChBoxAutoLoadOnStart.Checked;
				if (ChBoxAutoLoadOnStart.Checked)
					ChBoxAutoConnOnStart.Checked = false;
			}

			if (sender == ChBoxAutoConnOnStart)
			{
				this.OBD.Params.AutoConnectOnStartApp = ChBoxAutoConnOnStart.Checked;
				if (ChBoxAutoConnOnStart.Checked)
					ChBoxAutoLoadOnStart.Checked = false;
			}
		}

		/// <summary>
		/// Reuses a single InputForm and pre-fills it with the displayed distance and liters.
		/// Dividing each displayed total by its current correction gives the raw value, and the new
		/// correction is real divided by raw, rounded to 2 decimals. For example, a path of 105
		/// with CorrectionVSS 1.05 gives a raw 100, and a real 98 gives 0.98. Commas become dots so
		/// that "98,5" parses as 98.5. Both parses run before any assignment, so a parse error
		/// leaves the corrections unchanged.
		/// </summary>
		private void BtnESCorrCoeffEdit_Click(object sender, System.EventArgs e)
		{
			if (IF == null)
				IF = new CustomForms.InputForm(this);

			double distance = OBD.Status.EngineState.GetTotalLengthPath();
			string d = distance.ToString("0.#");
			string l = OBD.Status.EngineState.GetTotalLiters().ToString("0.##");

			if (IF.Show("ВВОД ПОПРАВОК", "РЕАЛЬНОЕ РАССТОЯНИЕ", ref d, "РЕАЛЬНЫЙ РАСХОД", ref l))
			{
				try
				{
					double distanceReal = Double.Parse(d.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
					double litersReal = Double.Parse(l.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
					double vssCalc = this.OBD.Status.EngineState.GetTotalLengthPath() / this.OBD.Status.EngineState.CorrectionVSS;
					double litersCalc = this.OBD.Status.EngineState.GetTotalLiters() / this.OBD.Status.EngineState.CorrectionLiters;


					this.OBD.Status.EngineState.CorrectionVSS = (Math.Round(distanceReal / vssCalc, 2));
					this.OBD.Status.EngineState.CorrectionLiters = (Math.Round(litersReal / litersCalc, 2));

					this.OBD.Status.ChStateFlag |= global::OBD.ChangeStateFlag.NewEngineState;
				}
				catch
				{
					MessageBox.Show(this, "ОШИБКА ВВОДА ЧИСЛОВОГО ЗНАЧЕНИЯ", "ОШИБКА", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
			}
		}

		private void ComboInjFlowRate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.OBD == null)
				return;

			// The selected item is unboxed to int. A null selection gives -1, and only positive
			// values change the flow rate, which is copied into both the engine state and Params
			// and then triggers a redraw.
			int i = ComboInjFlowRate.SelectedItem != null ? (int)ComboInjFlowRate.SelectedItem : -1;
			if (i > 0)
			{
				this.OBD.Status.EngineState.InjectorFlowRate = (OBD.FuelInjFlowRate)i;
				this.OBD.Params.InjectorFlowRate = this.OBD.Status.EngineState.InjectorFlowRate;
				this.OBD.Status.ChStateFlag |= global::OBD.ChangeStateFlag.NewEngineState;
			}
		}
	}
}

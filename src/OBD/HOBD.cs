/*
 * Runs an OBD diagnostic session and replays recorded sessions. A background update thread,
 * started by the constructor, polls the linker in the configured read mode while Status.State is
 * Connected. It also sets a fatal-error text after five seconds without an answer. Connect builds
 * an OBDLinker on a separate thread. Answers from the linker and commands replayed by
 * LoadHistoryProc both pass through OnReceiveAnswer, which appends them to CommandsAnswersHistory
 * and folds them into Status. Params stays null until something assigns it, which Load does, so
 * Load comes before Connect, and Save copies the session totals back to the settings file.
 */
using System;
using System.Threading;

namespace OBD
{
    public class HOBD
    {
        ThreadSafe.LogStorage fLog;
        /// <summary>
        /// Setting the log also passes it to a linker that already exists; Connect hands it to each
        /// new linker.
        /// </summary>
        public ThreadSafe.LogStorage Log {
            get
            {
                return fLog;
            }
            set
            {
                fLog = value;
                if (Linker != null) Linker.Log = fLog;
            }
        }

        readonly string ProgrammDir;
        readonly string LogDir;
        readonly string SettingsFName;
        readonly string HistoryFName;

        string fFatalError;

        /// <summary>
        /// Prefers the linker's error text, so a failure the linker reports wins over the
        /// no-response text set by the update thread. If the linker has no text, the local value is
        /// returned, which is null until Connect or the timeout sets it.
        /// </summary>
        public string FatalError
        {
            get
            {
                string fe = Linker == null ? "" : Linker.FatalError;
                if (string.IsNullOrEmpty(fe))
                    fe = fFatalError;
                return fe;
            }
        }

        readonly Thread UpdateThread;
        /// <summary>
        /// Holds the Environment.TickCount in milliseconds of the last answer or connect attempt.
        /// Gaps are taken by subtraction, which in unchecked int arithmetic stays correct when the
        /// tick counter wraps.
        /// </summary>
        public int LastAckTime = 0;

        public HOBD_Params Params;
        public bool UpdateStarted = false;
        public HOBD_Status Status = new HOBD_Status() { State = HOBDState.Disconnected };

        /// <summary>
        /// последний ответ получен менее 250 мс назад
        /// </summary>
        public bool ActivityVisible { get { return Environment.TickCount - LastAckTime < 250; } }

        /// <summary>
        /// Holds two-byte requests parsed from Params.CustomReqests, which the update thread sends
        /// in Custom read mode; they are rebuilt on each successful connect.
        /// </summary>
        readonly ThreadSafe.ThreadSafeList<byte[]> CustomCodes = new ThreadSafe.ThreadSafeList<byte[]>();

        public CommandsAnswersList CommandsAnswersHistory = new CommandsAnswersList();

        /// <summary>
        /// Null while disconnected; created on Connect's thread and disposed and cleared by
        /// Disconnect.
        /// </summary>
        protected OBDLinker Linker = null;

        /// <summary>
        /// Derives file paths from the program folder, adding a backslash if it is missing:
        /// "C:\App" gives "C:\App\Settings.xml" and "C:\App\LogStorage\AutoSavedHistory.log". The
        /// update thread is a background thread, so it does not keep the process alive, and it
        /// loops while UpdateStarted stays true.
        /// </summary>
        public HOBD(string ProgDir)
        {
            ProgrammDir = ProgDir;
            if (ProgrammDir != null && !ProgrammDir.EndsWith("\\"))
                ProgrammDir += "\\";
            LogDir = ProgrammDir + "LogStorage\\";
            SettingsFName = ProgrammDir + "Settings.xml";
            HistoryFName = LogDir + "AutoSavedHistory.log";

            UpdateThread = new System.Threading.Thread(UpdateThreadProc);
            UpdateThread.IsBackground = true;

            UpdateStarted = true;
            UpdateThread.Start();
        }

        public void Disconnect()
        {
            Status.State = HOBDState.Disconnected;
            Status.Flags = HOBDFlags.AllOff;
            if (Linker != null)
            {
                Linker.Dispose();
                Linker = null;
            }
        }

        public void Connect()
        {
            // Only a disconnected session may connect; calls while Connecting or Connected have no
            // effect.
            if (Status.State != HOBDState.Disconnected)
                return;

            // Resetting the ack time keeps the five-second timeout from firing at once on a stale
            // timestamp, and clearing the local error lets FatalError describe only this attempt.
            LastAckTime = Environment.TickCount;
            fFatalError = "";
            // Set at once, so a second call before the thread starts is refused above.
            Status.State = HOBDState.Connecting;

            Thread thrd = new Thread(() =>
            {
                Status.StringAPPTitle = "";
                Status.State = HOBDState.Connecting;
                Linker = new OBDLinker(Params.PortNumber, Params.OBDIIEcu);
                Linker.Log = Log;
                if (Linker.Connected)
                {
                    Status.State = HOBDState.Connected;
                    // From here on, answers reach OnReceiveAnswer, which refreshes LastAckTime and
                    // so holds off the timeout.
                    Linker.OnAnswer = OnReceiveAnswer;
                    BuildCustomCodes();
                    if (Params.OBDIIEcu)
                    {
                        Linker.SendOBD2EnchModeReq(); //включить OBDII расширенный режим
                        // The pause after the enhanced-mode request comes before the ECU
                        // identification request; the answer to that request fills Status.IdECU in
                        // OnReceiveAnswer.
                        System.Threading.Thread.Sleep(500);
                    }
                    Linker.SendIdECUReq();//запрос идентификатора ЭБУ
                }
                else
                {
                    string fe = FatalError;
                    if (!string.IsNullOrEmpty(fe))
                        Log.ErrorString = FatalError;

                    // Returns State to Disconnected and drops the failed linker, so Connect can be
                    // tried again.
                    Disconnect();
                }
            });
            thrd.IsBackground = true;
            thrd.Start();
        }

        public void SendErrorCodesReq()
        {
            // Ignored unless connected, since Linker is null otherwise. Old codes are cleared and
            // NewErrors is raised first, so watchers of ChStateFlag see an empty list until the
            // Errors answer refills it.
            if (Status.State == HOBDState.Connected)
            {
                Status.ErrorCodes.Clear();
                Status.ChStateFlag |= ChangeStateFlag.NewErrors;
                Linker.SendErrorCodesReq();
            }
        }

        public void SendClearECUReq()
        {
            // Uses the same guard and clearing as SendErrorCodesReq, so the stored codes are
            // emptied without waiting for the ECU's reply.
            if (Status.State == HOBDState.Connected)
            {
                Status.ErrorCodes.Clear();
                Status.ChStateFlag |= ChangeStateFlag.NewErrors;
                Linker.SendClearECURequest();
            }
        }

        public void BuildCustomCodes()
        {
            // Splits the setting on single spaces and keeps only four-character tokens, reading
            // each as two hex bytes. For example, "0120 3F 11A0" yields {0x01,0x20} and
            // {0x11,0xA0}, and "3F" is ignored. A token such as "ZZ10" makes byte.Parse throw and
            // is dropped by the catch, so the other tokens are still kept.
            CustomCodes.Clear();
            string strCodes = Params.CustomReqests;
            if (!string.IsNullOrEmpty(strCodes))
            {
                string[] arrCmds = strCodes.Split(' ');
                foreach (string req in arrCmds)
                    if (req != null && req.Length == 4) //4 полубайта - 2 байта для формирования запроса
                    {
                        try {
                            byte[] arrBytesReq = new byte[2];
                            arrBytesReq[0] = byte.Parse(req.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                            arrBytesReq[1] = byte.Parse(req.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                            CustomCodes.Add(arrBytesReq);
                        } catch {
                        }
                    }
            }
        }

        public void ClearHistory()
        {
            if (CommandsAnswersHistory != null)
                CommandsAnswersHistory.list.Clear();
            Status.offsetSetted = false;
        }

        public void OnReceiveAnswer(OBDCommand cmd)
        {
            // Called by the linker and by history playback, so replayed commands also refresh the
            // ack time and are appended to the current history.
            LastAckTime = Environment.TickCount;

            if (cmd != null)
            {
                if (CommandsAnswersHistory == null)
                    CommandsAnswersHistory = new CommandsAnswersList();

                CommandsAnswersHistory.list.Add(cmd);

                if (cmd.AnsList.Count > 0)
                {
                    for (int i = 0; i < cmd.AnsList.Count; i++)
                    {
                        OBDAnswerItem oi = cmd.AnsList[i];
                        
                        // Each item goes to Status.AddStatItem first and is then handled by its
                        // type; the type checks test different AnsType values, so at most one of
                        // them applies.
                        Status.AddStatItem(oi);

                        //замена флагов
                        if (oi.AnsType == OBDAnswerItemType.Flags)
                        {
                            //весь набор флагов в числовой форме
                            ulong valFlags = (ulong)Status.Flags;
                            //вычислить смещение ответа в байтах
                            int shiftAnsBits = (byte)((byte)oi.Offset - (byte)ValuesOffsetFirstGen.Flag1) * 8;
                            // Each Flags answer carries one byte of the packed flag set, and its
                            // position is the distance of oi.Offset from Flag1. An offset two past
                            // Flag1 gives a shift of 16, so bits 16 to 23 are compared with
                            // oi.Value and, if they differ, are masked out and replaced. The other
                            // bytes stay as they were, and Status.Flags is written only when the
                            // byte changed.
                            byte ansByte = (byte)(valFlags >> shiftAnsBits & 0xFF);
                            if (ansByte != oi.Value)
                            {
                                //обнулить нужные биты
                                ulong valMask = ~(((ulong)0xFF) << shiftAnsBits);
                                valFlags &= valMask;
                                //установка новых полученных битов
                                ulong insBits = ((ulong)oi.Value) << shiftAnsBits;
                                valFlags |= insBits;
                                //отдать новое значение флагов
                                Status.Flags = (HOBDFlags)valFlags;
                            }
                        }

                        //Id ECU 
                        if (oi.AnsType == OBDAnswerItemType.IDECU)
                        {
                            // The ID bytes become two-digit uppercase hex joined by single spaces,
                            // so {0x12, 0xAB, 0x05} gives "12 AB 05"; an empty array leaves an
                            // empty string.
                            Status.IdECU = "";
                            for (int it = 0; it < oi.ValuesArray.Length; it++)
                            {
                                if (it != 0)
                                    Status.IdECU += " ";
                                Status.IdECU += oi.ValuesArray[it].ToString("X2");
                            }
                        }

                        //ошибки
                        if (oi.AnsType == OBDAnswerItemType.Errors)
                        {
                            // Each true entry of the 64-entry parsed array adds its index as an
                            // error code. Codes are appended to the existing list, which the
                            // request methods empty before asking.
                            for (int ii = 0; ii < 64; ii++)
                            {
                                if (oi.ParsedErrorsArray[ii])
                                    Status.ErrorCodes.Add((byte)ii);
                            }
                            Status.ChStateFlag |= OBD.ChangeStateFlag.NewErrors;
                        }

                        //обработка и формирование расчетных параметров
                        //время впрыска
                        if (oi.AnsType == OBDAnswerItemType.InjTime)
                        {
                            //расчет и подача нового значения времени впрыска
                            Status.EngineState.SetNewInjTime(OBDHelper.FormulaInjTimeCalc(oi.Value, Params.InverseHiLoOrder), oi.AnsTime);
                            // The raw value is converted using the byte-order setting and stamped
                            // with the answer time; NewEngineState signals that derived engine
                            // values changed.
                            Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
                        }
                        //Скорость автомобиля VSS
                        if (oi.AnsType == OBDAnswerItemType.VSS)
                        {
                            // Unlike injection time and RPM, speed is passed on as the raw value.
                            Status.EngineState.SetNewVSS(oi.Value, oi.AnsTime);
                            Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
                        }
                        //обороты двигателя RPM
                        if (oi.AnsType == OBDAnswerItemType.RPM)
                        {
                            //расчет и подача новых оборотов
                            Status.EngineState.SetNewRPM(OBDHelper.FormulaRPM(oi.Value, Params.RMPMethod, Params.InverseHiLoOrder), oi.AnsTime);
                            // RPM conversion depends on both the configured method and the byte
                            // order.
                            Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
                        }
                        
                    }
                }
            }

        }

        public void UpdateThreadProc()
        {
            // Each pass takes about 10 ms plus the time of the linker calls; clearing
            // UpdateStarted ends the loop.
            while (UpdateStarted)
            {
                int TickCount = Environment.TickCount;
                try
                {
                    #region проверка рабочее состояние и пинг
                    if (Status.State != HOBDState.Disconnected)
                    {
                        // More than five seconds of silence only sets the error text and does not
                        // disconnect; the text stays until the next Connect clears it.
                        if (TickCount - LastAckTime > 5000)
                        {
                            fFatalError = "УСТРОЙСТВО НЕ ОТВЕЧАЕТ";
                        }
                    }
                    #endregion

                    #region работа в стандартных режимах
                    if (Status.State == HOBDState.Connected)
                    {
                        // Linker is assigned before State becomes Connected. The catch below logs
                        // any exception, so one failed pass does not stop polling.
                        Status.LastCommandChainTimeSpan = Linker.LastCommandChainSpan;

                        switch (Params.ReadMode)
                        {
                            case ReadMode.All: Linker.SendAllSensorsReq(); break;
                            case ReadMode.Fast: Linker.SendFastSensorsReq(); break;
                            case ReadMode.Custom: Linker.SendCustomReq(CustomCodes); break;
                        }
                    }
                    #endregion

                }
                catch (System.Exception ex)
                {
                    Log.ErrorString = "Ошибка в потоке обновления HOBD: " + ex.Message;
                }
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Passes the file name to LoadHistoryProc on its thread; the FileOperationActive guard
        /// keeps a second LoadHistory from overwriting it during playback.
        /// </summary>
        string tmpFname;

        public void LoadHistory(string FName)
        {
            if (Status.FileOperationActive)
                return;

            tmpFname = FName;

            // The flag is set before the thread starts, so a quick second call returns;
            // LoadHistoryProc's finally block clears it.
            Status.FileOperationActive = true;

            Thread thrd = new Thread(LoadHistoryProc);
            thrd.IsBackground = true;
            thrd.Priority = System.Threading.ThreadPriority.BelowNormal;
            thrd.Start();
        }

        private void LoadHistoryProc()
        {
            try
            {
                int prevTime = -1;
                int iTimeDelay = 0;

                CommandsAnswersList cmdAnsHist = CommandsAnswersList.LoadItems(tmpFname);
                if (cmdAnsHist.list.Count > 0)
                {
                    Status.StringAPPTitle = tmpFname;
                    for (int q = 0; q < cmdAnsHist.list.Count; q++)
                    {
                        // Progress is the index as a percentage of the count, so item 50 of 200
                        // gives 25.
                        Status.FileOperationPercent = (int)(((float)q / cmdAnsHist.list.Count) * 100.0F);

                        if (Status.FileOperationNeedCancel)
                            break;

                        OBDCommand cmdAns = cmdAnsHist.list[q];

                        //вычисление интервала задержки
                        if (prevTime == -1)
                        {
                            // The first command plays at once and only sets the reference time.
                            prevTime = cmdAns.ReceiveAnswerTime;
                        }
                        else
                        {
                            // Gaps are clamped and then scaled. Recorded times 1000 and 1300 give
                            // 300 ms, which becomes 150 ms at SpeedLoadingHistory 2, and a gap of
                            // 5000 or of -2000 becomes 1000 before scaling. A small negative gap
                            // stays negative and causes no sleep.
                            iTimeDelay = cmdAns.ReceiveAnswerTime - prevTime;
                            prevTime = cmdAns.ReceiveAnswerTime;
                            //если интервал слишком большой то уменьшить до секунды
                            if (Math.Abs(iTimeDelay) > 1000)
                                iTimeDelay = 1000;
                            //применить коррекцию скорости воспроизведения
                            if (Params.SpeedLoadingHistory > 10)
                            {
                                // A speed setting above 10 replays with no delay at all.
                                iTimeDelay = 0;
                            }
                            else
                            {
                                iTimeDelay = (int)((double)iTimeDelay / Params.SpeedLoadingHistory);
                            }
                        }

                        //задержка, если она больше нуля
                        if (iTimeDelay > 0)
                            System.Threading.Thread.Sleep(iTimeDelay);

                        //загрузка параметров из истории в программу - UI в том числе
                        if (cmdAns.ParseAnswer(cmdAns.ReceivedDataBytes))
                            OnReceiveAnswer(cmdAns);

                        //обработать сигнал "пауза воспроизведения"
                        while (Status.FileOprationNeedPause && !Status.FileOperationNeedCancel)
                        {
                            // While paused the thread checks every 250 ms. A cancel request also
                            // ends the pause, and the next pass then breaks out at the cancel
                            // check.
                            System.Threading.Thread.Sleep(250);
                        }
                    }
                }
                cmdAnsHist.list.Clear();
            }
            finally
            {
                // Runs even when loading throws, so the status flags are reset and a later
                // LoadHistory is accepted.
                Status.FileOperationNeedCancel = false;
                Status.FileOprationNeedPause = false;
                Status.FileOperationActive = false;
                Status.FileOperationPercent = 0;
            }
        }

        public void SaveHistory(string FName)
        {
            // Writes the in-memory history, which also holds any commands replayed from files.
            CommandsAnswersHistory.SaveItems(FName);
        }

        public void Load()
        {
            // Params must exist before the auto-load and auto-connect below, because both read it.
            Params = HOBD_Params.Load(SettingsFName);
            if (Params == null)
                Params = new HOBD_Params();

            //глобальные методы-настройки для текущей сессии
            Status.EngineState.SetTotalValues(Params.EngineTotalInjTime, Params.EngineTotalPathLength);
            Status.EngineState.CorrectionLiters = Params.CorrectionLiters;
            Status.EngineState.CorrectionVSS = Params.CorrectionVSS;
            Status.EngineState.InjectorFlowRate = Params.InjectorFlowRate;

            // Both the history load and the connect start background threads, so Load returns
            // before either finishes.
            if (Params.AutoLoadLogDataOnStartApp)
                LoadHistory(HistoryFName);

            if (Params.AutoConnectOnStartApp)
                Connect();
        }

        public void Save()
        {
            //глобальные методы-настройки для текущей сессии
            Status.EngineState.GetTotalValues(out Params.EngineTotalInjTime, out Params.EngineTotalPathLength);
            // Reverses Load by copying the totals and corrections from the engine state back into
            // Params before writing, so changes made during the session are kept.
            Params.CorrectionLiters = Status.EngineState.CorrectionLiters;
            Params.CorrectionVSS = Status.EngineState.CorrectionVSS;
            Params.InjectorFlowRate = Status.EngineState.InjectorFlowRate;
            // A failed settings write is only logged, and the history auto-save below still runs.
            if (!Params.Save(SettingsFName))
                Log.ErrorString = "Error save PARAMS";

            if (Params.AutoSaveLogDataOnExit)
                SaveHistory(HistoryFName);

        }
    }
}

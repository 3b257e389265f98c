/*
 * Runs request and reply traffic with the ECU over the base link, one command at a time. Callers
 * add commands to CommandsQueue through the Send methods. The update thread takes the next command
 * only when CurrCommand is null, sends its bytes, and clears CurrCommand again on timeout.
 * Incoming bytes go through OnReceiveData, which uses Decode to build the reply frame inside
 * CurrCommand, skips an echo of the request, checks the checksum, parses the answer and reports it
 * through OnAnswer, then sets CurrCommand to null so the next command can go out. CurrCommand is
 * the state both paths share, and its setter also keeps a smoothed time per command chain.
 */
using System;
using System.Drawing;
using System.Threading;

using LinkSupport;
using ThreadSafe;

namespace OBD
{
    public class OBDLinker : Linker
    {
        /// <summary>
        /// Starts the update thread at once. The thread runs only while P is non-null and its
        /// IsOpen is true; when that check fails the thread ends and queued commands are no longer
        /// sent.
        /// </summary>
        public OBDLinker(int PortNum, bool isTrueOBD)
            : base(PortNum, isTrueOBD)
        {
            this.isOBDIIecu = isTrueOBD;
            UpdateThread = new Thread(UpdateThreadProc);
            UpdateThread.IsBackground = true;
            UpdateThread.Start();
        }

        /// <summary>
        /// Starts no update thread, so nothing queued is sent; replies can still be fed in through
        /// SendLogData.
        /// </summary>
        public OBDLinker()
            : base()
        {
        }

		public LogStorage Log = new LogStorage();
        /// <summary>
        /// The polling methods enqueue only while fewer than two commands wait, so repeated calls
        /// do not build a backlog. The error and clear-errors requests empty the queue first.
        /// </summary>
        public ThreadSafeQueue<OBDCommand> CommandsQueue = new ThreadSafeQueue<OBDCommand>();

        /// <summary>
        /// Called with the finished command after a successful parse or clear-errors reply, before
        /// CurrCommand is reset.
        /// </summary>
        public OnNewOBDAnswerDelegate OnAnswer;

        /// <summary>
        /// When true, a timed-out command with start offset 0x00 makes the update thread queue the
        /// enhanced-mode request.
        /// </summary>
        public bool isOBDIIecu = false;
        #region Блок установки текущей комманды и расчета среднего времени задержки между командными цепочками

        /// <summary>
        /// текущая цепочка команд, передаваемая между потоками
        /// </summary>
        private OBDCommand fCurCommand = null;
        /// <summary>
        /// Setting null after a chain's last command is the only point where chain timing is
        /// updated. This happens on success, on error and on timeout alike.
        /// </summary>
        private OBDCommand CurrCommand
        {
            get { return fCurCommand; }
            set
            {
                if (fCurCommand != null && value == null && fCurCommand.LastCommandInCommandChain)
                {//команда завершена
                    //запоминаем конец исполнения цепочки
                    if (LastCommandChainEndTime != -1)
                    {//если уже было установлено время исполнения цепочки команд, значит можно вычислить и среднее время задержки исполнения обмена с ЭБУ
                        // Example: chains end at ticks 1000 and 1400, giving a first span of 400.
                        // A third end at 1900 gives a span of 500, a delta of (500 − 400) / 10 =
                        // 10 and a new average of 410. Integer division drops differences under 10
                        // ms. The span runs from one chain end to the next, so idle time between
                        // chains is counted.
                        int SpanForCommands = Math.Abs(Environment.TickCount - LastCommandChainEndTime);
                        if (LastCommandChainSpan == -1)
                        {//это первый расчет
                            LastCommandChainSpan = SpanForCommands;
                        }
                        else
                        {//уже не первый расчет
                            //текущая разница
                            int deltaTime = ((SpanForCommands - LastCommandChainSpan) / 10);
                            //новое среднее - попытка учесть постепенный уход связи (корректируем рассчитываемое значение плавно)
                            LastCommandChainSpan += deltaTime;
                        }
                    }
                    // Stamped at every chain end, including the first, which only sets the
                    // reference point.
                    LastCommandChainEndTime = Environment.TickCount;
                }
                //запоминаем текущую цепочку комманд
                fCurCommand = value;
            }
        }
        #endregion

        /// <summary>
        /// Среднее время выполнения цепочки команд в системе (Cepochka/(sec)), расчитывается исходя из разницы между запросом ЭБУ цепочки команд и завершением ее
        /// </summary>
        public int LastCommandChainSpan = -1;
        /// <summary>
        /// время получения цепочки команд в консольку (для расчета задержки выполнения запросов)
        /// </summary>
        private int LastCommandChainEndTime = -1;

        /// <summary>
        /// Replays a stored exchange: the given request becomes the current command, replacing any
        /// in flight, and the stored reply goes through the normal receive path. The request needs
        /// at least three bytes, since its third byte is taken as the start offset.
        /// </summary>
        public void SendLogData(byte[] logPreambula, byte[] logData, int logTime)//2 request (start) + read 144 bytes answer
        {
            if (logData != null && logPreambula != null)
            {
                OBDCommand c = new OBDCommand();
                c.SendTime = logTime;
                c.SendBytes = logPreambula;
                c.StartTableOffset = logPreambula[2];
                CurrCommand = c;
                this.OnReceiveData(logData);
            }
        }

        #region Блок парсинга принятых данных

        /// <summary>
        /// Moves bytes from data into the current command's frame and passes back what is left
        /// through ref, so the caller can tell whether another frame follows. The state lives in
        /// CurrCommand, so a frame split across several calls is resumed where it stopped.
        /// </summary>
        private void Decode(ref byte[] data)
        {
            if (data != null && data.Length > 0 && CurrCommand != null)
            {
                // An empty ReceivedBytes means a new frame, so this byte is its head.
                if (CurrCommand.ReceivedBytes.Length == 0)
                {//packet frame (head)
                    CurrCommand.ReceivedBytes = new byte[1];
                    CurrCommand.ReceivedBytes[0] = data[0];
                    data = OBDHelper.DecLenDataArr(data);
                }

                // The second byte is the length, counting the whole frame including the head,
                // length and checksum bytes.
                if (data.Length > 0 && CurrCommand.ReceivedBytes.Length == 1)
                {//packet length
                    Array.Resize<byte>(ref CurrCommand.ReceivedBytes, CurrCommand.ReceivedBytes.Length + 1);
                    CurrCommand.ReceivedBytes[1] = data[0];
                    data = OBDHelper.DecLenDataArr(data);
                }

                if (data.Length > 0)
                {//packet data
                    int Len = CurrCommand.ReceivedBytes[1];//prev element
                    // Example: a length byte of 5 gives head, 5, then three more bytes d1, d2 and
                    // the checksum. All three also go to ReceivedDataBytes, where the checksum is
                    // trimmed after it is checked. A length byte of 2 or less adds nothing here.
                    while (CurrCommand.ReceivedBytes.Length < Len && data.Length > 0)
                    {
                        Array.Resize<byte>(ref CurrCommand.ReceivedBytes, CurrCommand.ReceivedBytes.Length + 1);
                        CurrCommand.ReceivedBytes[CurrCommand.ReceivedBytes.Length - 1] = data[0];
                        //хак для определения полученных данных-ответа на запрос к ДУ
                        Array.Resize<byte>(ref CurrCommand.ReceivedDataBytes, CurrCommand.ReceivedDataBytes.Length + 1);
                        CurrCommand.ReceivedDataBytes[CurrCommand.ReceivedDataBytes.Length - 1] = data[0];
                        data = OBDHelper.DecLenDataArr(data);
                    }
                }
            }
        }

        /// <summary>
        /// Can be called several times per reply, since partial frames are kept in CurrCommand
        /// between calls. Processing of a chunk stops at the first finished frame, and any bytes
        /// after it in the same chunk are not used.
        /// </summary>
        protected override void OnReceiveData(byte[] data)
        {
            base.OnReceiveData(data);
            if (data != null && data.Length > 0)
            {
                Log.LogString = "ECU-->PC (Native)" + OBDHelper.GetHexString(data);


                if (CurrCommand != null)//разбираем ответ
                {
                    // One chunk can hold the echo of the request followed by the real reply, so
                    // decoding repeats while bytes remain. An unfinished frame uses up data and
                    // ends the loop until the next chunk arrives.
                    while (data.Length > 0)//несколько ответов на одну команду
                    {//парсим ответ
                        Decode(ref data);//пережевываем данные с пакета на элементы последовательности (HEAD+len+data[len-2]+crc)
                        #region анализ пережеванных данных

                        if (CurrCommand.ReceivedBytes != null && CurrCommand.ReceivedBytes.Length > 2)
                        {
                            // The frame is complete when its byte count reaches the length byte.
                            if (CurrCommand.ReceivedBytes.Length == CurrCommand.ReceivedBytes[1])
                            {
                                #region если был пережеван полный пакет ответа

                                //проверяем не ответ ли это на общение 21-й ДУ с терминалом
                                bool isComm = false;

                                // A frame equal to the request byte for byte is taken as the
                                // request's echo, not as a reply.
                                if (CurrCommand.ReceivedBytes.Length == CurrCommand.SendBytes.Length)
                                {
                                    isComm = true;
                                    for (int i = 0; i < CurrCommand.SendBytes.Length; i++)
                                    {
                                        if (CurrCommand.SendBytes[i] != CurrCommand.ReceivedBytes[i])
                                        {
                                            isComm = false;
                                            break;
                                        }
                                    }
                                }

                                if (isComm)
                                {//если ответ на общение с терминалом, прыгаем на обработку ответа
                                    // The echo is dropped and the buffers emptied, so the loop
                                    // decodes the following bytes as a new frame. The start offset
                                    // is re-read from the request's third byte.
                                    CurrCommand.StartTableOffset = CurrCommand.ReceivedBytes[2];
                                    CurrCommand.ReceivedBytes = new byte[0];
                                    CurrCommand.ReceivedDataBytes = new byte[0];
                                }
                                else
                                {//ответ от ДУ

                                    CurrCommand.ReceiveAnswerTime = Environment.TickCount;

                                    // GetCheckSum with true is compared with the frame's last
                                    // byte. On a mismatch the command is dropped with a CRC error.
                                    if (OBDHelper.GetCheckSum(CurrCommand.ReceivedBytes, true) == CurrCommand.ReceivedBytes[CurrCommand.ReceivedBytes.Length - 1])
                                    {
                                        Array.Resize<byte>(ref CurrCommand.ReceivedDataBytes, CurrCommand.ReceivedDataBytes.Length - 1);//уберем crc из данных
                                        // Only requests starting with 0x20 are parsed into answer
                                        // items. Any other request with a valid reply is accepted
                                        // only if it is the clear-errors request answered by
                                        // exactly 01 03 FC; otherwise it is logged as an unpack
                                        // error.
                                        bool isOBDCommand = CurrCommand.SendBytes[0] == 0x20;
                                        bool isSuccess = false;
                                        if (isOBDCommand)
                                        {
                                            isSuccess = CurrCommand.ParseAnswer(CurrCommand.ReceivedDataBytes);
                                        }
                                        else if (CurrCommand.ToString() == "Clear errors command" && CurrCommand.ReceivedBytes.Length == 3 && CurrCommand.ReceivedBytes[0] == 0x01 && CurrCommand.ReceivedBytes[1] == 0x03 && CurrCommand.ReceivedBytes[2] == 0xFC)
                                        {
                                            isSuccess = true;
                                        }

                                        if (isSuccess)
                                        {
                                            if (OnAnswer != null)
                                            {
                                                OnAnswer(CurrCommand);
                                            }
                                            Log.LogString = "ECU-->PC" + OBDHelper.GetHexString(CurrCommand.ReceivedBytes);
                                            Log.LogString = CurrCommand.ToString();
                                            // Clearing the command lets the update thread send the
                                            // next one and may close a timed chain.
                                            CurrCommand = null;
                                            return;
                                        }
                                        else
                                        {
                                            Log.ErrorString = "Unpack ERR: " + CurrCommand.StartTableOffset + " =" + OBDHelper.GetHexString(CurrCommand.ReceivedBytes);
                                            CurrCommand = null;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        Log.ErrorString = "Error CRC: " + CurrCommand.StartTableOffset + " =" + OBDHelper.GetHexString(CurrCommand.ReceivedBytes);
                                        CurrCommand = null;
                                        return;
                                    }
                                }

                                #endregion
                            }
                            else if (CurrCommand.ReceivedBytes[0] == 0x48 || CurrCommand.ReceivedBytes[0] == 0x68)
                            {//OBD II

                                //проверяем находится ли еще ответ на эхо с ДУ (ECU Responce на не OBD команду)
                                if (CurrCommand.ReceivedBytes[0] == 0x68
                                    && CurrCommand.ReceivedBytes.Length == CurrCommand.SendBytes.Length)
                                {
                                    // Reached for a frame whose byte count is below its length
                                    // byte but whose head is 0x48 or 0x68. A 0x68 frame of the
                                    // request's size and equal to it is an echo and is skipped as
                                    // above.
                                    bool isComm = true;
                                    for (int i = 0; i < CurrCommand.SendBytes.Length; i++)
                                    {
                                        if (CurrCommand.SendBytes[i] != CurrCommand.ReceivedBytes[i])
                                        {
                                            isComm = false;
                                            break;
                                        }
                                    }

                                    if (isComm)
                                    {//если ответ на общение с терминалом, прыгаем на обработку ответа
                                        CurrCommand.StartTableOffset = CurrCommand.ReceivedBytes[2];
                                        CurrCommand.ReceivedBytes = new byte[0];
                                        CurrCommand.ReceivedDataBytes = new byte[0];
                                        // continue decodes the rest of the chunk as the next frame
                                        // straight away.
                                        continue;
                                    }
                                }

                                //sn проверяем является ли текущий ответ таковым
                                if (CurrCommand.ReceivedBytes[0] == 0x48)
                                {
                                    CurrCommand.ReceiveAnswerTime = Environment.TickCount;

                                    // For a 0x48 frame the checksum is tested on the bytes
                                    // received so far. Either outcome finishes the command without
                                    // parsing, so no answer items are made and OnAnswer is not
                                    // raised.
                                    if (OBDHelper.GetCheckSum(CurrCommand.ReceivedBytes, true) == CurrCommand.ReceivedBytes[CurrCommand.ReceivedBytes.Length - 1])
                                    {
                                        Log.LogString = "ECU-->PC" + OBDHelper.GetHexString(CurrCommand.ReceivedBytes) + " (OBD II)";
                                        CurrCommand = null;
                                        return;
                                    }
                                    else
                                    {
                                        Log.ErrorString = "Error CRC: " + CurrCommand.StartTableOffset + " =" + OBDHelper.GetHexString(CurrCommand.ReceivedBytes) + " (OBD II)";
                                        CurrCommand = null;
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {//empty array
                            // Only the head and length have arrived so far, so it waits for more
                            // bytes.
                            break;
                        }
                        #endregion
                    }
                }
                else//нет активной комманды
                {
                    // Bytes that arrive with no command in flight are only logged.
                    Log.color = Color.Purple;
                    Log.LogString = "ECU-->PC(Unk Ans):" + OBDHelper.GetHexString(data);//запишли непарсибл данные
                }
            }
        }

        #endregion

        //таймер,генерирующий запросы к ЭБУ // поток - протупил. каюсь. плз.
        private readonly Thread UpdateThread;

        /// <summary>
        /// Each pass either starts a new command when none is in flight or checks the current one
        /// for timeout. At most one command is in flight, because a new one is dequeued only when
        /// CurrCommand is null.
        /// </summary>
        private void UpdateThreadProc()
        {//read-write
            while (P != null && P.IsOpen)
            {//таймер синхронизации и отработки команд СОМ
                Update();
                int tc = Environment.TickCount;

                //обработка новой комманды
                if (CurrCommand == null && CommandsQueue.Count > 0)//если текущих команд нет, но они есть в очереди
                {
                    CurrCommand = CommandsQueue.Dequeue();
                    // Set before sending so the timeout counts from the send.
                    CurrCommand.SendTime = tc;
                    // A command queued more than once waits for a new reply on each send.
                    CurrCommand.ReceivedBytes = new byte[0];
                    CurrCommand.ReceivedDataBytes = new byte[0];

                    //передаем на исполнение
                    SendData(CurrCommand.SendBytes);
                    Log.color = Color.Red;
                    Log.LogString = "PC-->ECU:" + OBDHelper.GetHexString(CurrCommand.SendBytes);
                    Log.color = Color.Black;
                }
                else//нет новых команд в очереди или только что ее выполнили
                {
                    if (CurrCommand != null && CurrCommand.IsTimeout())//protection of media
                    {
                        if (CurrCommand.SendBytes[0] == 0x20)//sn only for sensor request
                        {
                            Log.ErrorString = "Timeout: " + CurrCommand.StartTableOffset.ToString("X2");
                        }

                        // A timeout of a 0x00 block on an OBD II unit queues the enhanced-mode
                        // request and pauses the thread for 300 ms before the command is dropped.
                        if (isOBDIIecu && CurrCommand.StartTableOffset == 0x00)
                        {
                            this.SendOBD2EnchModeReq();
                            Thread.Sleep(300);
                        }
                        else if (CurrCommand.SendBytes[0] == 0x21)//clear errors command
                        {
                            Log.ErrorString = "Timeout: CLEAR ERRORS";
                        }

                        // Goes through the setter, so a timed-out last command still ends its
                        // chain for timing.
                        CurrCommand = null;
                    }
                }
                Thread.Sleep(1); //таймаут таймера пинка СОМ
            }
        }

        /// <summary>
        /// send O2 request
        /// </summary>
        public void SendO2Req()
        {
            // Queued only while fewer than two commands wait. This request is not marked as a
            // chain end, so it does not affect chain timing.
            if (this.CommandsQueue.Count < 2)
            {
                this.CommandsQueue.Enqueue(new OBDCommand()
                {
                    StartTableOffset = (byte)ValuesOffsetFirstGen.O2,
                    SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffsetFirstGen.O2, 1)
                });
            }
        }

        /// <summary>
        /// send Id ECU request
        /// </summary>
        public void SendIdECUReq()
        {
            // Queued whatever the queue length.
            CommandsQueue.Enqueue(new OBDCommand()
            {
                StartTableOffset = (byte)ValuesOffsetFirstGen.ECUID,
                SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffsetFirstGen.ECUID, 10)
            });
        }

        public void SendOBD2EnchModeReq()
        {
            // model= 1
            //OBD Mode $21
            byte[] SEND = new byte[] { 0x68, 0x6A, 0xF5, 0xAF, 0xBF, 0xB3, 0xB2, 0xC1, 0xDB, 0xB3, 0xE9 };

            // The request starts with 0x68, so its echo is caught by the OBD II branch of
            // OnReceiveData. Its start offset is 0x03 rather than 0x00, so its own timeout does
            // not queue it again.
            CommandsQueue.Enqueue(new OBDCommand()
            {
                StartTableOffset = 0x03,
                SendBytes = SEND
            });
        }

        /// <summary>
        /// send All sensors request (1-3 frames)
        /// </summary>
        public void SendAllSensorsReq()
        {
            if (this.CommandsQueue.Count < 2)
            {
                OBDCommand RetCommand = null;
                // Sixteen requests at offsets 0x00, 0x10 … 0xF0, each for a 16-byte block, cover
                // the whole 256-byte table.
                for (int i = 0; i < 256; i += 16)
                {
                    RetCommand = new OBDCommand();
                    RetCommand.StartTableOffset = (byte)i;
                    RetCommand.SendBytes = OBDHelper.GetSendBytesFor20H((byte)i, 16);
                    //по панельному протоколу ограничение 16 байт в блоке (не в одном регистре)

                    CommandsQueue.Enqueue(RetCommand);
                }
                // Only the last block closes the chain, so the timing covers the full sweep.
                RetCommand.LastCommandInCommandChain = true;
            }
        }

        /// <summary>
        /// send 'fast' sensors request (0x20 frame)
        /// </summary>
        public void SendFastSensorsReq()
        {
            // Three 16-byte blocks cover offsets 0x00 to 0x2F.
            if (this.CommandsQueue.Count < 2)
            {
                OBDCommand RetCommand = new OBDCommand();
                RetCommand.StartTableOffset = 0x00;
                RetCommand.SendBytes = OBDHelper.GetSendBytesFor20H(0x00, 16);
                CommandsQueue.Enqueue(RetCommand);

                RetCommand = new OBDCommand();
                RetCommand.StartTableOffset = 0x10;
                RetCommand.SendBytes = OBDHelper.GetSendBytesFor20H(0x10, 16);
                CommandsQueue.Enqueue(RetCommand);

                RetCommand = new OBDCommand();
                RetCommand.StartTableOffset = 0x20;
                RetCommand.SendBytes = OBDHelper.GetSendBytesFor20H(0x20, 16);
                CommandsQueue.Enqueue(RetCommand);

                RetCommand.LastCommandInCommandChain = true;//последняя команда в цепочке, выполняемая без перерыва
            }
        }

        /// <summary>
        /// Each entry is a pair of start offset and length passed to GetSendBytesFor20H. Entries
        /// that are null or not two bytes long are skipped.
        /// </summary>
        public void SendCustomReq(ThreadSafeList<byte[]> customCodes)
        {
            if (customCodes == null) return;

            if (this.CommandsQueue.Count < 2)
            {
                OBDCommand RetCommand = null;
                for (int i = 0; i < customCodes.Count; i++)
                {
                    if (customCodes[i] != null && customCodes[i].Length == 2)
                    {
                        RetCommand = new OBDCommand();
                        RetCommand.StartTableOffset = customCodes[i][0];
                        RetCommand.SendBytes = OBDHelper.GetSendBytesFor20H(customCodes[i][0], customCodes[i][1]);
                        CommandsQueue.Enqueue(RetCommand);
                    }
                }
                // If no entry was valid, nothing is queued and no chain end is marked.
                if (RetCommand != null)
                {
                    RetCommand.LastCommandInCommandChain = true;
                }
            }
        }

        /// <summary>
        /// send ErrorsRequest (0x40/0x50 frames)
        /// </summary>
        public void SendErrorCodesReq()
        {
            // Pending requests are dropped so the error blocks go next; a command already in
            // flight is not affected.
            CommandsQueue.Clear();
            //---------------------Errors1 & Errors2-------------------------
            OBDCommand RetCommand = new OBDCommand();
            RetCommand.StartTableOffset = (byte)ValuesOffsetFirstGen.Errors1;
            RetCommand.SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffsetFirstGen.Errors1, 16);
            CommandsQueue.Enqueue(RetCommand);

            RetCommand = new OBDCommand();
            RetCommand.StartTableOffset = (byte)ValuesOffsetFirstGen.Errors2;
            RetCommand.SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffsetFirstGen.Errors2, 16);
            CommandsQueue.Enqueue(RetCommand);

            RetCommand.LastCommandInCommandChain = true;//последняя команда в цепочке, выполняемая без перерыва
        }

        public void SendExperimentalReq()
        {
            // Runs only with an empty queue, so these nine sends are not mixed with other
            // requests.
            if (CommandsQueue.Count == 0)
            {
                OBDCommand RetCommand = new OBDCommand();
                RetCommand.StartTableOffset = 0x03;
                // These requests do not start with 0x20, so a checksum-valid reply is logged as an
                // unpack error, and their timeouts write no Timeout entry.
                RetCommand.TimeOut = 5000;
                RetCommand.SendBytes = new byte[] { 0x23, 0x03, 0xDA };
                // The same instance is queued three times. Its answer list is shared across all
                // three sends; its receive buffers are emptied before each send.
                CommandsQueue.Enqueue(RetCommand);
                CommandsQueue.Enqueue(RetCommand);
                CommandsQueue.Enqueue(RetCommand);

                RetCommand = new OBDCommand();
                RetCommand.StartTableOffset = 0x03;
                RetCommand.TimeOut = 5000;
                RetCommand.SendBytes = new byte[] { 0x2E, 0x04, 0xF1, 0xDD };
                CommandsQueue.Enqueue(RetCommand);
                CommandsQueue.Enqueue(RetCommand);
                CommandsQueue.Enqueue(RetCommand);

                RetCommand = new OBDCommand();
                RetCommand.StartTableOffset = 0x03;
                RetCommand.TimeOut = 5000;
                RetCommand.SendBytes = new byte[] { 0x25, 0x04, 0xE2, 0xF5 };
                CommandsQueue.Enqueue(RetCommand);
                CommandsQueue.Enqueue(RetCommand);
                CommandsQueue.Enqueue(RetCommand);
            }
        }

        public void SendExperimentalReq2()
        {
            if (CommandsQueue.Count == 0)
            {
                // Three single requests with 5-second timeouts, handled on reply and on timeout
                // like the first experimental set.
                OBDCommand RetCommand = new OBDCommand();
                RetCommand.StartTableOffset = 0x03;
                RetCommand.TimeOut = 5000;
                RetCommand.SendBytes = new byte[] { 0x40, 0x05, 0x78, 0x05, 0x3E };
                CommandsQueue.Enqueue(RetCommand);

                RetCommand = new OBDCommand();
                RetCommand.StartTableOffset = 0x03;
                RetCommand.TimeOut = 5000;
                RetCommand.SendBytes = new byte[] { 0x60, 0x05, 0x70, 0x0C, 0x1F };
                CommandsQueue.Enqueue(RetCommand);

                RetCommand = new OBDCommand();
                RetCommand.StartTableOffset = 0x03;
                RetCommand.TimeOut = 5000;
                RetCommand.SendBytes = new byte[] { 0xA0, 0x05, 0x70, 0x05, 0xE6 };
                CommandsQueue.Enqueue(RetCommand);
            }
        }

        /// <summary>
        /// send ECU CLEAR ERRORS (0x15 - Switch off MIL... 0x40/0x50 frames)
        /// </summary>
        public void SendClearECURequest()
        {
            // Pending requests are dropped so the clear request goes first.
            CommandsQueue.Clear();
            OBDCommand RetCommand = new OBDCommand();
            RetCommand.StartTableOffset = 0x03;
            RetCommand.TimeOut = 5000;
            // These are exactly the bytes OBDCommand.ToString checks for, so the reply 01 03 FC is
            // accepted as success.
            RetCommand.SendBytes = new byte[] { 0x21, 0x04, 0x03, 0xD8 };
            CommandsQueue.Enqueue(RetCommand);


            //---------------------Errors1 & Errors2-------------------------
            RetCommand = new OBDCommand();
            // Both error blocks are read again after the clear, so the reported fault flags
            // reflect its result.
            RetCommand.StartTableOffset = (byte)ValuesOffsetFirstGen.Errors1;
            RetCommand.SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffsetFirstGen.Errors1, 16);
            CommandsQueue.Enqueue(RetCommand);

            RetCommand = new OBDCommand();
            RetCommand.StartTableOffset = (byte)ValuesOffsetFirstGen.Errors2;
            RetCommand.SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffsetFirstGen.Errors2, 16);
            CommandsQueue.Enqueue(RetCommand);

            RetCommand.LastCommandInCommandChain = true;//последняя команда в цепочке, выполняемая без перерыва
        }
    }
}

/*
 * Holds one request to the ECU and the reply that comes back for it, and turns the reply payload
 * into a list of answer items keyed by table offset. The linker fills SendBytes, stamps SendTime
 * when sending, builds ReceivedBytes and ReceivedDataBytes from incoming bytes, then calls
 * ParseAnswer. ParseAnswer walks the payload from StartTableOffset and appends one OBDAnswerItem
 * per value to AnsList. ToLine and FromLine write and read the request and payload as one
 * '~'-separated text line, so a stored exchange can be rebuilt and parsed again. IsTimeout lets
 * the sender give up on a command whose reply is late.
 */
using System;
using System.Text;

using ThreadSafe;

namespace OBD
{
    public class OBDCommand//команда (запрос к ЭБУ и получаемый ответ)
    {
        /// <summary>
        /// ParseAnswer only appends to this list and nothing here clears it, so a command parsed
        /// more than once keeps the items of every parse.
        /// </summary>
        public readonly ThreadSafeList<OBDAnswerItem> AnsList = new ThreadSafeList<OBDAnswerItem>();
        /// <summary>
        /// Request frame. Its first byte sets how the linker treats the reply: 0x20 requests are
        /// parsed, and the four-byte 21 04 03 D8 request is the clear-errors case. FromLine reads
        /// its third byte back as the start offset.
        /// </summary>
        public byte[] SendBytes;
        /// <summary>
        /// Whole reply frame as the linker builds it: head byte, length byte, body, checksum. It
        /// starts empty so the linker knows the next byte is a head.
        /// </summary>
        public byte[] ReceivedBytes = new byte[0];
        /// <summary>
        /// Every reply byte after the length byte. Once the checksum matches, the linker drops it
        /// here, leaving only the payload that is passed to ParseAnswer.
        /// </summary>
        public byte[] ReceivedDataBytes = new byte[0];
        /// <summary>
        /// Environment.TickCount at send time, in milliseconds; IsTimeout measures from it.
        /// </summary>
        public int SendTime;
        /// <summary>
        /// TickCount when the full reply was received. It is copied onto each answer item and
        /// written first by ToLine.
        /// </summary>
        public int ReceiveAnswerTime;

        /// <summary>
        /// Milliseconds to wait for a reply; the clear-errors and experimental requests raise it to
        /// 5000.
        /// </summary>
        public int TimeOut = 500;
        /// <summary>
        /// Table offset of the first value in the reply; ParseAnswer counts each following value's
        /// offset up from here.
        /// </summary>
        public byte StartTableOffset;
        /// <summary>
        /// The linker updates its averaged chain time only when a command carrying this flag is
        /// finished.
        /// </summary>
        public bool LastCommandInCommandChain;//последняя команда в цепочке команд, выполняемых без перерыва

        #region Блок выводимости в строку

        /// <summary>
        /// Text is the offset name followed by ": item" for each parsed item, unless the request is
        /// the clear-errors frame checked below.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb=new StringBuilder(((ValuesOffsetFirstGen)this.StartTableOffset).ToString());

            if (AnsList != null)
            {
                for (int i = 0; i < AnsList.Count; i++)
                {
                    sb.Append(": " + AnsList[i]);
                }
            }

            //хак для команды очистки ошибок
            if (SendBytes != null && SendBytes.Length == 4 && SendBytes[0] == 0x21 && SendBytes[1] == 0x04 && SendBytes[2] == 0x03 && SendBytes[3] == 0xD8)
            {
                // The linker compares ToString with this exact text to recognise the clear-errors
                // reply, so the wording must stay in step with that check.
                sb = new StringBuilder("Clear errors command");
            }

            return sb.ToString();
        }

        #endregion

        /// <summary>
        /// Example: SendTime 10000 and TimeOut 500; at tick 10600 the gap is 600 and the command
        /// has timed out, at tick 10400 it has not.
        /// </summary>
        public bool IsTimeout()
        {
            return Math.Abs(Environment.TickCount - SendTime) > TimeOut;
        }

        //use only in main thread of PC/ECU communication
        public virtual bool ParseAnswer(byte[] InData)
        {
            // Returns false only when the whole read fails, for example when a null payload makes
            // the stream constructor throw. A bad single value is recorded in that item's Error
            // and still counts as success.
            bool Success = true;
            try
            {
                // Running offset of the value being read. It is kept as an int and narrowed to a
                // byte for each item, so it wraps past 0xFF.
                int tempOffset = StartTableOffset;

                // BinaryReader reads multi-byte values little-endian, so the two-byte value 0x34
                // 0x12 becomes 0x1234.
                System.IO.BinaryReader br = new System.IO.BinaryReader(new System.IO.MemoryStream(InData));
                // One item per pass until the payload is used up; an empty payload gives no items
                // and returns true.
                while (br.BaseStream.Length > br.BaseStream.Position)
                {
                    #region Блок обработки данных из ответа

                    OBDAnswerItem ansItem = new OBDAnswerItem();
                    try
                    {
                        ansItem.Offset = (ValuesOffsetFirstGen)((byte)tempOffset);
                        ansItem.AnsTime = ReceiveAnswerTime;
                        // Offsets with no case here keep the item's default AnsType. Their bytes
                        // are still read, so later offsets stay aligned.
                        switch (ansItem.Offset)
                        {
                            case ValuesOffsetFirstGen.RPM:
                            case ValuesOffsetFirstGen.RPM2:
                                ansItem.AnsType = OBDAnswerItemType.RPM;
                                break;
                            case ValuesOffsetFirstGen.VSS:
                            case ValuesOffsetFirstGen.VSS2:
                                ansItem.AnsType = OBDAnswerItemType.VSS;
                                break;
                            case ValuesOffsetFirstGen.Flag1:
                            case ValuesOffsetFirstGen.Flag2:
                            case ValuesOffsetFirstGen.Flag3:
                            case ValuesOffsetFirstGen.Flag4:
                            case ValuesOffsetFirstGen.Flag5:
                            case ValuesOffsetFirstGen.Flag6:
                            case ValuesOffsetFirstGen.Flag7:
                            case ValuesOffsetFirstGen.Flag8:
                                ansItem.AnsType = OBDAnswerItemType.Flags;
                                break;
                            case ValuesOffsetFirstGen.ECT:
                            case ValuesOffsetFirstGen.ECT2:
                                ansItem.AnsType = OBDAnswerItemType.ECT;
                                break;
                            case ValuesOffsetFirstGen.IAT:
                            case ValuesOffsetFirstGen.IAT2:
                                ansItem.AnsType = OBDAnswerItemType.IAT;
                                break;
                            case ValuesOffsetFirstGen.MAP:
                            case ValuesOffsetFirstGen.MAP2:
                                ansItem.AnsType = OBDAnswerItemType.MAP;
                                break;
                            case ValuesOffsetFirstGen.Baro:
                            case ValuesOffsetFirstGen.PA2:
                                ansItem.AnsType = OBDAnswerItemType.PA;
                                break;
                            case ValuesOffsetFirstGen.TPS:
                            case ValuesOffsetFirstGen.TPS2:
                                ansItem.AnsType = OBDAnswerItemType.TPS;
                                break;
                            case ValuesOffsetFirstGen.O2:
                            case ValuesOffsetFirstGen.O22:
                                ansItem.AnsType = OBDAnswerItemType.O2;
                                break;
                            case ValuesOffsetFirstGen.Bat:
                            case ValuesOffsetFirstGen.Bat2:
                                ansItem.AnsType = OBDAnswerItemType.Bat;
                                break;
                            case ValuesOffsetFirstGen.ALTF:
                                ansItem.AnsType = OBDAnswerItemType.ALTF;
                                break;
                            case ValuesOffsetFirstGen.ELD:
                                ansItem.AnsType = OBDAnswerItemType.ELD;
                                break;
                            case ValuesOffsetFirstGen.EGR_VLS:
                                ansItem.AnsType = OBDAnswerItemType.EGR_VLS;
                                break;
                            case ValuesOffsetFirstGen.ShortFT:
                            case ValuesOffsetFirstGen.ShortFT2:
                                ansItem.AnsType = OBDAnswerItemType.ShortFT;
                                break;
                            case ValuesOffsetFirstGen.LongFT:
                                ansItem.AnsType = OBDAnswerItemType.LongFT;
                                break;
                            case ValuesOffsetFirstGen.Inj:
                                ansItem.AnsType = OBDAnswerItemType.InjTime;
                                break;
                            case ValuesOffsetFirstGen.IgnAdv:
                                ansItem.AnsType = OBDAnswerItemType.IgnAdv;
                                break;
                            case ValuesOffsetFirstGen.IgnLim:
                                ansItem.AnsType = OBDAnswerItemType.IgnLim;
                                break;
                            case ValuesOffsetFirstGen.IACVp:
                            case ValuesOffsetFirstGen.IACVp2:
                                ansItem.AnsType = OBDAnswerItemType.IACVp;
                                break;
                            case ValuesOffsetFirstGen.IACVc:
                                ansItem.AnsType = OBDAnswerItemType.IACVc;
                                break;
                            case ValuesOffsetFirstGen.EGRDrive:
                                ansItem.AnsType = OBDAnswerItemType.EGRDrive;
                                break;
                            case ValuesOffsetFirstGen.EGRSens:
                                ansItem.AnsType = OBDAnswerItemType.EGRSens;
                                break;
                            case ValuesOffsetFirstGen.PCS:
                                ansItem.AnsType = OBDAnswerItemType.PCS;
                                break;
                            case ValuesOffsetFirstGen.Knock:
                                ansItem.AnsType = OBDAnswerItemType.Knock;
                                break;
                            case ValuesOffsetFirstGen.Errors1:
                            case ValuesOffsetFirstGen.Errors2:
                                ansItem.AnsType = OBDAnswerItemType.Errors;
                                break;
                            case ValuesOffsetFirstGen.ECUID:
                                ansItem.AnsType = OBDAnswerItemType.IDECU;
                                break;
                        }
                        // The width of the value at this offset decides how many payload bytes
                        // this item consumes.
                        byte len = OBDHelper.GetLenOBDSensorAnswer(ansItem.Offset);
                        switch (len)
                        {
                            case 1:
                                ansItem.Value = br.ReadByte();
                                break;
                            case 2:
                                ansItem.Value = br.ReadUInt16();
                                break;
                            default:
                                // Widths other than 1 and 2 are kept as raw bytes. Near the end of
                                // the payload ReadBytes can return fewer than len bytes.
                                ansItem.ValuesArray = br.ReadBytes(len);
                                break;
                        }
                        // Example: starting at 0x10 with a two-byte value, the next item is read
                        // as offset 0x12. Advancing by len keeps each item's offset matched to its
                        // position in the table.
                        tempOffset += len;

                        if (ansItem.AnsType == OBDAnswerItemType.Errors)
                        {
                            // Each payload byte holds two fault flags, the low nibble first and
                            // then the high nibble. The slot index is 2·(offset − 0x40) + 2·i. For
                            // Errors2 at 0x50, byte 0 maps to slots 32 and 33, which fits in 64
                            // slots only while the block stays within 16 bytes.
                            ansItem.ParsedErrorsArray = new bool[64];
                            for (int i = 0; i < ansItem.ValuesArray.Length; i++)
                            {
                                byte t = (byte)(((byte)ansItem.Offset - (byte)ValuesOffsetFirstGen.Errors1) * 2 + i * 2);
                                ansItem.ParsedErrorsArray[t] = !((ansItem.ValuesArray[i] & 0x0F) == 0);
                                ansItem.ParsedErrorsArray[t + 1] = !((ansItem.ValuesArray[i] & 0xF0) == 0);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A read past the end of the payload, or an indexing failure in the
                        // fault-flag step, lands here. The item is kept with its message and the
                        // parse goes on.
                        ansItem.Error = ex.Message;
                    }
                    // Added even on error, so AnsList gets one entry per attempted offset.
                    AnsList.Add(ansItem);

                    #endregion
                }
            }
            catch
            {
                Success = false;
            }
            return Success;
        }

        #region Сохранение в строку-файл и чтение из строки-файла

        /// <summary>
        /// Writes "time~sendhex~payloadhex~". The trailing '~' makes Split give a fourth, empty
        /// field, which FromLine allows. Returns null when SendBytes or ReceivedBytes is null.
        /// </summary>
        public string ToLine()
        {
            string ReturnStr = null;
            if (SendBytes != null && ReceivedBytes != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(ReceiveAnswerTime).Append("~");     //time
                sb.Append(OBDHelper.GetHexString(SendBytes)).Append("~");             //send data
                // Only the payload is stored, not the full reply frame, so a command rebuilt by
                // FromLine has an empty ReceivedBytes.
                sb.Append(OBDHelper.GetHexString(ReceivedDataBytes)).Append("~");     //answer data

                ReturnStr = sb.ToString();
            }
            return ReturnStr;
        }

        /// <summary>
        /// Returns null for an empty line, fewer than three fields, an unparsable time or hex
        /// field, or a request shorter than three bytes. The rebuilt command has no items until
        /// ParseAnswer is called on its ReceivedDataBytes.
        /// </summary>
        public static OBDCommand FromLine(string line)
        {
            OBDCommand RetObj = null;
            if (!string.IsNullOrEmpty(line))
            {
                string[] tempStrArr = line.Split('~');

                if (tempStrArr.Length >= 3)
                {
                    try
                    {
                        RetObj = new OBDCommand();
                        RetObj.ReceiveAnswerTime = int.Parse(tempStrArr[0]);
                        RetObj.SendBytes = OBDHelper.GetBytesFromHexString(tempStrArr[1]);
                        RetObj.ReceivedDataBytes = OBDHelper.GetBytesFromHexString(tempStrArr[2]);
                        // Same convention the linker uses: the request's third byte is the start
                        // table offset. A shorter request throws here, and the catch turns that
                        // into null.
                        RetObj.StartTableOffset = RetObj.SendBytes[2];
                    }
                    catch
                    {
                        RetObj = null;
                    }
                }
            }
            return RetObj;
        }

        #endregion
    }
}

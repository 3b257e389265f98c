using ThreadSafe;

namespace OBD
{
    /// <summary>
    /// Состояние HOBD: заполняется в потоках связи и загрузки лога, читается формой по таймеру.
    /// </summary>
    public class HOBD_Status
    {
        public HOBDState State = HOBDState.Disconnected;

        HOBDFlags fFlags = HOBDFlags.AllOff;
        /// <summary>
        /// A new value raises ChangeStateFlag.NewFlags in ChStateFlag; the same value leaves it alone.
        /// </summary>
        public HOBDFlags Flags
        {
            get { return fFlags; }
            set
            {
                if (fFlags != value)
                {
                    fFlags = value;
                    ChStateFlag |= ChangeStateFlag.NewFlags;
                }
            }
        }

        public ChangeStateFlag ChStateFlag = ChangeStateFlag.NoChange;
        public string IdECU = "";
        /// <summary>
        /// коды ошибок (индексы OBDHelper.Errors.ErrorCodesDescription)
        /// </summary>
        public ThreadSafeList<byte> ErrorCodes = new ThreadSafeList<byte>();
        public EngineState EngineState = new EngineState();
        public SensorsState SensState = new SensorsState();
        public string StringAPPTitle = "";
        public int LastCommandChainTimeSpan = -1;

        // загрузка лога из файла
        public volatile bool FileOperationActive;
        public volatile int FileOperationPercent;
        public volatile bool FileOperationNeedCancel;
        public volatile bool FileOprationNeedPause;

        public string StateStr
        {
            get
            {
                switch (State)
                {
                    case HOBDState.Connecting: return "Подключение...";
                    case HOBDState.Connected: return "Подключено";
                    default: return "Отключено";
                }
            }
        }

        #region очередь ответов для графиков

        readonly ThreadSafeQueue<OBDAnswerItem> StatItems = new ThreadSafeQueue<OBDAnswerItem>();
        readonly object offsetLock = new object();
        int offset;
        /// <summary>
        /// false: the next item's AnsTime becomes the offset (the start of the session's time axis)
        /// </summary>
        public bool offsetSetted = false;

        /// <summary>
        /// Queues the item with its AnsTime made relative to the session's start (ms).
        /// </summary>
        public void AddStatItem(OBDAnswerItem item)
        {
            lock (offsetLock)
            {
                if (!offsetSetted)
                {
                    offset = item.AnsTime;
                    offsetSetted = true;
                }
                item.AnsTime -= offset;
            }
            StatItems.Enqueue(item);
        }

        public int CountStatItems
        {
            get { return StatItems.Count; }
        }

        /// <summary>
        /// Takes every queued item out, oldest first.
        /// </summary>
        public OBDAnswerItem[] GetAllStatItems()
        {
            // only the UI thread takes items out, so the counted ones are all there
            OBDAnswerItem[] items = new OBDAnswerItem[StatItems.Count];
            for (int i = 0; i < items.Length; i++)
                items[i] = StatItems.Dequeue();
            return items;
        }

        #endregion
    }
}

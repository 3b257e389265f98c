using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;//никогда не поздно в разработке узнать о новом классе фреймворка

namespace ThreadSafe
{
    public class LogItem
    {
        public Color Color = Color.Black;
        public DateTime CreateTime = DateTime.Now;
        /// <summary>
        /// DateStr uses the item's creation time.
        /// </summary>
        public string DateStr{get{return this.CreateTime.ToString(" dd-MM-yyyy HH:mm:ss ");}}
        public override string ToString()
        {
            // Both ToString and ShortToString stamp the time when the item was created.
            return this.CreateTime.ToString(" dd-MM-yyyy HH:mm:ss ") + this.LogMessage;
        }
        public string ShortToString()
        {
            return this.CreateTime.ToString("HH:mm:ss ") + this.LogMessage;
        }
        public FontStyle Style;
        public string LogMessage;
    }

    /// <summary>
    /// The thread-safe LogStorage does save enqueued data internally until dequeuing. Enqueing simply appends data to the storage's length.
    /// </summary>
    public class LogStorage
    {
        /// <summary>
        /// default items color
        /// </summary>
        public Color color = Color.Black;
        /// <summary>
        /// default error items color
        /// </summary>
        public Color ErrorColor = Color.Red;

        public LogStorage()
        {
        }

        public LogStorage(Color c)
        {
            this.color = c;
        }

        public LogStorage(Color c, Color ErrColor)
        {
            this.color = c;
            this.ErrorColor = ErrColor;
        }

        private readonly Queue<LogItem> fLogQueue = new Queue<LogItem>();
        /// <summary>
        /// A Mutex has thread affinity: ReleaseMutex must run on the thread that called WaitOne.
        /// Every use here acquires and releases within a single getter or setter.
        /// </summary>
        private readonly Mutex LogMutex = new Mutex();

        /// <summary>
        /// First LogMessage from queue
        /// </summary>
        public LogItem LogItems
        {
            get
            {
                LogItem RetVal = null;

                LogMutex.WaitOne();

                if (this.fLogQueue.Count > 0)
                {
                    RetVal = this.fLogQueue.Dequeue();
                }

                LogMutex.ReleaseMutex();

                return RetVal;
            }
            // Items that are null or have no message are dropped. The storage's current default
            // colour always overwrites the item's colour on enqueue.
            private set
            {
                if (value != null && !string.IsNullOrEmpty(value.LogMessage))
                {
                    value.Color = color;

                    LogMutex.WaitOne();

                    fLogQueue.Enqueue(value);

                    LogMutex.ReleaseMutex();
                }
            }
        }

        public int LogCount
        {
            get
            {
                this.LogMutex.WaitOne();

                int RetVal = 0;
                if (fLogQueue != null)
                {
                    RetVal = fLogQueue.Count;
                }

                this.LogMutex.ReleaseMutex();
                return RetVal;
            }
        } 

        public string LogString
        {
            get
            {
                LogItem li = LogItems;

                if (li != null)
                    return li.ToString();
                else
                    return null;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    LogItems = new LogItem() { LogMessage = value };
                }
            }
        }

        /// <summary>
        /// The getter returns the next queued item of any kind, exactly like LogString. It does not
        /// filter for errors.
        /// </summary>
        public string ErrorString
        {
            get
            {
                LogItem li = LogItems;

                if (li != null)
                    return li.ToString();
                else
                    return null;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // The colour is changed after the item is already in the queue, because
                    // enqueueing overwrites it with the default colour. The mutex is held over both
                    // steps, so no reader dequeues the item in between.
                    LogItem li = new LogItem() { LogMessage = value };
                    LogMutex.WaitOne();
                    LogItems = li;
                    li.Color = ErrorColor;
                    LogMutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Drains the whole queue one item at a time, each under its own lock. Items added while
        /// draining may be included, so the result is not a single consistent snapshot.
        /// </summary>
        public LogItem[] GetAllItems
        {
            get
            {
                List<LogItem> RetArr = new List<LogItem>();

                for (LogItem li = this.LogItems; li != null; li = LogItems)
                {
                    RetArr.Add(li);
                }

                return RetArr.ToArray();
            }
        }

        public void Clear()
        {
            this.LogMutex.WaitOne();
            if (this.fLogQueue != null)
            {
                this.fLogQueue.Clear();
                this.fLogQueue.TrimExcess();
            }
            this.LogMutex.ReleaseMutex();
        }
    }
}

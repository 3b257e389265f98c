/*
 * Wraps a List<T> so that each operation runs under one lock on syncObj. Out-of-range reads return
 * default(T), and out-of-range writes, inserts and index removals do nothing instead of throwing.
 * Separate calls, such as reading Count and then indexing, are not atomic together. A reader that
 * loops up to Count can therefore receive default(T) if the list shrank in between.
 */
using System;
using System.Collections.Generic;

namespace ThreadSafe
{
    /// <summary>
    /// thread-safe list, all access goes through one lock
    /// </summary>
    public class ThreadSafeList<T>
    {
        private readonly object syncObj = new object();
        private readonly List<T> innerlist = new List<T>();
        private readonly T NullValue = default(T);

        public ThreadSafeList()
        {
        }

        public T this[int index]
        {
            get
            {
                // default(T) is returned for a bad index, which is null for reference types;
                // callers such as SendCustomReq check for it.
                T RetVal = NullValue;
                lock (syncObj)
                {
                    if (index > -1 && index < innerlist.Count)
                    {
                        RetVal = innerlist[index];
                    }
                }
                return RetVal;
            }
            set
            {
                lock (syncObj)
                {
                    if (index > -1 && index < innerlist.Count)
                    {
                        innerlist[index] = value;
                    }
                }
            }
        }

        public int Count
        {
            get
            {
                lock (syncObj)
                {
                    return innerlist.Count;
                }
            }
        }

        public T[] ToArray
        {
            get
            {
                lock (syncObj)
                {
                    // Returns a new array copied under the lock, so later changes to the list do
                    // not show in it.
                    return innerlist.ToArray();
                }
            }
        }

        public void Add(T item)
        {
            lock (syncObj)
            {
                innerlist.Add(item);
            }
        }

        public void Insert(int pos, T item)
        {
            lock (syncObj)
            {
                if (pos > -1 && pos <= innerlist.Count)
                {
                    // Inserting at Count appends; a position beyond Count is ignored.
                    if (pos == innerlist.Count)
                    {
                        innerlist.Add(item);
                    }
                    else
                    {
                        innerlist.Insert(pos, item);
                    }
                }
            }
        }

        public bool Remove(T item)
        {
            lock (syncObj)
            {
                bool Removed = innerlist.Remove(item);
                if (Removed)
                {
                    // Capacity is trimmed after each removal, so memory shrinks with the list.
                    innerlist.TrimExcess();
                }
                return Removed;
            }
        }

        public bool RemoveAt(int index)
        {
            bool Removed = false;
            lock (syncObj)
            {
                if (index > -1 && index < innerlist.Count)
                {
                    Removed = true;
                    innerlist.RemoveAt(index);
                    innerlist.TrimExcess();
                }
            }
            return Removed;
        }

        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null) return;

            lock (syncObj)
            {
                innerlist.AddRange(collection);
            }
        }

        public bool Contains(T item)
        {
            lock (syncObj)
            {
                return innerlist.Contains(item);
            }
        }

        public void Clear()
        {
            lock (syncObj)
            {
                innerlist.Clear();
                // Setting Capacity to 0 releases the backing array as well.
                innerlist.Capacity = 0;
            }
        }
    }
}

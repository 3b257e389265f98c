/*
 * Wraps a Queue<T> so that several threads can share it, with every read and write taking the one
 * lock object. Dequeue and Peek return default(T) on an empty queue instead of throwing, so an
 * empty queue and a stored default value look the same to the caller. Enumeration walks a copy
 * made under the lock, so a foreach neither holds the lock nor sees later changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ThreadSafe
{
    /// <summary>
    /// Every member here works on innerqueue under syncObj; enumeration goes over a snapshot.
    /// </summary>
    public class ThreadSafeQueue<T> : IEnumerable<T>
    {
        readonly object syncObj = new Object();
        readonly Queue<T> innerqueue = new Queue<T>();

        /// <summary>
        /// The empty-queue result for Dequeue and Peek: null for reference types, 0 for int.
        /// </summary>
        readonly T NullValue = default(T);

       
        public int Count
        {
            get
            {
                lock (syncObj)
                {
                    return innerqueue.Count;
                }
            }
        }

        /// <summary>
        /// Returns a new array in dequeue order, copied under the lock, so later Enqueue or Dequeue
        /// calls leave it unchanged.
        /// </summary>
        public T[] ToArray
        {
            get
            {
                lock (syncObj)
                {
                    return innerqueue.ToArray();
                }
            }
        }

       
        public bool Contains(T itm)
        {
            lock (syncObj)
            {
                return innerqueue.Contains(itm);
            }
        }

        public void Enqueue(T item)
        {
            lock (syncObj)
            {
                innerqueue.Enqueue(item);

            } //Release lock
        }

        public T Dequeue()
        {
            T item = NullValue;
            lock (syncObj)
            {
                if (innerqueue.Count > 0)
                {
                    item = innerqueue.Dequeue();
                    // Once the last item is gone, TrimExcess shrinks the backing array, so memory
                    // from a past burst is released.
                    if (innerqueue.Count == 0)
                    {
                        innerqueue.TrimExcess();
                    }

                }


            }//Release lock

            return item;
        }

        public T Peek()
        {
            T item = NullValue;
            lock (syncObj)
            {
                if (innerqueue.Count > 0)
                {
                    item = innerqueue.Peek();
                }
            }//Release lock

            return item;
        }

        /// <summary>
        /// Iterates the ToArray snapshot, so other threads may change the queue during a foreach
        /// without invalidating this enumerator.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)ToArray).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void AddRange(IEnumerable<T> collection)
        {
            // A null collection is ignored rather than raising an exception.
            if (collection == null)
            {
                return;
            }
            // The whole range goes in under one lock, so items from other threads cannot be
            // interleaved within it; the source collection is also enumerated while the lock is
            // held.
            lock (syncObj)
            {
                foreach (T item in collection)
                {
                    innerqueue.Enqueue(item);
                }
            }//Release lock
        }
        public void Clear()
        {
            lock (syncObj)
            {
                innerqueue.Clear();
                innerqueue.TrimExcess();
            }//Release lock
        }

    }
}

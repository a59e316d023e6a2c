// Stand-in for the outside CircularBuffer package (CircularBuffer.CircularBuffer<T>), which no
// registry here serves. Only the members the program calls: a thread-safe ring buffer whose
// Enqueue on a full buffer drops the oldest item.
using System;
using System.Threading;

namespace CircularBuffer
{
    public class CircularBuffer<T>
    {
        private readonly T[] items;
        private readonly object sync = new object();
        private int head;
        private int count;

        public CircularBuffer(int capacity)
        {
            items = new T[capacity];
        }

        /// <summary>
        /// Its reader polls this in a loop, so an empty buffer gives up the rest of the time
        /// slice. Leaving managed code there is also what lets Mono suspend that reader.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (Volatile.Read(ref count) != 0)
                {
                    return false;
                }
                Thread.Yield();
                return true;
            }
        }

        public void Enqueue(T item)
        {
            lock (sync)
            {
                items[(head + count) % items.Length] = item;
                if (count == items.Length)
                {
                    head = (head + 1) % items.Length;
                }
                else
                {
                    count++;
                }
            }
        }

        public T Dequeue()
        {
            lock (sync)
            {
                if (count == 0)
                {
                    throw new InvalidOperationException("The buffer is empty.");
                }
                T item = items[head];
                items[head] = default(T);
                head = (head + 1) % items.Length;
                count--;
                return item;
            }
        }
    }
}

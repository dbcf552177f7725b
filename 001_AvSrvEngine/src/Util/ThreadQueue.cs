using System;
using System.Linq;
using System.Threading;

namespace AvSrvEngine.Util
{
    /// <summary>
    /// Class that represent a queue of threads.
    /// </summary>
    public class ThreadQueue
    {
        /// <summary>
        /// Array of threads.
        /// </summary>
        private Thread[] _threads;

        /// <summary>
        /// Constructs new instance of ThreadQueue.
        /// </summary>
        /// <param name="capacity"> Capacity of the queue.</param>
        public ThreadQueue(int capacity)
        {
            // Each slot holds one thread, so capacity is the maximum number of workers running at
            // once; a capacity of zero makes Start always return false.
            _threads = new Thread[capacity];
        }

        /// <summary>
        /// Gets or sets whether the queue is cancelled.
        /// </summary>
        public bool IsCancelled { get; private set; }

        /// <summary>
        /// Starts a new thread in the queue.
        /// </summary>
        /// <param name="action">Operation the thread has to do.</param>
        /// <returns>True if free thread was found and started, flase otherwise. </returns>
        public bool Start(ParameterizedThreadStart action)
        {
            // Starting new work clears a previous Stop once its workers have ended, so a cancelled
            // queue can be reused while a worker still running keeps seeing the cancel.
            if (Array.TrueForAll(_threads, t => t == null || !t.IsAlive))
                IsCancelled = false;
            for (int c = 0; c < _threads.Length; c++)
            {
                // A slot is free when it was never used or its thread has finished; finished
                // threads are replaced, not reused.
                if (_threads[c] == null || !_threads[c].IsAlive)
                {
                    _threads[c] = new Thread(action);
                    _threads[c].Priority = ThreadPriority.BelowNormal;
                    // The queue passes itself as the thread argument, so the action can read
                    // IsCancelled to stop early.
                    _threads[c].Start(this);
                    return true;
                }
            }

            // All slots are busy; the caller can use WaitForFreeThread before trying again.
            return false;
        }

        /// <summary>
        /// Starts threads for the free slots in the queue until the queue is full.
        /// </summary>
        /// <param name="action">Operation the thread has to do.</param>
        public void StartAll(ParameterizedThreadStart action)
        {
            if (Array.TrueForAll(_threads, t => t == null || !t.IsAlive))
                IsCancelled = false;
            for (int c = 0; c < _threads.Length; c++)
            {
                if (_threads[c] == null || !_threads[c].IsAlive)
                {
                    // Every free slot gets its own thread running the same action, so with
                    // capacity 3 and one busy slot, two new threads start.
                    _threads[c] = new Thread(action);
					_threads[c].Priority = ThreadPriority.BelowNormal;
                    _threads[c].Start(this);
                }
            }
        }

        /// <summary>
        /// Wait until at least one thread ends.
        /// </summary>
        public void WaitForFreeThread()
        {
            // Busy-waits by polling; Sleep(0) only yields the time slice, so this loop keeps using
            // CPU until a slot frees up.
            while (true)
            {
                foreach (Thread thread in _threads)
                {
                    if (thread == null || !thread.IsAlive)
                        return;
                }
                Thread.Sleep(0);
            }
        }

        /// <summary>
        /// Wait until all threads in queue ends.
        /// </summary>
        public void WaitForAllThreads()
        {
            foreach (Thread thread in _threads)
            {
                // A thread that already finished is skipped; Join blocks until each live one ends.
                if (thread != null && thread.IsAlive)
                {
                    thread.Join();
                }
            }
        }

        /// <summary>
        /// Cancel all queue threads.
        /// </summary>
        public void Stop()
        {
            // Only sets a flag; running threads keep going until their action checks IsCancelled,
            // and nothing is joined here.
            IsCancelled = true;
        }
    }
}

/*
 * Adds queued items to an ObservableCollection one at a time on the UI dispatcher, with a 50 ms
 * pause before each item, so large batches appear gradually. AddRange enqueues items under a lock
 * and starts at most one thread-pool loop. That loop takes items from the front of the queue and
 * posts each Add to the dispatcher. Cleanup empties the queue and flags the loop to stop.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight.Threading;

namespace EvraTo.Framework.Common.ViewModel
{
    public class DelayedObservableCollection<T> : ObservableCollection<T>, ICleanup
    {
        /// <summary>
        /// Pending items, guarded by _sync and taken from the front so that insertion order is
        /// kept.
        /// </summary>
        private List<T> _itemsToAdd = new List<T>();

        private bool _stop;

        /// <summary>
        /// Keeps a second loop from starting while one is already draining the queue.
        /// </summary>
        private bool _running;

        private readonly object _sync = new object();

        public void AddRange(IEnumerable<T> items)
        {
            // A worker loop is queued only when none is running; it ends once the queue is empty.
            lock (_sync)
            {
                _itemsToAdd.AddRange(items);
                Run();
            }
        }

        private void Run()
        {
            // Clearing the stop flag here means an AddRange made after Cleanup keeps an existing
            // loop running instead of letting it exit.
            _stop = false;
            if (_running)
            {
                return;
            }
            _running = true;
            ThreadPool.QueueUserWorkItem(o =>
            {
                while (true)
                {
                    // The pause comes before each item, so 20 queued items take at least about one
                    // second to appear.
                    Thread.Sleep(50);

                    T next;
                    lock (_sync)
                    {
                        if (_stop)
                        {
                            _running = false;
                            return;
                        }

                        if (_itemsToAdd != null && _itemsToAdd.Any())
                        {
                            next = _itemsToAdd[0];
                            _itemsToAdd.Remove(next);
                        }
                        else
                        {
                            Stop();
                            _running = false;
                            return;
                        }
                    }
                    // Add runs later on the dispatcher, outside the lock, so the last items can
                    // appear after the loop has already ended.
                    DispatcherHelper.RunAsync(() => Add(next));
                }
            });
        }

        private void Stop()
        {
            _stop = true;
        }

        public void Cleanup()
        {
            // The queue is emptied and a running loop stops at its next check.
            lock (_sync)
            {
                _itemsToAdd.Clear();
                Stop();
            }
        }
    }
}

using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight.Threading;

namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// Collection that adds queued items one at a time, about every 50 ms, on the UI dispatcher, so
    /// a large range appears gradually.
    /// </summary>
    public class DelayedObservableCollection<T> : ObservableCollection<T>, ICleanup
    {
        private List<T> _itemsToAdd = new List<T>();

        private bool _stop;

        public void AddRange(IEnumerable<T> items)
        {
            // Every call queues another worker loop; each loop ends once the queue is empty.
            Run();
            _itemsToAdd.AddRange(items);
        }

        private void Run()
        {
            _stop = false;
            ThreadPool.QueueUserWorkItem(o =>
            {
                while (!_stop)
                {
                    Thread.Sleep(50);

                    if (_stop)
                    {
                        return;
                    }

                    if (_itemsToAdd != null && _itemsToAdd.Any())
                    {
                        var next = _itemsToAdd[0];
                        _itemsToAdd.Remove(next);
                        // Items are added in the order they were queued.
                        DispatcherHelper.RunAsync(() => Add(next));
                    }
                    else
                    {
                        Stop();
                    }
                }
            });
        }

        private void Stop()
        {
            _stop = true;
        }

        public void Cleanup()
        {
            // Dropping the queue makes a running loop find nothing left and stop.
            _itemsToAdd = null;
            Stop();
        }
    }
}

/*
 * NLog target registered as "Observable" that turns each log event into a LogViewModel and appends
 * it to the Logs collection. The collection is registered with WPF's collection synchronization
 * under a shared lock. This lets bound views read it while Write adds entries from logging threads
 * under that same lock.
 */
using System.Collections.ObjectModel;
using System.Windows.Data;
using NLog;
using NLog.Targets;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    [Target("Observable")]
    public class ObservableTarget : TargetWithLayout
    {
        /// <summary>
        /// Static, so every instance of this target shares one lock.
        /// </summary>
        private static readonly object Lock = new object();

        private ObservableCollection<LogViewModel> _logs;
        public ObservableCollection<LogViewModel> Logs => _logs;

        public ObservableTarget()
        {
            _logs = new ObservableCollection<LogViewModel>();
            BindingOperations.EnableCollectionSynchronization(_logs, Lock);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // After disposal Logs returns null.
                _logs = null;
            }
        }

        protected override void Write(LogEventInfo logEvent)
        {
            lock (Lock)
            {
                // Uses the event's raw Message rather than the target's layout. The Level
                // initializer also triggers the Icon and Kpi notifications.
                Logs.Add(new LogViewModel() { Date = logEvent.TimeStamp, Description = logEvent.Message, Level = logEvent.Level });
            }
        }
    }
}

/*
 * Wraps one office MOC task detail as a Telerik Gantt task. When the Start or End property of the
 * bar changes, the new date is copied into the wrapped item's start or estimated completion date.
 * Cleanup cleans up the wrapped item and detaches it.
 */
using System;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls.GanttView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// Gantt row for one office MOC task: Start and End are written back to the wrapped task.
    /// </summary>
    public class GanttTaskBreakdownViewModel : GanttTask, ICleanup
    {
        public OfficeMOCTaskBreakDownDetailViewModel TaskBreakdownItem { get; set; }

        public INavigationContext Context { get; private set; }

        /// <summary>
        /// Both dates are read with .Value, so a null start or end throws InvalidOperationException
        /// before the base task is built.
        /// </summary>
        public GanttTaskBreakdownViewModel(INavigationContext context, OfficeMOCTaskBreakDownDetailViewModel item, DateTime? startDate, DateTime? endDate, string title) : base(startDate.Value, endDate.Value, title)
        {
            Context = context;
            TaskBreakdownItem = item;
        }

        /// <summary>
        /// The dates are copied before base.OnPropertyChanged runs, so listeners already see the
        /// wrapped item updated.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            if (args.PropertyName == "End")
            {
                TaskBreakdownItem.EstCompletionDateTime = End;
            }

            if (args.PropertyName == "Start")
            {
                TaskBreakdownItem.StartDateTime = Start;
            }

            base.OnPropertyChanged(args);
        }

        public void Cleanup()
        {
            if (TaskBreakdownItem != null)
            {
                TaskBreakdownItem.Cleanup();
                TaskBreakdownItem = null;
            }
        }
    }
}

/*
 * Wraps an MOC task-breakdown item as a Telerik Gantt task, so the chart can show it and write
 * dragged Start and End values back to the wrapped item.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls.GanttView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    /// <summary>
	/// The view-model implementation
	/// </summary>
	public class GanttTaskBreakdownViewModel : GanttTask, ICleanup, INotifyPropertyChanged
    {
        private bool _isResourceLeftAlign;
        private MOCTaskBreakDownDetailViewModel _taskBreakdownItem;
        private INavigationContext _context;
        private bool _isGradient;

        /// <summary>
        /// Raises change notification so the view can move the resource label; no other logic
        /// depends on it.
        /// </summary>
        public bool IsResourceLeftAlign
        {
            get
            {
                return _isResourceLeftAlign;
            }
            set
            {
                _isResourceLeftAlign = value;
                OnPropertyChanged(() => this.IsResourceLeftAlign);
            }
        }

        public MOCTaskBreakDownDetailViewModel TaskBreakdownItem 
        { 
            get
            {
                return _taskBreakdownItem;
            }
            set
            {
                _taskBreakdownItem = value;
            }
        }

        public INavigationContext Context
        {
            get
            {
                return _context;
                
            }
            
        }
        

        public bool IsGradient
        {
            get
            {
                return _isGradient;
            }

            set
            {
                _isGradient = value;
                OnPropertyChanged(() => this.IsGradient);

            }
        }

        /// <summary>
        /// startDate and endDate must both have values, because .Value on a null DateTime? throws
        /// InvalidOperationException before the body runs.
        /// </summary>
        public GanttTaskBreakdownViewModel(INavigationContext context, MOCTaskBreakDownDetailViewModel item ,DateTime? startDate, DateTime? endDate, string title) : base(startDate.Value, endDate.Value, title)
        {
            _context = context;
            TaskBreakdownItem = item;
        }

        /// <summary>
        /// Maps the Gantt property names onto the item: End becomes EstCompletionDateTime and Start
        /// becomes StartDateTime, and the notification is still passed to the base.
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

        /// <summary>
        /// Cleans up the wrapped item and drops the reference; safe to call twice because of the
        /// null check.
        /// </summary>
        public void Cleanup()
        {
            if(_taskBreakdownItem!=null)
            {
                _taskBreakdownItem.Cleanup();
                _taskBreakdownItem = null;
            }
        }
    }
}

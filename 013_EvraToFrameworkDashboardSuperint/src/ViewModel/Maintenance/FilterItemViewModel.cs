/*
 * Describes one maintenance filter entry: its category, a count, an enabled flag and five refresh
 * delegates, one per listing. The delegates are only stored and handed out here. Whoever assigns
 * them supplies the fetch logic, and whoever reads them must invoke the matching one and await its
 * Task. Every member except FilterItemType raises a change notification through Set when it gets a
 * new value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance.Enumeration;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance
{
    /// <summary>
    /// This Refreshing  the vessel details based on the filter item selection
    /// </summary>
    internal class FilterItemViewModel : TabItemViewModel
    {
        #region Private Members

        private int _count;
        private bool _isEnabled;
        /// <summary>
        /// All five delegates share one signature: an int, three nullable bools and a string in,
        /// and a task of untyped rows out. Each stays null until assigned, so callers must check
        /// before invoking it.
        /// </summary>
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshForDue;
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshOverdue;
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshRescheduled;
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshForApproval;
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshPlannedFor;

        #endregion

        #region Public Properties

        /// <summary>
        /// An auto-property with no change notification; changing it after the view has bound will
        /// not update the view.
        /// </summary>
        public MaintenanceCategory FilterItemType { get; set; }

        public int Count
        {
            get
            {
                return _count;
            }

            set
            {
                this.Set(ref _count, value);
            }
        }
        /// <summary>
        /// Nothing in this class checks the flag; callers decide whether a disabled item may still
        /// be refreshed.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }

            set
            {
                this.Set(ref _isEnabled, value);
            }
        }
        /// <summary>
        /// Replacing a delegate raises a change notification for it like any other property, so
        /// bindings to it are updated.
        /// </summary>
        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshForDue
        {
            get
            {
                return _refreshForDue;
            }

            set
            {
                this.Set(ref _refreshForDue, value);
            }
        }
        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshOverdue
        {
            get
            {
                return _refreshOverdue;
            }

            set
            {
                this.Set(ref _refreshOverdue, value);
            }
        }
        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshRescheduled
        {
            get
            {
                return _refreshRescheduled;
            }

            set
            {
                this.Set(ref _refreshRescheduled, value);
            }
        }
        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshForApproval
        {
            get
            {
                return _refreshForApproval;
            }

            set
            {
                this.Set(ref _refreshForApproval, value);
            }
        }
        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshPlannedFor
        {
            get
            {
                return _refreshPlannedFor;
            }

            set
            {
                this.Set(ref _refreshPlannedFor, value);
            }
        }

        #endregion
    }
}

/*
 * Filter tab item for one activity type that carries its count, an enabled flag and the callbacks
 * its owner supplies for loading and opening data. The refresh delegates take an int, three
 * nullable flags and a string and return loosely typed rows, while RefreshDue takes a date range,
 * a query parameter type and a string and returns ActivitySummary lists. The navigate actions are
 * parameterless handlers the owner hooks up for the due, overdue, rescheduled and approval lists.
 * Every delegate property raises change notification on assignment, and Cleanup clears them all
 * before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Contracts.Enums.Activities;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.Enums.Common;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities
{
    internal class FilterItemViewModel : TabItemViewModel
    {
        #region Private Members
        private int _count;
        private bool _isEnabled;
        /// <summary>
        /// Loader delegates for each list: the owner assigns them and the item only stores them;
        /// results come back as object sequences, so consumers cast rows themselves.
        /// </summary>
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshForDue;
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshOverdue;
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshRescheduled;
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshForApproval;
        private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshNeverDone;

        //Data refresh method for activity summary class
        private Func<DateTime, DateTime, QueryParameterType, string, Task<List<ActivitySummary>>> _refreshDue;
        /// <summary>
        /// Navigation callbacks assigned by the owner; they may be null until set and after
        /// Cleanup.
        /// </summary>
        private Action _navigateDue;
        private Action _navigateOverdue;
        private Action _navigateRescheduled;
        private Action _navigateApproval;
        #endregion

        #region Public Members
        /// <summary>
        /// Plain auto-property, so changing it raises no change notification, unlike the properties
        /// below.
        /// </summary>
        public ActivityType FilterItemType { get; set; }
        public int Count
        {
            get
            {
                return this._count;
            }
            set
            {
                Set<int>(ref this._count, value, nameof(Count));
            }
        }
        /// <summary>
        /// Enabled flag for the filter; change notification is raised through the base Set.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                Set<bool>(ref this._isEnabled, value, nameof(IsEnabled));
            }
        }
        /// <summary>
        /// Assigning a delegate raises change notification like any other property, so bindings can
        /// react to a loader being attached or removed.
        /// </summary>
        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshForDue
        {
            get
            {
                return this._refreshForDue;
            }
            set
            {
                Set<Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>>>(ref this._refreshForDue, value, nameof(RefreshForDue));
            }
        }
        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshOverdue
        {
            get
            {
                return this._refreshOverdue;
            }
            set
            {
                Set<Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>>>(ref this._refreshOverdue, value, nameof(RefreshOverdue));
            }
        }
        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshRescheduled
        {
            get
            {
                return this._refreshRescheduled;
            }
            set
            {
                Set<Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>>>(ref this._refreshRescheduled, value, nameof(RefreshRescheduled));
            }
        }
        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshForApproval
        {
            get
            {
                return this._refreshForApproval;
            }
            set
            {
                Set<Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>>>(ref this._refreshForApproval, value, nameof(RefreshForApproval));
            }
        }

        public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshNeverDone
        {
            get
            {
                return this._refreshNeverDone;
            }
            set
            {
                Set<Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>>>(ref this._refreshNeverDone, value, nameof(RefreshNeverDone));
            }
        }

        /// <summary>
        /// Date-range loader for ActivitySummary rows; its signature differs from the five
        /// object-returning loaders above.
        /// </summary>
        public Func<DateTime,DateTime, QueryParameterType, string, Task<List<ActivitySummary>>> RefreshDue
        {
            get
            {
                return this._refreshDue;
            }
            set
            {
                Set<Func<DateTime,DateTime , QueryParameterType, string, Task<List<ActivitySummary>>>>(ref this._refreshDue, value, nameof(RefreshDue));
            }
        }

        /// <summary>
        /// Uses the expression-based Set overload, which takes the property name from the lambda
        /// rather than from a string.
        /// </summary>
        public Action NavigateDue
        {
            get
            {
                return this._navigateDue;
            }
            set
            {
                Set<Action>(() => this.NavigateDue, ref this._navigateDue, value);
            }
        }
        public Action NavigateOverdue
        {
            get
            {
                return this._navigateOverdue;
            }
            set
            {
                Set<Action>(() => this.NavigateOverdue, ref this._navigateOverdue, value);
            }
        }
        public Action NavigateRescheduled
        {
            get
            {
                return this._navigateRescheduled;
            }
            set
            {
                Set<Action>(() => this.NavigateRescheduled, ref this._navigateRescheduled, value);
            }
        }
        public Action NavigateApproval
        {
            get
            {
                return this._navigateApproval;
            }
            set
            {
                Set<Action>(() => this.NavigateApproval, ref this._navigateApproval, value);
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Each delegate is set to null through its property, so every clear also raises change
        /// notification; dropping the references stops this item from holding the owners' methods
        /// and their targets.
        /// </summary>
        public override void Cleanup()
        {
            RefreshForDue = null;
            RefreshOverdue = null;
            RefreshRescheduled = null;
            RefreshForApproval = null;
            RefreshNeverDone = null;

            RefreshDue = null;

            NavigateDue = null;
            NavigateOverdue = null;
            NavigateRescheduled = null;
            NavigateApproval = null;

            // The base cleanup runs last, after all delegates have been released.
            base.Cleanup();
        }
        #endregion
    }
}

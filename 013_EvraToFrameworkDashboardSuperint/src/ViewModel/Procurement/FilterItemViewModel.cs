/*
 * Holds the state of one procurement filter tab: its activity type, a count, an enabled flag, and
 * delegates supplied from outside for refreshing purchase order status details (with many filter
 * arguments, or with just two strings) and for navigating. Each setter goes through MvvmLight's
 * Set, which raises PropertyChanged only when the value actually changes. Cleanup drops the
 * delegates before the base cleanup runs.
 */
using GalaSoft.MvvmLight;
using EvraTo.Contracts.DtoClasses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
    class FilterItemViewModel : TabItemViewModel
    {
        int _count;
        bool _isEnabled;
        Func<string, string, bool?, bool?, int, bool?, bool?, bool?, string, Task<List<PurchaseOrderStatusDetails>>> _refresh;
        Func<string, string, Task<List<PurchaseOrderStatusDetails>>> _refreshAll;
        Action _navigate;

        #region Property
        public ActivityType FilterItemType { get; set; }

        public int Count
        {
            get { return _count; }
            set
            {
                Set(ref _count, value, "Count");
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                Set(ref _isEnabled, value, "IsEnabled");
            }
        }

        /// <summary>
        /// Callers await this delegate to get a filtered list, and it is empty until someone
        /// assigns it.
        /// </summary>
        public Func<string, string, bool?, bool?, int, bool?, bool?, bool?, string,Task<List<PurchaseOrderStatusDetails>>> Refresh
        {
            get { return _refresh; }
            set
            {
                Set(ref _refresh, value, "Refresh");
            }
        }

        public Func<string, string, Task<List<PurchaseOrderStatusDetails>>> RefreshAll
        {
            get { return _refreshAll; }
            set
            {
                Set(ref _refreshAll, value, "RefreshAll");
            }
        }

        public Action Navigate
        {
            get { return _navigate; }
            set
            {
                // This expression-based Set overload takes the property name from the lambda
                // rather than from a string literal.
                Set(()=>Navigate, ref _navigate, value);
            }
        }
        #endregion

        /// <summary>
        /// Nulling the delegates releases the objects they point to.
        /// </summary>
        public override void Cleanup()
        {
            if (Refresh != null)
                Refresh = null;
            if(RefreshAll!=null)
                RefreshAll=null;
            if (Navigate != null)
                Navigate = null;

            base.Cleanup();
        }
    }
}

/*
 * Wraps a WarehouseDetails entity with two bindable lists of warehouse order view models, one for
 * selected orders and one for filtered orders, and keeps a navigation callback passed in by the
 * owner. The class is marked Obsolete, so the compiler warns wherever it is used. Cleanup clears
 * both lists through their setters so bound views are notified, drops the callback, and then runs
 * the base cleanup.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    [Obsolete]
    public class BuyerWarehouseDetailsViewModel : BaseWrapper<WarehouseDetails>
    {
        private Action _onNavigationChanged;
        private List<WarehouseOrderDetailsViewModel> _selectedWarehouseOrderList;
        private List<WarehouseOrderDetailsViewModel> _filteredWarehouseOrderList;
        
        public BuyerWarehouseDetailsViewModel(WarehouseDetails entity, INavigationContext context, Action onNavigationChanged) : base(entity, context)
        {
            _onNavigationChanged = onNavigationChanged;
        }
        /// <summary>
        /// Both lists are replaced as whole objects, not edited in place; Set raises a change only
        /// when the new reference differs from the stored one.
        /// </summary>
        public List<WarehouseOrderDetailsViewModel> SelectedWarehouseOrderList
        {
            get
            {
                return _selectedWarehouseOrderList;
            }
            set
            {
                Set(() => SelectedWarehouseOrderList, ref _selectedWarehouseOrderList, value);
            }
        }
        public List<WarehouseOrderDetailsViewModel> FilteredWarehouseOrderList
        {
            get
            {
                return _filteredWarehouseOrderList;
            }
            set
            {
                Set(() => FilteredWarehouseOrderList, ref _filteredWarehouseOrderList, value);
            }
        }
        public override void Cleanup()
        {
            if (SelectedWarehouseOrderList != null)
            {
                SelectedWarehouseOrderList = null;
            }
            if(FilteredWarehouseOrderList != null)
            {
                FilteredWarehouseOrderList = null;
            }
            if (_onNavigationChanged != null)
            {
                _onNavigationChanged = null;
            }
            base.Cleanup();

        }
    }
}

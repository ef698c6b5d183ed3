/*
 * Navigation entry for the warehouse area: a company lookup limited to warehouses drives a tab
 * collection holding two order tabs, one per status flag. Picking a warehouse remembers it and
 * refreshes the tab collection with its id and name. Two messenger subscriptions refresh the tabs
 * again for the remembered warehouse after an order is received or created. One listens on the
 * global "Finish" token and the other on a token scoped to this instance's ID. Initialise must run
 * before any selection or message arrives, because the handlers use TabCollection. Cleanup
 * unregisters both subscriptions and releases the lookup, tabs and selection.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WareHouse
{
    public class WarehouseNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Last warehouse picked in the lookup. The messenger handlers reuse it and do nothing
        /// while it is null.
        /// </summary>
        private BaseScrollItem<CompanySearchResponse> _selectedCompany;


        #region # Properties

        private CompanyLookupControlViewModel _wareHouseLookup;

        public CompanyLookupControlViewModel WareHouseLookup
        {
            get { return _wareHouseLookup; }
            set
            {
                Set(() => WareHouseLookup, ref _wareHouseLookup, value);
            }
        }

        private INavigationChildCollection _tabCollection;
        public INavigationChildCollection TabCollection
        {
            get { return _tabCollection; }
            set
            {
                Set(() => TabCollection, ref _tabCollection, value);
            }
        }

        #endregion

        #region # Constructor

        public WarehouseNavigationViewModel() : base("Warehouse", "Warehouse", new ResourceIcon("WarehouseGeometry"))
        {
            // The "Finish" token carries no ID prefix, so one such message refreshes every
            // registered instance.
            Messenger.Default.Register<bool>(this, "Finish", RefreshAfterReceiveOrder);
            // The ID prefix limits the create-order message to this instance.
            Messenger.Default.Register<bool>(this, $"{ID}{"CreateWarehouseFOToken"}", RefreshOrder);
        }

        #endregion

        #region # Override Methods

        protected override void Initialise()
        {
            // The lookup shows currency but not credit, and returns only warehouse companies.
            var xr = new CompanyLookupParameters();
            xr.ShowCurrency = true;
            xr.ShowCredit = false;

            xr.CompanyTypes = new List<CompanyTypeEnum>()
            {
                CompanyTypeEnum.Warehouse
            };

            WareHouseLookup = new CompanyLookupControlViewModel(NavigationContext, xr,
                WareHouseSelectionChanged, false);

            TabCollection = InitialiseTabs();

            base.Initialise();
        }
        #endregion

        #region # Methods
        private INavigationChildCollection InitialiseTabs()
        {
            var controller = new TabCollectionViewModel(NavigationContext);

            // The true tab lists DocOutstandingBudget orders and the false tab lists
            // ApprovedDirectDelMaterialDutyPaid orders. Both receive this instance's ID as their
            // parent id.
            controller.Add(new WarehouseDWTabViewModel(NavigationContext, true, ID));

            controller.Add(new WarehouseDWTabViewModel(NavigationContext, false, ID));

            return controller;
        }

        private void WareHouseSelectionChanged(BaseScrollItem<CompanySearchResponse> selectedWareHouse)
        {
            if (selectedWareHouse != null)
            {
                _selectedCompany = selectedWareHouse;

                var parameter = new WarehouseParameterViewModel()
                {
                    WarehouseId = selectedWareHouse.Entity.CompanyId,
                    WarehouseName = selectedWareHouse.Entity.CompanyName,
                };

                TabCollection.Refresh(parameter);
            }
            else
            {
                // Clearing the selection only forgets the warehouse. The tabs keep their current
                // rows.
                _selectedCompany = null;
            }
        }

        private void RefreshAfterReceiveOrder(bool isRefresh)
        {
            // If isRefresh is false, nothing is selected, or the selection has no entity, there is
            // no reload.
            if (isRefresh && _selectedCompany != null && _selectedCompany.Entity != null)
            {
                var parameter = new WarehouseParameterViewModel()
                {
                    WarehouseId = _selectedCompany.Entity.CompanyId,
                    WarehouseName = _selectedCompany.Entity.CompanyName,
                };

                TabCollection.Refresh(parameter);
            }
        }


        private void RefreshOrder(bool isSuccess)
        {
            // Stricter than the receive handler: a blank id or name also skips the refresh.
            if (isSuccess && _selectedCompany != null &&
                _selectedCompany.Entity != null &&
                !string.IsNullOrWhiteSpace(_selectedCompany.Entity.CompanyId) &&
                !string.IsNullOrWhiteSpace(_selectedCompany.Entity.CompanyName))
            {
                var parameter = new WarehouseParameterViewModel()
                {
                    WarehouseId = _selectedCompany.Entity.CompanyId,
                    WarehouseName = _selectedCompany.Entity.CompanyName,
                };

                TabCollection.Refresh(parameter);
            }
        }

        #endregion

        #region # Cleanup Methods

        public override void Cleanup()
        {
            // Unregisters with the same tokens and handlers used when registering, so both
            // subscriptions are removed.
            Messenger.Default.Unregister<bool>(this, "Finish", RefreshAfterReceiveOrder);
            Messenger.Default.Unregister<bool>(this, $"{ID}{"CreateWarehouseFOToken"}", RefreshOrder);

            if (_wareHouseLookup != null)
            {
                _wareHouseLookup.Cleanup();
                _wareHouseLookup = null;
            }

            if (_tabCollection != null)
            {
                _tabCollection.Cleanup();
                _tabCollection = null;
            }

            if (_selectedCompany != null)
            {
                _selectedCompany.Cleanup();
                _selectedCompany = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}

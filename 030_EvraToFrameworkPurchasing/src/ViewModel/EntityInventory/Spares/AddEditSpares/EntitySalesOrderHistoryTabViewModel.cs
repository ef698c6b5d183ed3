/*
 * Shows the sales orders that include one spare part, as a tab of the spare part details view.
 * Refresh loads all order lines for the part's EpiId into an unfiltered collection, then sets
 * IsShowPending. That setter rebuilds the displayed list with orders whose status is not SO
 * closed, while IsShowDelivered rebuilds it with the closed ones. After the orders load, the
 * module list is fetched, and IsSalesOrderModuleAccess records whether SalesInvoicing is assigned.
 * A navigate command opens the sales order for a selected row through the SalesInvoicing
 * navigation service.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptsTab;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    public class EntitySalesOrderHistoryTabViewModel : TabItemViewModel<ENTInventorySparepartDetailsViewModel>
    {
        #region private field

        /// <summary>
        /// Full, unfiltered response for the current part; the two filter setters read from it and
        /// never change it.
        /// </summary>
        private SpecialisedObservableCollection<SalesOrderDetailsByProductIdResponse> _salesOrderDetails;
        private List<Module> _moduleList;
        /// <summary>
        /// Wrapped view models currently shown; replaced whenever a filter is switched on and
        /// matching orders exist.
        /// </summary>
        private SpecialisedObservableCollection<SalesOrderDetailsByProductIdResponseViewModel> _salesOrderFilteredList;
        bool _isShowPending;
        bool _isShowDelivered;

        private bool _isSalesOrderModuleAccess = false;
        #endregion

        #region property

        public SpecialisedObservableCollection<SalesOrderDetailsByProductIdResponseViewModel> SalesOrderFilteredList
        {
            get => _salesOrderFilteredList;
            set => Set(() => SalesOrderFilteredList, ref _salesOrderFilteredList, value);
        }
        /// <summary>
        /// Switching on runs the filter even when the value was already true, because the filter
        /// code sits outside Set. Switching off does nothing, and setting one flag never changes
        /// the other.
        /// </summary>
        public bool IsShowPending
        {
            get => _isShowPending;

            set
            {
                Set(() => IsShowPending, ref _isShowPending, value);
                if (value)
                {
                    // The current list is cleared first, so when no order matches, the list is
                    // left empty rather than replaced.
                    _salesOrderFilteredList?.Clear();
                    // Example: with statuses open, open and SO closed, two wrappers end up
                    // displayed; with only closed orders the list stays empty.
                    if (_salesOrderDetails != null && _salesOrderDetails.Any(x => x.StatusId != EnumsHelper.GetKeyValue(EntitySalesOrderStatus.SOClosed)))
                    {
                        SalesOrderFilteredList = new SpecialisedObservableCollection<SalesOrderDetailsByProductIdResponseViewModel>
                            (
                                NavigationContext,
                                _salesOrderDetails.Select
                                (x => new SalesOrderDetailsByProductIdResponseViewModel(x, NavigationContext))
                                .Where
                                (x => x.StatusId != EnumsHelper.GetKeyValue(EntitySalesOrderStatus.SOClosed))
                            );
                    }

                }
            }
        }

        public bool IsShowDelivered
        {
            get => _isShowDelivered;
            set
            {
                Set(() => IsShowDelivered, ref _isShowDelivered, value);
                if (value)
                {
                    _salesOrderFilteredList?.Clear();
                    // Mirror of the pending filter that keeps only orders whose StatusId equals
                    // the SO closed key value.
                    if (_salesOrderDetails != null && _salesOrderDetails.Any(x => x.StatusId == EnumsHelper.GetKeyValue(EntitySalesOrderStatus.SOClosed)))
                    {
                        SalesOrderFilteredList = new SpecialisedObservableCollection<SalesOrderDetailsByProductIdResponseViewModel>
                            (
                                NavigationContext,
                                _salesOrderDetails.Select
                                (x => new SalesOrderDetailsByProductIdResponseViewModel(x, NavigationContext))
                                .Where
                                (x => x.StatusId == EnumsHelper.GetKeyValue(EntitySalesOrderStatus.SOClosed))
                            );
                    }
                }
            }
        }

        public bool IsSalesOrderModuleAccess
        {
            get => _isSalesOrderModuleAccess;
            set => Set(() => IsSalesOrderModuleAccess, ref _isSalesOrderModuleAccess, value);
        }
        #endregion

        #region Relay Commands

        private RelayCommand<SalesOrderDetailsByProductIdResponseViewModel> _navigateSalesOrderCommand;
        #endregion

        #region Properties
        public RelayCommand<SalesOrderDetailsByProductIdResponseViewModel> NavigateSalesOrderCommand => _navigateSalesOrderCommand ?? 
            (_navigateSalesOrderCommand = new RelayCommand<SalesOrderDetailsByProductIdResponseViewModel>(NavigateSalesOrder));

        #endregion

        public EntitySalesOrderHistoryTabViewModel(INavigationContext navigtionContext) : base(navigtionContext, "SALES ORDER")
        {

        }

        /// <summary>
        /// Replaces the displayed list with an empty one before loading. The order matters: the
        /// module list must be loaded before CheckIfModuleIsAssigned reads it, and base.Refresh
        /// runs only after both loads finish. The parameter's EpiId is read directly, so a null
        /// parameter throws.
        /// </summary>
        public override async void Refresh(ENTInventorySparepartDetailsViewModel parameter)
        {
            SalesOrderFilteredList = new SpecialisedObservableCollection<SalesOrderDetailsByProductIdResponseViewModel>();
            await GetSalesOrderDetailsByProductIdAsync(parameter.EpiId);

            await GetModulesList();
            IsSalesOrderModuleAccess = CheckIfModuleIsAssigned("SalesInvoicing");

            base.Refresh(parameter);
        }

        private async Task GetSalesOrderDetailsByProductIdAsync(string epiId)
        {
            List<SalesOrderDetailsByProductIdResponse> response = null;
            AddIsBusy();
            try
            {
                // A cancelled request leaves response null, which yields an empty detail
                // collection below.
                response = await this.VMService.DataService.SalesOrderServiceCoreAPI.GetSalesOrderDetailsByProductId(epiId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The previous collection is cleaned up before a new one is created, so a reload never
            // mixes in orders from an earlier load.
            _salesOrderDetails?.Cleanup();
            _salesOrderDetails = null;
            _salesOrderDetails = new SpecialisedObservableCollection<SalesOrderDetailsByProductIdResponse>();
            if (response != null && response.Any())
            {
                _salesOrderDetails.AddRange(response);
            }
            // Assigning true rebuilds the displayed list with pending orders, even if the pending
            // filter was already on.
            IsShowPending = true;
        }

        private void NavigateSalesOrder(SalesOrderDetailsByProductIdResponseViewModel model)
        {
            // Navigates only when the row has an entity with a non-blank CoyId and a non-empty
            // OrderNumber; otherwise the command does nothing.
            if (model != null && model.Entity != null && !string.IsNullOrWhiteSpace(model.Entity.CoyId) && !string.IsNullOrEmpty(model.Entity.OrderNumber))
            {
                // These keys match the ones the receipt dialog's Refresh reads for company and
                // order.
                var paramerter = new Dictionary<string, object>
                {
                    { "AccountingCompanyId", model.Entity.CoyId } ,
                        { "OrderNumber", model.Entity.OrderNumber }
                };

                VMService.ModuleNavigationService
                        .SalesInvoicing
                        .EntitySalesOrderNavItemView(paramerter);
            }
        }
        private async Task GetModulesList()
        {
            ReleaseCurrentCancelationToken();
            // The busy state wraps the module call, and a cancellation is swallowed, leaving
            // _moduleList as it was (null on a first load).
            AddIsBusy();
            try
            {
                _moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Returns false when the name is null or the module list never loaded. Otherwise it
        /// returns true only for an exact, case-sensitive match on ModuleName.
        /// </summary>
        private bool CheckIfModuleIsAssigned(string ModuleName)
        {
            bool isModuleExist = false;
            if (ModuleName != null && _moduleList != null)
            {
                isModuleExist = _moduleList != null && _moduleList.Any(x => x.ModuleName == ModuleName);
            }
            return isModuleExist;
        }

        /// <summary>
        /// Drops the command and cleans up both collections and the module list; the base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            _navigateSalesOrderCommand = null;
            if (_salesOrderFilteredList != null)
            {
                _salesOrderFilteredList.Cleanup();
                _salesOrderFilteredList = null;
            }
            if (_salesOrderDetails != null)
            {
                _salesOrderDetails.Cleanup();
                _salesOrderDetails = null;
            }
            if (_moduleList != null)
            {
                _moduleList.Clear();
                _moduleList = null;
            }

            base.Cleanup();
        }

    }
}

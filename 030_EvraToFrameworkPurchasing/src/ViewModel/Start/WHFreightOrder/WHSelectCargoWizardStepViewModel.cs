/*
 * Wizard step for choosing a vessel and the warehouse cargo orders to go on a freight order,
 * recording the choices in the shared input model handed in by the wizard. Assigning Parameter
 * starts an asynchronous vessel header fetch, and the parameter's vessel fields plus the fetched
 * vessel type then preselect the vessel lookup. When the user picks a different vessel in the
 * lookup, its accounting company and vessel ids are copied into SharedData. Validate rejects
 * unsuitable order selections, and GoNext writes the chosen vessel, purchase order ids and
 * selected orders into SharedData. Cleanup releases the order list and the commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WHFreightOrder
{
    public class WHSelectCargoWizardStepViewModel : WizardStepViewModel<CreateFreightOrderInputViewModel>
    {
        #region Properties

        /// <summary>
        /// Backing field for the order grid; its SelectedItems drive both Validate and GoNext, and
        /// Cleanup disposes and nulls it.
        /// </summary>
        SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> _orderList;
        public SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> OrderList
        {
            get { return _orderList; }
            set { Set(() => OrderList, ref _orderList, value); }
        }

        VesselLookupControlViewModel _vesselLookup;
        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        PurchasingFreightOrderParameter _parameter;
        public PurchasingFreightOrderParameter Parameter
        {
            get { return _parameter; }
            set
            {
                // InitialiseVessel runs only when Set reports a real change, so assigning the same
                // parameter reference again does not refetch the vessel.
                if (Set(() => Parameter, ref _parameter, value))
                {
                    InitialiseVessel();
                }
            }
        }

        RelayCommand<WarehouseOrderDetailsViewModel> _navigateOrderCommand;
        public RelayCommand<WarehouseOrderDetailsViewModel> NavigateOrderCommand
        {
            // Created lazily on first read; because Cleanup nulls the field, a read after Cleanup
            // builds a new command.
            get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<WarehouseOrderDetailsViewModel>(NavigateOrder)); }
        }

        RelayCommand<WarehouseOrderDetailsViewModel> _navigateFreightOrderCommand;
        public RelayCommand<WarehouseOrderDetailsViewModel> NavigateFreightOrderCommand
        {
            get { return _navigateFreightOrderCommand ?? (_navigateFreightOrderCommand = new RelayCommand<WarehouseOrderDetailsViewModel>(NavigateFreightOrder)); }
        }

        /// <summary>
        /// Vessel type from the latest header fetch, reset to null at the start of every fetch so a
        /// failed or cancelled call leaves the preselected vessel without a type.
        /// </summary>
        string _vesselTypeId = null;
        #endregion

        /// <summary>
        /// This overload passes step index 1 to the base; the other overload takes the index from
        /// the caller.
        /// </summary>
        public WHSelectCargoWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData)
            : base(context, "Select Cargo", raiseCommandChangesAction, sharedData, 1)
        {
            // The lookup shows purchasing date columns and purchasing-management vessels, and
            // reports selection changes to VesselLookup_SelectedItemChanged.
            VesselLookup = new VesselLookupControlViewModel(context, VesselLookup_SelectedItemChanged, new VesselLookupParameter { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true }, false);

        }

        public WHSelectCargoWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData, int index)
            : base(context, "Select Cargo", raiseCommandChangesAction, sharedData, index)
        {
            VesselLookup = new VesselLookupControlViewModel(context, VesselLookup_SelectedItemChanged, new VesselLookupParameter { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true }, false);
        }

        /// <summary>
        /// Initializes a new instance of the WHSelectCargoWizardStepViewModel class.
        /// </summary>
        public WHSelectCargoWizardStepViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Select Cargo", (Action)null, (CreateFreightOrderInputViewModel)null, 1)
        {

        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // SharedData is updated only when both ids are non-blank; clearing the lookup or
            // choosing an entry lacking either id keeps the previous values.
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(selectedItem.Entity.VesselId))
            {
                SharedData.AccountingCompanyId = selectedItem.Entity.AccountingCompanyId;
                SharedData.VesselId = selectedItem.Entity.VesselId;
            }
        }

        /// <summary>
        /// Async void because it is started from the Parameter setter, which cannot await;
        /// exceptions from the detail call are handled in GetVesselDetails.
        /// </summary>
        private async void InitialiseVessel()
        {
            await GetVesselDetails();
           
        }

        private async Task GetVesselDetails()
        {
            _vesselTypeId = null;
            if (_parameter != null)
                if (!string.IsNullOrWhiteSpace(_parameter.VesselId))
                {
                    VesselPreview vesselDetails = null;

                    // The current cancellation token is replaced before each request, and the new
                    // token goes to the header call.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // Paired with RemoveIsBusy in the finally block so the busy state is undone
                    // whether the call succeeds, is cancelled or throws.
                    AddIsBusy();
                    try
                    {
                        // A cancelled or failed call leaves vesselDetails null; the lookup is
                        // still preselected below, just with a null vessel type.
                        vesselDetails = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_parameter.VesselId, token);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    catch (Exception)
                    {
                        vesselDetails = null;
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (vesselDetails != null)
                        if (!string.IsNullOrWhiteSpace(vesselDetails.VtyId))
                            _vesselTypeId = vesselDetails.VtyId;

                    // Only the vessel type comes from the fetch; the id, name and accounting
                    // company are taken straight from the parameter.
                    VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper
                        (
                            new ManagementVesselDetail
                            {
                                VesselId = _parameter.VesselId,
                                VesselName = _parameter.VesselName,
                                AccountingCompanyId = _parameter.AccountingCompanyId,
                                VesType = _vesselTypeId
                            })
                    };

                }
        }

        private void NavigateOrder(WarehouseOrderDetailsViewModel warehouseOrderDetails)
        {
            // Requires a non-empty order number and accounting company, checked with
            // IsNullOrEmpty, so whitespace-only values still navigate.
            if (warehouseOrderDetails != null && warehouseOrderDetails.Entity != null && !string.IsNullOrEmpty(warehouseOrderDetails.Entity.OrderNumber)
                && !string.IsNullOrEmpty(warehouseOrderDetails.Entity.AccountingCompanyId))
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(warehouseOrderDetails.Entity.OrderNumber, warehouseOrderDetails.Entity.AccountingCompanyId);
        }

        private void NavigateFreightOrder(WarehouseOrderDetailsViewModel warehouseOrderDetails)
        {
            // Unlike NavigateOrder, this opens the freight order number held on the wrapper and
            // uses IsNullOrWhiteSpace, so blank values stop navigation.
            if (warehouseOrderDetails != null && warehouseOrderDetails.Entity != null
                && !string.IsNullOrWhiteSpace(warehouseOrderDetails.FreightOrderNo)
                && !string.IsNullOrWhiteSpace(warehouseOrderDetails.Entity.AccountingCompanyId))
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(warehouseOrderDetails.FreightOrderNo, warehouseOrderDetails.Entity.AccountingCompanyId);
        }
        public override bool Validate()
        {

            // Checks run in order and the first match warns and returns false. A selection is
            // required only once SharedData has a vessel id; with no vessel and nothing selected,
            // all three checks are skipped and the result comes from SharedData.Validate and
            // base.Validate.
            if (SharedData.VesselId != null && (OrderList == null || OrderList.SelectedItems == null || !OrderList.SelectedItems.Any()))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select at least one cargo.");
                return false;
            }
            else if (OrderList != null && OrderList.SelectedItems != null && OrderList.SelectedItems.Any()
                && OrderList.SelectedItems.Where(x => x.FreightOrderNo != null).Any())
            {
                // Any selected order whose FreightOrderNo is not null, even an empty string,
                // counts as already on a freight order.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "One or more cargo(s) already added to Freight Order.");
                return false;
            }
            else if (OrderList != null && OrderList.SelectedItems != null && OrderList.SelectedItems.Any()
                && OrderList.SelectedItems.Where(x => x.OrderStock == 1).Any())
            {
                // Orders with OrderStock equal to 1 are rejected here even when they are not on a
                // freight order.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Cannot add one or more selected order(s) as they are requested from Warehouse.");
                return false;
            }
            else
                return SharedData.Validate() && base.Validate();
                
        }
        public override void GoNext()
        {
            if (SharedData != null)
            {
                // Reads the lookup selection without null checks, so this expects a vessel to be
                // selected when the step advances.
                SharedData.VesselId = VesselLookup.SelectedItem.Entity.VesselId;
                SharedData.AccountingCompanyId = VesselLookup.SelectedItem.Entity.AccountingCompanyId;
                SharedData.SelectedVessel = VesselLookup.SelectedItem.Entity.Entity;

                List<WarehouseOrderDetailsViewModel> selectedOrders = new List<WarehouseOrderDetailsViewModel>();
                // Ids are rebuilt only when there is a selection and SharedData.Entity exists;
                // otherwise PurchaseOrderIds stays as it was while SelectedOrders below still
                // becomes an empty list.
                if (OrderList != null && OrderList.SelectedItems != null && OrderList.SelectedItems.Any())
                if (SharedData.Entity != null)
                {
                    if (SharedData.Entity.PurchaseOrderIds == null)
                    {
                        SharedData.Entity.PurchaseOrderIds = new List<string>();
                    }
                    else
                    {
                        // Clearing rather than appending keeps ids from piling up when the user
                        // returns to this step and advances again.
                        SharedData.Entity.PurchaseOrderIds.Clear();
                    }

                    foreach (var item in OrderList.SelectedItems)
                    {
                        // Selected items without an order id are skipped in both lists; for
                        // example, three selected orders with one empty OrderId give two ids and
                        // two selected orders.
                        if(item != null && item.Entity != null && !string.IsNullOrEmpty(item.Entity.OrderId))
                        {
                            SharedData.Entity.PurchaseOrderIds.Add(item.Entity.OrderId);
                            selectedOrders.Add(item);
                        }
                    }
                }

                if(SharedData.SelectedOrders != null && SharedData.SelectedOrders.Any())
                {
                    // The previous list is emptied in place before the reference is replaced, so
                    // any other holder of that list also sees it emptied.
                    SharedData.SelectedOrders.Clear();
                }

                SharedData.SelectedOrders = selectedOrders;
            }
        }
        /// <summary>
        /// Releases the order list first, then drops the commands, then lets the base step clean up
        /// its own state.
        /// </summary>
        public override void Cleanup()
        {
            if (_orderList != null)
            {
                _orderList.Cleanup();
                _orderList = null;
            }

            _navigateOrderCommand = null;
            _navigateFreightOrderCommand = null;
            base.Cleanup();
        }
    }
}

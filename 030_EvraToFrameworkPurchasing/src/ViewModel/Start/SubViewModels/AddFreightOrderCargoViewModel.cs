/*
 * Lets the user find purchase orders that are ready for freight and add the selected ones as cargo
 * to one freight order. Refresh receives the freight order's company, id and number, then starts a
 * search. The search runs in two steps: it loads the matching orders into PurchaseOrderList, then
 * asks the data service which of them already belong to a freight order and copies those links
 * onto the rows. Save rejects any selection that is already linked or requested from warehouse,
 * then posts the order numbers, broadcasts a change message and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class AddFreightOrderCargoViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Null until Initialise runs and null again after Cleanup, which is why the search and
        /// command code check it before use.
        /// </summary>
        private FreightReadyPurchaseOrderCollection _purchaseOrderList;
        private string _orderNumber;
        /// <summary>
        /// This field and _selectedFreightOrderNumber are set only by Refresh and read only by
        /// Save, to name the freight order in the change message.
        /// </summary>
        private string _selectedFreightAccountingCompanyId;
        /// <summary>
        /// Set by Refresh. Used both as the search filter and as the freight order id (OfhId) that
        /// Save adds cargo to.
        /// </summary>
        private string _selectedFreightOrderId;
        private string _selectedFreightOrderNumber;
        /// <summary>
        /// True from Initialise until the first search starts, which sets it back to false.
        /// </summary>
        private bool _isInitialLoad;

        public FreightReadyPurchaseOrderCollection PurchaseOrderList
        {
            get { return _purchaseOrderList; }
            set { Set(() => PurchaseOrderList, ref _purchaseOrderList, value); }
        }

        public string OrderNumber
        {
            get { return _orderNumber; }
            set { Set(() => OrderNumber, ref _orderNumber, value); }
        }

        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }

        public AddFreightOrderCargoViewModel() : base("Add Cargo", "Add Cargo", null)
        {
            // In design mode, sample values and a list are filled in so the designer can show the
            // view without a navigation parameter.
            if (IsInDesignMode)
            {
                _selectedFreightOrderId = "GLAS00720914";
                OrderNumber = "1001";
                PurchaseOrderList = new FreightReadyPurchaseOrderCollection();
                SearchPurchaseOrder();
            }
        }

        private RelayCommand _searchPurchaseOrderCommand;
        public RelayCommand SearchPurchaseOrderCommand
        {
            get
            {
                // Built lazily, and rebuilt after Cleanup has set the field to null.
                return _searchPurchaseOrderCommand ??
                    (_searchPurchaseOrderCommand = new RelayCommand(SearchPurchaseOrder, CanSearchPurchaseOrder));
            }
        }

        private RelayCommand<EvraTo.Framework.Common.Module.ViewModelBase.FreightReadyPurchaseOrderViewModel> _navigateOrderCommand;
        public RelayCommand<FreightReadyPurchaseOrderViewModel> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ??
                    (_navigateOrderCommand = new RelayCommand<EvraTo.Framework.Common.Module.ViewModelBase.FreightReadyPurchaseOrderViewModel>(NavigateOrder));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand<FreightReadyPurchaseOrderViewModel> _navigateFreightOrderCommand;
        public RelayCommand<FreightReadyPurchaseOrderViewModel> NavigateFreightOrderCommand
        {
            get
            {
                return _navigateFreightOrderCommand ??
                    (_navigateFreightOrderCommand = new RelayCommand<EvraTo.Framework.Common.Module.ViewModelBase.FreightReadyPurchaseOrderViewModel>(NavigateFreightOrder));
            }
        }

        public bool CanSearchPurchaseOrder()
        {
            return (!IsBusy);
        }

        /// <summary>
        /// Starts the search without awaiting it, so the caller returns at once and IsBusy tracks
        /// progress.
        /// </summary>
        public void SearchPurchaseOrder()
        {
            IsInitialLoad = false;
            Task searchTask = SearchPurchaseOrderAsync();
        }

        public void RaiseEntityChangeMessage(ChangeTypes changeType, EntityCollection<OrderFreightCargoEntity> entity)
        {
            // The change message is tagged with the navigation context ID, or with an empty string
            // when there is no context.
            Messenger.Default.Send(new EntityChangedMessage<EntityCollection<OrderFreightCargoEntity>>(entity, changeType, (NavigationContext == null ? string.Empty : NavigationContext.ID)));
        }

        private async Task SearchPurchaseOrderAsync()
        {
            if (CanSearchPurchaseOrder())
            {
                // Cancels any search still running and creates a new token. An older result then
                // ends in OperationCanceledException instead of overwriting the list.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // Blank or whitespace filters are sent as empty strings rather than null.
                    List<FreightReadyPurchaseOrder> purchaseOrderList = await VMService.DataService.PurchasingDataserviceAPI.SearchFreightReadyPurchaseOrders(
                        new SearchFreightReadyPurchaseOrdersRequest()
                        {
                            FreightOrderId = !string.IsNullOrWhiteSpace(_selectedFreightOrderId) ? _selectedFreightOrderId : "",
                            OrderNumber = !string.IsNullOrWhiteSpace(OrderNumber) ? OrderNumber : "",
                        }, cancelToken);

                    // The list can be null here if Cleanup ran while the request was pending.
                    if (PurchaseOrderList != null)
                    {
                        PurchaseOrderList.Clear();
                        PurchaseOrderList.AddRange(purchaseOrderList.Select(x => new FreightReadyPurchaseOrderViewModel(x, NavigationContext)));
                        RaiseCommandChanges();
                    }
                }
                catch (OperationCanceledException) { }
                // The busy count is released here, before the second lookup, which adds and
                // removes its own busy count.
                RemoveIsBusy();

                // Second step: for every loaded row, ask whether it is already on a freight order
                // that is pending authorisation.
                if (PurchaseOrderList != null && PurchaseOrderList.Any())
                {
                    List<string> orderLineId = new List<string>();
                    foreach (var item in PurchaseOrderList)
                    {
                        orderLineId.Add(item.OrderNumber);
                    }

                    PoFrightOrderDetailsReq request = new PoFrightOrderDetailsReq
                    {
                        CoyId = PurchaseOrderList.Select(x => x.AccountingCompanyId).FirstOrDefault(),
                        OrderNo = orderLineId
                    };

                    var resp = await getFrightOrderDetailsOfPoAsyn(request, cancelToken);
                    if (PurchaseOrderList != null && resp != null && resp.Any())
                    {
                        foreach (var item in PurchaseOrderList)
                        {
                            // A row is matched on both company and order number. For example, with
                            // rows (X, A) and (X, B) and a response holding only (X, B), only row
                            // B gets FreightCoyId and FreightOrderNo, and row A keeps its existing
                            // values.
                            if (resp.Any(x => x.CoyId == item.AccountingCompanyId && x.OrderNo == item.OrderNumber))
                            {
                                var freightDetail = resp.FirstOrDefault(y => y.CoyId == item.AccountingCompanyId && y.OrderNo == item.OrderNumber);
                                if (freightDetail != null)
                                {
                                    item.FreightCoyId = freightDetail.FreightCoyId;
                                    item.FreightOrderNo = freightDetail.FreightOrderNo;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the freight-detail lookup in its own busy count, released in finally. It returns
        /// null if the request is cancelled.
        /// </summary>
        private async Task<List<PoFrightOrderDetailsRes>> getFrightOrderDetailsOfPoAsyn(PoFrightOrderDetailsReq request, CancellationToken token)
        {
            List<PoFrightOrderDetailsRes> poFrightOrderDetailsRes = null;
            AddIsBusy();
            try
            {
                poFrightOrderDetailsRes = await VMService.DataService.PurchasingDataserviceAPI.GetAuthPendingFoDetailsOfPo(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return poFrightOrderDetailsRes;
        }

        /// <summary>
        /// Opens the purchase order shown in the row, but only when the entity has both an order
        /// number and a company id.
        /// </summary>
        private void NavigateOrder(FreightReadyPurchaseOrderViewModel purchaseOrder)
        {
            if (purchaseOrder != null && purchaseOrder.Entity != null && purchaseOrder.Entity.OrderNumber != null && purchaseOrder.Entity.AccountingCompanyId != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseOrder.Entity.OrderNumber, purchaseOrder.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Opens the freight order that the row is already linked to. These fields are only set
        /// after the second search step finds a match.
        /// </summary>
        private void NavigateFreightOrder(FreightReadyPurchaseOrderViewModel purchaseOrder)
        {
            if (purchaseOrder != null && purchaseOrder.Entity != null && purchaseOrder.FreightCoyId != null && purchaseOrder.FreightOrderNo != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseOrder.FreightOrderNo, purchaseOrder.FreightCoyId);
            }
        }

        /// <summary>
        /// True when at least one selected item is a FreightReadyPurchaseOrderViewModel. The Save
        /// command uses this to enable the button.
        /// </summary>
        private bool CanSave()
        {
            return (PurchaseOrderList != null && PurchaseOrderList.SelectedItems != null && PurchaseOrderList.SelectedItems.OfType<FreightReadyPurchaseOrderViewModel>().Any());
        }

        private async void Save()
        {
            // The checks run in order. Rows already linked to a freight order are rejected first,
            // so the warehouse check only runs when none of the rows are linked.
            if (PurchaseOrderList.SelectedItems != null && PurchaseOrderList.SelectedItems.OfType<FreightReadyPurchaseOrderViewModel>().Any(x => x.FreightCoyId != null && x.FreightOrderNo != null))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected cargo(s) already added to the freight order.");
            }
            else if (PurchaseOrderList.SelectedItems != null && PurchaseOrderList.SelectedItems.OfType<FreightReadyPurchaseOrderViewModel>().Any(x => x.OrdStock == 1))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot add one or more selected order(s) as they are requested from Warehouse.");
            }
            else
            {
                // CanSave is checked again because the selection can change between the button
                // being enabled and the command being executed.
                if (CanSave())
                {
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    UpdateResponse<bool> result = null;
                    FreightCargoDetail freightCargoDetail = new FreightCargoDetail();

                    // Only entity order numbers are sent. The server adds them to the freight
                    // order identified by _selectedFreightOrderId.
                    List<string> orderNumbers = PurchaseOrderList.SelectedItems.OfType<FreightReadyPurchaseOrderViewModel>().Select(x => x.Entity.OrderNumber).ToList();

                    freightCargoDetail.orderNumbers = orderNumbers;
                    freightCargoDetail.OfhId = _selectedFreightOrderId;
                    // Tells the service not to refetch data after saving, because this view closes
                    // on success.
                    freightCargoDetail.RefetchAfterSave = false;

                    try
                    {
                        result = await VMService.DataService.PurchasingDataserviceAPI.AddFreightCargos(freightCargoDetail, cancelToken);
                    }
                    catch (OperationCanceledException) { }

                    RemoveIsBusy();
                    // A null result means the save was cancelled. Like a false result, it shows no
                    // message and leaves the view open.
                    if (result != null)
                    {
                        if (result.Result)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Purchase orders added successfully.");
                            // Broadcasts a save for the freight order's own company and number, so
                            // views showing that freight order can reload.
                            Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity
                            {
                                CoyId = _selectedFreightAccountingCompanyId,
                                OrdOrderNo = _selectedFreightOrderNumber
                            }, ChangeTypes.Save, (NavigationContext == null ? string.Empty : NavigationContext.ID)));

                            CloseAfterSave();
                        }
                    }
                }
            }
        }

        protected override void Initialise()
        {
            IsInitialLoad = true;
            PurchaseOrderList = new FreightReadyPurchaseOrderCollection();
            // Any change in the selection re-evaluates whether SaveCommand can run.
            PurchaseOrderList.onSelectedItemsChanged += RaiseCommandChanges;
        }

        protected override void Refresh(object parameter)
        {
            // Parameters that are not a dictionary skip straight to the base refresh. A dictionary
            // must hold non-null CoyId, OrderId and OrderNumber entries, or the indexer or
            // ToString throws.
            if (parameter is Dictionary<string, object>)
            {
                _selectedFreightAccountingCompanyId = ((Dictionary<string, object>)parameter)["CoyId"].ToString();
                _selectedFreightOrderId = ((Dictionary<string, object>)parameter)["OrderId"].ToString();
                _selectedFreightOrderNumber = ((Dictionary<string, object>)parameter)["OrderNumber"].ToString();
                SearchPurchaseOrder();
            }

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The command is raised only if it has already been created, so this call never builds
            // the command lazily.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Setting the command fields to null makes their getters build fresh commands if the
            // view model is used again.
            if (_searchPurchaseOrderCommand != null)
            {
                _searchPurchaseOrderCommand = null;
            }
            if (_navigateOrderCommand != null)
            {
                _navigateOrderCommand = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_navigateFreightOrderCommand != null)
            {
                _navigateFreightOrderCommand = null;
            }

            if (PurchaseOrderList != null)
            {
                // The handler is removed before the list is cleaned up and released, so the list
                // no longer holds a reference back to this view model.
                PurchaseOrderList.onSelectedItemsChanged -= RaiseCommandChanges;
                PurchaseOrderList.Cleanup();
                PurchaseOrderList = null;
            }
            base.Cleanup();
        }
    }
}

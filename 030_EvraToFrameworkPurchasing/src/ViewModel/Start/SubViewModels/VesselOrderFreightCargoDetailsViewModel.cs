/*
 * Backs a "CARGO" tab of a freight order, listing the purchase orders carried as cargo with their
 * status, priority and summed weight, pieces, volume and base-currency amount. Refresh cleans up
 * the current rows and starts an unawaited load. That load fetches the cargo rows, trims their
 * dates, fetches status and priority for all their order numbers in one request, and then computes
 * the totals. Add opens an add-cargo screen. Remove asks for confirmation, calls the data service,
 * broadcasts delete messages on the default Messenger and reloads. NavigateRefresh reads the order
 * entity to set visibility, cargo permissions and the cancelled flag that blocks Add.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Parameter is the parent OrderItemViewModel; it supplies the freight order's company, number
    /// and id for the add, remove and reload calls.
    /// </summary>
    public class VesselOrderFreightCargoDetailsViewModel : TabItemViewModel<OrderItemViewModel>
    {
		#region constructors
        /// <summary>
        /// The list starts empty rather than null, so the first load passes the null check in
        /// GetFreightOrderCargoDetailsAsync.
        /// </summary>
        public VesselOrderFreightCargoDetailsViewModel(INavigationContext context, bool isSelected = false)
            : base(context, "CARGO", isSelected)
        {
            FreightCargoDetailsList = new SpecialisedObservableCollection<FreightOrderCargoEntityDetailsViewModel>();
        }
        /// <summary>
        /// Design-time constructor: only when IsInDesignMode is true does it pass a sample order to
        /// NavigateRefresh.
        /// </summary>
        public VesselOrderFreightCargoDetailsViewModel() : this(DefaultNavigationContext.DesignContext())
        { 
            if (IsInDesignMode)
            { 
                NavigateRefresh(new OrderItemViewModel(new OrderPreview { AccountingCompanyId = "101", OrderNumber = "111" }, DefaultNavigationContext.DesignContext()));
            }
        } 
        #endregion

        #region properties
        /// <summary>
        /// The totals below are written only by CalculateTotals, which runs after a load that
        /// returns rows.
        /// </summary>
        private decimal _totalWeight;
        public decimal TotalWeight
        {
            get { return _totalWeight; }
            set { Set(() => TotalWeight, ref _totalWeight, value); }
        }

       

        private int _totalPieces;
        public int TotalPieces
        {
            get { return _totalPieces; }
            set { Set(() => TotalPieces, ref _totalPieces, value); }
        }

        private decimal _totalCbm;
        public decimal TotalCbm
        {
            get { return _totalCbm; }
            set { Set(() => TotalCbm, ref _totalCbm, value); }
        }

        private decimal _totalBaseCurrencyAmount;
        public decimal TotalBaseCurrencyAmount
        {
            get { return _totalBaseCurrencyAmount; }
            set { Set(() => TotalBaseCurrencyAmount, ref _totalBaseCurrencyAmount, value); }
        }

        private string _baseCurrency;
        public string BaseCurrency
        {
            get { return _baseCurrency; }
            set { Set(() => BaseCurrency, ref _baseCurrency, value); }
        }

        private SpecialisedObservableCollection<FreightOrderCargoEntityDetailsViewModel> _freightCargoDetailsList;
        public SpecialisedObservableCollection<FreightOrderCargoEntityDetailsViewModel> FreightCargoDetailsList
        {
            get { return _freightCargoDetailsList; }
            set { Set(() => FreightCargoDetailsList, ref _freightCargoDetailsList, value); }
        }

        private FreightOrderCargoEntityDetailsViewModel _selectedFreightCargo;
        public FreightOrderCargoEntityDetailsViewModel SelectedFreightCargo
        {
            get { return _selectedFreightCargo; }
            set
            {
                // Set returns true only when the value changes, so selecting the same row again
                // does not re-raise command state.
                if (Set(() => SelectedFreightCargo, ref _selectedFreightCargo, value)) OnSelectedPoChanged();
            }
        }

        /// <summary>
        /// While this is non-null, CanRemove is false; CleanupFreightCargoDetails cleans it up and
        /// clears it.
        /// </summary>
        private AddFreightOrderCargoViewModel _currentAddPurchaseOrderToFreightOrderViewModel;
        public AddFreightOrderCargoViewModel CurrentAddPurchaseOrderToFreightOrderViewModel
        {
            get { return _currentAddPurchaseOrderToFreightOrderViewModel; }
            set { Set(() => CurrentAddPurchaseOrderToFreightOrderViewModel, ref _currentAddPurchaseOrderToFreightOrderViewModel, value); }
        }
        private bool _isInitialLoad;
        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }
        /// <summary>
        /// Set in NavigateRefresh; it is true if either of two Purchasing security keys grants
        /// permission.
        /// </summary>
        private bool _isActionForCargo;
        public bool IsActionForCargo
        {
            get { return _isActionForCargo; }
            set { Set(() => IsActionForCargo, ref _isActionForCargo, value); }
        }
        #endregion

        #region command

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            // Created on first get; Cleanup nulls the field, so a later get builds a new command.
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }
       

        private RelayCommand _removeCommand;
        public RelayCommand RemoveCommand
        {
            get { return _removeCommand ?? (_removeCommand = new RelayCommand(Remove, CanRemove)); }
        }

        private RelayCommand<FreightOrderCargoEntityDetailsViewModel> _navigateOrderCommand;
        public RelayCommand<FreightOrderCargoEntityDetailsViewModel> NavigateOrderCommand
        {
            get
            {
                // Has no CanExecute predicate; NavigateOrder ignores a null argument.
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<FreightOrderCargoEntityDetailsViewModel>(NavigateOrder));
            }
        }
        /// <summary>
        /// True when the loaded order's status is CANCELED; it disables Add but not Remove.
        /// </summary>
        private bool _isOrderStatusCancel;
        #endregion
		#region Methods
		
        /// <summary>
        /// Checks the backing fields so that no command is created only to raise CanExecuteChanged;
        /// call it whenever something CanAdd or CanRemove reads has changed.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_addCommand != null) AddCommand.RaiseCanExecuteChanged();
            if (_removeCommand != null) _removeCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Add is blocked while there are unsaved edits or the order is cancelled.
        /// </summary>
        public bool CanAdd()
        {
            return !IsDirty && !_isOrderStatusCancel;
        } 

        public void Add()
        {
            if (CanAdd())
            {
                // Opens the add-cargo screen for the freight order in Parameter; the list is not
                // reloaded here.
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateAddCargo(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, Parameter.OrderId);
                RaiseCommandChanges();
            }
        }

        public bool CanRemove()
        {
            // Removal needs no unsaved edits, a selected row with an order number, and no open
            // add-cargo view model.
            return !IsDirty && SelectedFreightCargo != null && SelectedFreightCargo.OrdOrderNo != null && CurrentAddPurchaseOrderToFreightOrderViewModel == null;
        }

        public void Remove()
        {
            // IsBusy is checked as well, so a removal cannot start while a load or an earlier
            // removal holds the busy state.
            if (CanRemove() && !IsBusy)
            {
                if (SelectedFreightCargo != null)
                {
                    // With one row left, the prompt warns that removing it cancels the freight
                    // order; both prompts continue in ConfirmedDelete.
                    if (FreightCargoDetailsList.Count() == 1)
                    {
                        VMService.DialogService.Confirm("This is the last cargo in freight order.\nThe freight order will be canceled if removed, Are you sure you want to remove it ?", ConfirmedDelete);
                    }
                    else
                    {
                        VMService.DialogService.Confirm("Are you sure you want to remove selected order?", ConfirmedDelete);
                    }
                }
            }
        }

        private void OnSelectedPoChanged()
        {
            RaiseCommandChanges();
        }

        private void NavigateOrder(FreightOrderCargoEntityDetailsViewModel purchaseOrder)
        {
            if(purchaseOrder != null)
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseOrder.OrdOrderNo, purchaseOrder.CoyId);
        }

        /// <summary>
        /// Dialog callback; only a confirm value of true proceeds, and false or null does nothing.
        /// Every exception is caught inside, so none escape this async void method.
        /// </summary>
        private async void ConfirmedDelete(bool? confirm)
        {
            if (confirm == true)
            {
                // The request pairs the freight order id from Parameter with the selected row's
                // company and order number.
                var request = new FreightCargoDetail { OfhId = Parameter.OrderId, CoyId= SelectedFreightCargo.CoyId, OrderNumber = SelectedFreightCargo.OrdOrderNo };
                AddIsBusy();
                try
                {
                    // Replaces the current cancellation token before the call; a cancellation
                    // lands in the empty catch below.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    UpdateResponse<bool> removeFreightCargoResponse =await VMService.DataService.PurchasingDataserviceAPI.RemoveFreightCargo(request, cancelToken);
                    if(removeFreightCargoResponse!=null && removeFreightCargoResponse.Result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "Purchase order removed successfully.");

                        // Two delete notifications follow, tagged with this navigation context's
                        // ID, or an empty string if there is none. One is for the freight order in
                        // Parameter and one for the purchase order just removed.
                        Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(
                            new PurchorderEntity
                            {
                                CoyId = Parameter.AccountingCompanyId,
                                OrdOrderNo = Parameter.OrderNumber
                            }, ChangeTypes.Delete, NavigationContext != null ? NavigationContext.ID : string.Empty));

                        Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(
                            new OrderPreview
                            {
                                AccountingCompanyId = SelectedFreightCargo.CoyId,
                                OrderNumber = SelectedFreightCargo.OrdOrderNo
                           }, ChangeTypes.Delete, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception ex)
                {
                    VMService.LoggerService.Error("An unknown exception occurred!", ex.Message, ex);
                }
                // Runs after every confirmed attempt, whether it succeeded, failed or was
                // cancelled, so the busy state is released and the list is reloaded from the
                // server.
                RemoveIsBusy();
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// Returns without a request when the list, the order, or its company or number is null.
        /// </summary>
        private async Task GetFreightOrderCargoDetailsAsync(OrderItemViewModel selectedOrder)
        {
            AddIsBusy();

            // Each load takes a fresh token, replacing the one left by any earlier load or
            // removal.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            try
            {
                if (FreightCargoDetailsList != null && selectedOrder != null && selectedOrder.AccountingCompanyId!=null && selectedOrder.OrderNumber!=null)
                {
                    GetFreightOrderCargoDetailsRequest request = new GetFreightOrderCargoDetailsRequest()
                    {
                        AccountingCompanyId = selectedOrder.AccountingCompanyId,
                        OrderNumber = selectedOrder.OrderNumber,
                    };

                    var cargoDetailsList = await VMService.DataService.PurchasingDataserviceAPI.GetFreightOrderCargoInfoDetails(request, cancelToken);

                    // A null response leaves the existing, already cleaned-up list in place. A
                    // response replaces the whole collection, which raises a property change for
                    // bindings.
                    if (cargoDetailsList != null)
                    {
                        FreightCargoDetailsList = new SpecialisedObservableCollection<FreightOrderCargoEntityDetailsViewModel>(
                                cargoDetailsList.Select(x => new FreightOrderCargoEntityDetailsViewModel(x, NavigationContext, false)).ToList());
                    }

                    if (FreightCargoDetailsList != null && FreightCargoDetailsList.Any() == true)
                    {
                        // Keeps only the date part of each order date; rows without a date are
                        // skipped.
                        FreightCargoDetailsList.Where(item => item.Entity.OrdOrderDate.HasValue).ToList().ForEach(item => item.Entity.OrdOrderDate = item.Entity.OrdOrderDate.Value.Date);
                        // The status lookup runs before the totals; any error from it other than
                        // cancellation reaches the catch below and is logged.
                        await GetorderStatusDetails(FreightCargoDetailsList, cancelToken);
                        CalculateTotals();
                    }
                }
            }
            catch (OperationCanceledException)
            {}
            catch (Exception ex)
            {
                VMService.LoggerService.Error("An unknown exception occurred!", ex.Message, ex);
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Writes status and priority onto the rows that match by order number.
        /// </summary>
        private async Task GetorderStatusDetails(SpecialisedObservableCollection<FreightOrderCargoEntityDetailsViewModel> items, CancellationToken token)
        {
            AddIsBusy();

            List<OrderStatusPriorityResponse> response = null;

            List<string> OrderNos = new List<string>();

            foreach (var item in items)
            {
                OrderNos.Add(item.OrdOrderNo);
            }

            string coyId = null;

            // The company comes from the first row; if that value is null or blank, the company
            // from Parameter is used.
            if(items != null && items.Any())
            {
                coyId = items?.FirstOrDefault().CoyId;
            }

            OrderStatusPriorityRequest orderStatusPriorityRequest = new OrderStatusPriorityRequest()
            {
                CoyId = (!string.IsNullOrWhiteSpace(coyId)) ? coyId : Parameter.AccountingCompanyId,
                OrderNumbers = OrderNos
            };

            // Only cancellation is swallowed here, which leaves response null so no row changes;
            // other errors propagate to the caller.
            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.GetOrderStatusPriority(orderStatusPriorityRequest, token);
            }
            catch (OperationCanceledException)
            {
                //Cancel load orderstatus priority
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                foreach (var item in items)
                {
                    // When the response has duplicate order numbers, the first match wins. Rows
                    // with no match keep their current status and priority.
                    if (response.Any(x => x.OrderNumber == item.OrdOrderNo))
                    {
                        var statuspriority = response.FirstOrDefault(y => y.OrderNumber == item.OrdOrderNo);

                        if (statuspriority != null)
                        {
                            // The result of EnumsHelper.GetEnumItemFromKeyValue is parsed as a
                            // member name; if Enum.Parse throws, the error reaches the loading
                            // method and is logged there.
                            item.OrderStatus = (PurchaseOrderStatus)Enum.Parse(typeof(PurchaseOrderStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(PurchaseOrderStatus), statuspriority.OrderStatus));
                            item.OrderPriority = (PurchaseOrderPriority)Enum.Parse(typeof(PurchaseOrderPriority), EnumsHelper.GetEnumItemFromKeyValue(typeof(PurchaseOrderPriority), statuspriority.OrderPriority));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Missing values count as zero; for example, weights 2.5, null and 1.5 give a TotalWeight
        /// of 4.0. BaseCurrency comes from the first row, with null becoming an empty string.
        /// </summary>
        private void CalculateTotals()
        {            
            TotalBaseCurrencyAmount = FreightCargoDetailsList.Sum(x => (x.OrdAmountBase == null ? 0 : x.OrdAmountBase.Value));
            TotalWeight = FreightCargoDetailsList.Sum(x => (x.OrdWeight == null ? 0 : x.OrdWeight.Value));
            TotalPieces = FreightCargoDetailsList.Sum(x => (x.OrdPieces == null? 0 : x.OrdPieces.Value));
            TotalCbm = FreightCargoDetailsList.Sum(x => (x.OrdTotalCbm == null ? 0 : x.OrdTotalCbm.Value));
            BaseCurrency = FreightCargoDetailsList.Select(x => x.BaseCurrency?? "").FirstOrDefault();

        }
        #endregion
        #region Refresh Methods

        public override void NavigateRefresh(object parameter)
        {
            // Only an OrderItemViewModel with a non-null Entity updates visibility, permissions
            // and the cancelled flag; any other parameter goes straight to the base.
            if(parameter is OrderItemViewModel orderItemViewModel && orderItemViewModel.Entity != null)
            {
                PurchaseOrderStage orderState = orderItemViewModel.Entity.OrderStage;
                // The tab is shown only when the order's stage is ORDER_LINES_TAB.
                IsVisible = orderState == PurchaseOrderStage.ORDER_LINES_TAB;
                
                IsActionForCargo = VMService.ModuleService.GetSecurityKey("Purchasing", "173BFF63-5115-4F20-87AE-E0A82A2FABCD").Permission ||
                    VMService.ModuleService.GetSecurityKey("Purchasing", "4B39A83E-CDCC-4516-98A7-46B30C6E8F80").Permission;
                //An order cancel workflow shouldn't take into account the freight cargo
                _isOrderStatusCancel = orderItemViewModel.Entity.OrderStatus == PurchaseOrderStatus.CANCELED;
            }

            base.NavigateRefresh(parameter);
        }
       

        public override void Refresh(OrderItemViewModel parameter)
        {
            // Cleans up the old rows and any add-cargo view model before the reload starts.
            CleanupFreightCargoDetails();
            // Not awaited; the load finishes later, sets the list itself and logs its own errors.
            var requests = GetFreightOrderCargoDetailsAsync(parameter);
            // Raised immediately, before the load completes, so command state reflects the cleared
            // add-cargo view model.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the rows, the selection and the commands; because the command fields are
        /// nulled, their getters can rebuild them if this view model is used again.
        /// </summary>
        public override void Cleanup()
        {
            CleanupFreightCargoDetails();
            FreightCargoDetailsList = null;
            _navigateOrderCommand = null;
            _addCommand = null;
            _removeCommand = null;
            if (_selectedFreightCargo != null)
            {
                _selectedFreightCargo.Cleanup();
                _selectedFreightCargo = null;
            }
            base.Cleanup();
        }

        /// <summary>
        /// Cleans up the rows but keeps the collection instance; Cleanup then sets it to null,
        /// while Refresh replaces it on a successful load.
        /// </summary>
        private void CleanupFreightCargoDetails()
        {
            
            if (CurrentAddPurchaseOrderToFreightOrderViewModel != null)
            {
                CurrentAddPurchaseOrderToFreightOrderViewModel.Cleanup();
                CurrentAddPurchaseOrderToFreightOrderViewModel = null;
            }

            if (FreightCargoDetailsList != null)
            {
                FreightCargoDetailsList.Cleanup();
            }
            
        }
        #endregion
    }
}

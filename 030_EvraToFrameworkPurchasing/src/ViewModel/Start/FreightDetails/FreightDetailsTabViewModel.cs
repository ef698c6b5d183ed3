/*
 * Shows the freight details tab for a purchase order, which lists the freight orders tied to that
 * order and loads transport entries and invoice delivery details for the one selected. Refresh
 * fills the list in one of two ways. In the Freight stage it uses only the passed order. Otherwise
 * it fetches the linked freight orders by PO. Setting SelectedFreightOrderNumber is the single
 * trigger for loading details and re-evaluating the navigate command, so every path that changes
 * the selection also reloads. NavigateRefresh sets tab visibility and action permissions.
 * GetOrderDetailsAsync separately derives a supplier flag from the supplier's name and service
 * types.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.FreightDetails
{
    public sealed class FreightDetailsTabViewModel : 
        TabItemViewModel<OrderItemViewModel>
    {
        /// <summary>
        /// Runtime constructor: the tab is titled "FREIGHT DETAILS" and starts with an empty
        /// freight order list, so Refresh can call Any and Clear on it without a null check.
        /// </summary>
        public FreightDetailsTabViewModel(INavigationContext context) :
            base(context, "FREIGHT DETAILS", false)
        {
            FreightOrderNumberList = new SpecialisedObservableCollection<PurchaseOrderIdentifier>(); 
        }


        SpecialisedObservableCollection<PurchaseOrderIdentifier> _freightOrderNumberList;
        public SpecialisedObservableCollection<PurchaseOrderIdentifier> FreightOrderNumberList
        {
            get { return _freightOrderNumberList; }
            set { Set(() => FreightOrderNumberList, ref _freightOrderNumberList, value); }
        }

        PurchaseOrderIdentifier _selectedFreightOrderNumber;
        /// <summary>
        /// The setter chains side effects. Every assignment, including null, starts an asynchronous
        /// detail load for the new value and refreshes the navigate command's enabled state.
        /// </summary>
        public PurchaseOrderIdentifier SelectedFreightOrderNumber
        {
            get { return _selectedFreightOrderNumber; }
            set 
            { 
                Set(() => SelectedFreightOrderNumber, ref _selectedFreightOrderNumber, value);
                GetFreightDetails();
                RaiseCommandChanges();
            }
        }

        FreightDetailsListViewModel _orderTransportEntryList;
        public FreightDetailsListViewModel OrderTransportEntryList
        {
            get { return _orderTransportEntryList; }
            set { Set(() => OrderTransportEntryList, ref _orderTransportEntryList, value); }
        }

        OrderInvoiceDeliveryDetail _invoiceDeliveryDetail;
        public OrderInvoiceDeliveryDetail InvoiceDeliveryDetail
        {
            get { return _invoiceDeliveryDetail; }
            set { Set(() => InvoiceDeliveryDetail, ref _invoiceDeliveryDetail, value); }
        }

        private bool _isActionForFreightDetails;
        public bool IsActionForFreightDetails
        {
            get { return _isActionForFreightDetails; }
            set { Set(() => IsActionForFreightDetails, ref _isActionForFreightDetails, value); }
        }

        /// <summary>
        /// Passed to each new FreightDetailsListViewModel. It is true only when the summary lookup
        /// in GetFreightOrderListByPOAsync reports this same order as its own freight order.
        /// </summary>
        private bool _isSelfFreightOrder;

        private bool _isGeodisWilsonCompany;
        public bool IsGeodisWilsonCompany
        {
            get { return _isGeodisWilsonCompany; }
            set { Set(() => IsGeodisWilsonCompany, ref _isGeodisWilsonCompany, value); }
        }

        private bool _isNaviagtionVisible;
        public bool IsNaviagtionVisible
        {
            get { return _isNaviagtionVisible; }
            set { if (Set(() => IsVisible, ref _isNaviagtionVisible, value)) OnIsVisibleChanged(); }
        }

        /// <summary>
        /// The company types whose key values qualify a supplier's service entry for the
        /// IsGeodisWilsonCompany check.
        /// </summary>
        private List<CompanyTypeEnum> _validCompanyTypeForGeodisWilson = new List<CompanyTypeEnum>() { CompanyTypeEnum.Broker, CompanyTypeEnum.FreightForwarder };


        /// <summary>
        /// Design-time constructor. Sample data is created only in design mode. Assigning the
        /// selection still runs GetFreightDetails, which finds no Parameter and builds an empty
        /// list view model.
        /// </summary>
        public FreightDetailsTabViewModel() :
            base (EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            int CUBIC = 10;
            int CURRENCY = 1;

            if (IsInDesignMode)
            {
                InvoiceDeliveryDetail = new OrderInvoiceDeliveryDetail()
                {
                    TotalCubicMeters = CUBIC,
                    WeightInKG = CUBIC,
                    OrderReceivedDate = DateTime.Now,
                    NumberOfPieces = 10,
                    OrderExpectedOnPort = "Mumbai",
                    AccountId = "5430900",
                    AccountCodeDescription = "FREIGHT FORWARDING",


                    OutstandingDeliveryCost = CURRENCY,
                    ExpectedDeliveryDate = DateTime.Now
                };

                FreightOrderNumberList = new SpecialisedObservableCollection<PurchaseOrderIdentifier>();
                FreightOrderNumberList.Add(new PurchaseOrderIdentifier { AccountingCompanyId = "3487", OrderNumber = "90129" });
                SelectedFreightOrderNumber = FreightOrderNumberList.FirstOrDefault();

                OrderTransportEntryList = new FreightDetailsListViewModel();
            }
        }

        /// <summary>
        /// The list is emptied first, so results from a previous order never mix with the new one.
        /// A Freight-stage order becomes the only entry and hides navigation. Any other stage with
        /// both identifiers set loads the linked freight orders asynchronously, and a
        /// FreightSummary order also shows navigation. The supplier check always runs, and none of
        /// the async calls are awaited here.
        /// </summary>
        public override void Refresh(OrderItemViewModel parameter)
        {
            if (FreightOrderNumberList.Any())
            {
                FreightOrderNumberList.Clear();
            }
            //If navigated from the Freight Summary
            if (parameter != null && parameter.Entity != null && 
                parameter.Entity.OrderStage == PurchaseOrderStage.FreightSummary)
            {
                IsNaviagtionVisible = true;
            }
            //If navigating from the data grid -> Not freight summary, only order tab
            if (parameter != null && parameter.Entity != null && 
                parameter.Entity.OrderStage == PurchaseOrderStage.Freight)
            {
                FreightOrderNumberList.Add(new PurchaseOrderIdentifier
                {
                    AccountingCompanyId = parameter.AccountingCompanyId,
                    OrderNumber = parameter.OrderNumber
                });

                // Selecting here triggers the detail load through the setter. The self-freight
                // flag is not recomputed on this path.
                SelectedFreightOrderNumber = FreightOrderNumberList.FirstOrDefault();
                IsNaviagtionVisible = false;
            }
            else
            {
                if (parameter != null && parameter.AccountingCompanyId != null && parameter.OrderNumber != null)
                {
                    // Fire-and-forget call. The list fills and the first entry is selected when
                    // this call completes, after Refresh has already returned.
                    _ = GetFreightOrderListByPOAsync(parameter.AccountingCompanyId, parameter.OrderNumber);
                }
            }
            _ = GetOrderDetailsAsync();
            this.RaisePropertyChanged(() => IsNaviagtionVisible);
        }

        public override void NavigateRefresh(object parameter)
        {
            if (parameter is OrderItemViewModel viewmodel && viewmodel.Entity != null)
            {
                // The tab is shown only for orders at the Freight or FreightSummary stage. It is
                // hidden for every other stage.
                this.IsVisible = viewmodel.Entity.OrderStage==PurchaseOrderStage.Freight || viewmodel.Entity.OrderStage == PurchaseOrderStage.FreightSummary;
                // Actions are allowed when any one of the four Purchasing security keys grants
                // permission.
                IsActionForFreightDetails = (VMService.ModuleService.GetSecurityKey("Purchasing", "D93EA9A9-71B4-40D2-BF7C-7A90F1285A35").Permission || VMService.ModuleService.GetSecurityKey("Purchasing", "45BDA912-2DEF-4CC3-8220-DA29242992F8").Permission || VMService.ModuleService.GetSecurityKey("Purchasing", "8213F698-3FC9-4005-9F7C-8D5D6B44143E").Permission) || VMService.ModuleService.GetSecurityKey("Purchasing", "D811BB60-990E-406D-AB32-FE8B8237B91E").Permission;
            }
            base.NavigateRefresh(parameter);
        }
        /// <summary>
        /// Skipped entirely when there is no parameter entity or the supplier id is blank, and the
        /// flag then keeps its previous value. A cancelled request leaves SupplierDetails null,
        /// which makes the flag false.
        /// </summary>
        private async Task GetOrderDetailsAsync()
        {
            if (Parameter != null && Parameter.Entity != null && !string.IsNullOrWhiteSpace(Parameter.Entity.SupplierId))
            {
                CompanyInfoDetail request = new CompanyInfoDetail()
                {
                    CmpId = Parameter.Entity.SupplierId
                };
                CompanyInfoDetail SupplierDetails = null;
                AddIsBusy();
                try
                {
                    SupplierDetails = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierDetailById(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // For example, a supplier whose name contains the fixed text and has a service
                // entry whose CmtId equals the Broker key value yields true. The same name with no
                // Broker or FreightForwarder entry yields false.
                IsGeodisWilsonCompany = SupplierDetails != null && SupplierDetails.CmpName != null && SupplierDetails.CmpName.Contains("Geodis Wilson") && SupplierDetails.Compservs.Any() && SupplierDetails.Compservs.Select(x => x.CmtId).Any(y => _validCompanyTypeForGeodisWilson.Select(z => z.GetKeyValue()).Contains(y));
            }
        }
        private void GetFreightDetails()
        {
            _ = GetFreightDetailsAsync(SelectedFreightOrderNumber);
        }
        /// <summary>
        /// A new FreightDetailsListViewModel is built for each call, and it is given a copy of the
        /// identifier rather than the selected instance. If the request is cancelled, the list view
        /// model has already been replaced, but InvoiceDeliveryDetail keeps its previous value.
        /// </summary>
        private async Task GetFreightDetailsAsync(PurchaseOrderIdentifier selectedFreightOrderNumber)
        {
            AddIsBusy();
            // The current token is released before a new one is created, so each load runs with
            // its own token.
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                if (Parameter != null && selectedFreightOrderNumber != null)
                {
                    OrderTransportEntryList = new FreightDetailsListViewModel(NavigationContext, new PurchaseOrderIdentifier { AccountingCompanyId = selectedFreightOrderNumber.AccountingCompanyId, OrderNumber = selectedFreightOrderNumber.OrderNumber }, _isSelfFreightOrder, Parameter.OrderStatus, Parameter.VesselID, Parameter.Entity?.OrderDate, Parameter.OrderStage);
                    InvoiceDeliveryDetail = await VMService.DataService.PurchasingDataserviceAPI.GetOrderInvoiceDeliveryDetail(
                            new GetOrderInvoiceDeliveryDetailRequest()
                            {
                                AccountingCompanyId = selectedFreightOrderNumber.AccountingCompanyId,
                                OrderNumber = selectedFreightOrderNumber.OrderNumber
                            }, cancelToken);
                }
                else
                {
                    // With no parameter or selection, both outputs are reset, so the view shows no
                    // stale freight details.
                    OrderTransportEntryList = new FreightDetailsListViewModel(NavigationContext, null, false, default, null, null, default);
                    InvoiceDeliveryDetail = null;
                }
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
        /// Does nothing when either identifier is null or empty. The fetched orders are appended to
        /// the list, which Refresh has already cleared. The freight summary is then requested with
        /// the same token.
        /// </summary>
        private async Task GetFreightOrderListByPOAsync(string accountingCompanyId, string orderNumber)
        {
            if (!string.IsNullOrEmpty(accountingCompanyId) && !string.IsNullOrEmpty(orderNumber))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                SummaryPurchaseOrderFreightCargo result = null;

                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    FreightOrderNumberList.AddRange(await VMService.DataService.PurchasingDataserviceAPI.GetFreightOrderListByPO(new GetFreightOrderListByPORequest 
                        { 
                            AccountingCompanyId = accountingCompanyId, 
                            OrderNumber = orderNumber 
                        }, cancelToken));

                    result = await VMService.DataService.PurchasingDataserviceAPI.GetSummaryPoFreightDetails(new GetSummaryPoFreightDetailsRequest()
                    {
                        AccountingCompanyId = accountingCompanyId,
                        OrderNo = orderNumber
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                   
                }
                finally
                {
                    RemoveIsBusy();
                    // This is set before the selection on purpose. The selection setter starts the
                    // detail load, which reads this flag. The flag is false when the summary is
                    // missing or the request was cancelled.
                    _isSelfFreightOrder = result != null && result.FreightCoyId == Parameter.AccountingCompanyId && result.FreightOrderNumber == Parameter.OrderNumber;

                    // This is in the finally block, so the first entry is selected even after
                    // cancellation. An empty list gives a null selection and resets the details.
                    SelectedFreightOrderNumber = FreightOrderNumberList != null ? FreightOrderNumberList.FirstOrDefault() : null;
                }
            }
        }

        /// <summary>
        /// The command is created lazily, so there is nothing to notify until the view has read
        /// NavigateOrderCommand.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_navigateOrderCommand != null)
            {
                _navigateOrderCommand.RaiseCanExecuteChanged();
            }
        }

        RelayCommand _navigateOrderCommand;
        public RelayCommand NavigateOrderCommand
        {
            get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand(NavigateOrder, CanNavigateOrder)); }
        }
        /// <summary>
        /// Both identifiers must be non-blank. For example, an OrderNumber of "  " disables
        /// navigation.
        /// </summary>
        public bool CanNavigateOrder()
        {
            return SelectedFreightOrderNumber != null && !string.IsNullOrWhiteSpace(SelectedFreightOrderNumber.OrderNumber) && !string.IsNullOrWhiteSpace(SelectedFreightOrderNumber.AccountingCompanyId);
        }
        private void NavigateOrder()
        {
            if (SelectedFreightOrderNumber != null)
            {
                // Opens the selected freight order in the Purchasing module, passing its order
                // number and accounting company id.
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(SelectedFreightOrderNumber.OrderNumber, SelectedFreightOrderNumber.AccountingCompanyId);
            }
        }

        public override void Cleanup()
        {
            CleanupFreightDetails();
            base.Cleanup();
        }

        /// <summary>
        /// Child view models are cleaned up before their references are dropped. Nulling the
        /// selection goes through its setter, so it also starts a detail load with no selection.
        /// </summary>
        private void CleanupFreightDetails()
        {
            if(OrderTransportEntryList != null)
            {
                OrderTransportEntryList.Cleanup();
                OrderTransportEntryList = null;
            }
            if(FreightOrderNumberList != null)
            {
                FreightOrderNumberList.Cleanup();
                FreightOrderNumberList = null;
            }
            SelectedFreightOrderNumber = null;
            InvoiceDeliveryDetail = null;
            _navigateOrderCommand = null;
        }
    }
}

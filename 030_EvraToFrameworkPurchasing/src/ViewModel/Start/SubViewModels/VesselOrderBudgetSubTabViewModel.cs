/*
 * Shows a vessel account's budget summary and the orders booked against it, as purchase orders or
 * as requisitions and enquiries. The constructor flag picks both the tab title and which kind the
 * request asks for. Refresh with an OrderItemViewModel starts RefreshBudget without awaiting it.
 * RefreshBudget fetches the budget detail for the order's company, order number and account
 * reference, limits the request to the budget's date range and hands it to OrderList for paged
 * loading. NavigateOrderCommand opens a chosen order in the purchasing module, and Cleanup tears
 * down both child view models.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class VesselOrderBudgetSubTabViewModel : TabItemViewModel<OrderItemViewModel>
    {
        /// <summary>
        /// Rebuilt on each budget refresh and shared by reference with OrderList, which writes its
        /// paging fields into it.
        /// </summary>
        private VesBudgetOrderDetailsRequest _request;
        private bool _isPurchaseOrder;
        public bool IsPurchaseOrder 
        {
            get => _isPurchaseOrder;
            set => Set(() => IsPurchaseOrder, ref _isPurchaseOrder, value);
        
        }

        private VesselOrderBudgetCollectionViewModel _orderList;

        public VesselOrderBudgetCollectionViewModel OrderList
        {
            get => _orderList;
            set => Set(()=> OrderList,ref _orderList, value);
        }

        private CompanyVesselBudgetViewModel _companyVesselBudgetSummary;

        public CompanyVesselBudgetViewModel CompanyVesselBudgetSummary
        {
            get => _companyVesselBudgetSummary;
            set => Set(() => CompanyVesselBudgetSummary, ref _companyVesselBudgetSummary, value);
        }

        public VesselOrderBudgetSubTabViewModel(INavigationContext context, bool isSelected, bool isPurchOrder)
            : base(context, isPurchOrder ? "PURCHASE ORDERS" : "REQ AND ENQUIRES", isSelected)
        {
            IsPurchaseOrder = isPurchOrder;
        }

        /// <summary>
        /// Design-time constructor; it loads an empty order list only inside the designer.
        /// </summary>
        public VesselOrderBudgetSubTabViewModel()
            : base(NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                OrderList = new VesselOrderBudgetCollectionViewModel(NavigationContext);
                OrderList.Refresh();
            }
        }

        public override void Refresh(OrderItemViewModel parameter)
        {
            // RefreshBudget is async void, so base.Refresh runs as soon as RefreshBudget reaches
            // its first await, and the budget and list finish loading afterwards.
            RefreshBudget(parameter);
            base.Refresh(parameter);
        }

        private async void RefreshBudget(OrderItemViewModel parameter)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // This token covers only the budget fetch; OrderList pages with the tokens its own
            // base supplies.
            var cancelToken = CreateCurrentCancelationToken();

            // With a null parameter only the busy state is toggled and nothing is fetched.
            if (parameter != null)
            {
                try
                {
                    // A blank account reference raises an alert and leaves the previous summary
                    // and list in place.
                    if (!string.IsNullOrWhiteSpace(parameter.AccountReference))
                    {
                        _request = new VesBudgetOrderDetailsRequest();
                        // The request carries the flag as an integer, 1 for purchase orders and 0
                        // otherwise.
                        _request.IsPurchaseOrder = IsPurchaseOrder ? 1 : 0;
                        _request.CoyId = parameter.AccountingCompanyId;
                        _request.VesId = parameter.VesselID;
                        _request.AccId = parameter.AccountReference;

                        CompanyVesselBudgetSummary = new CompanyVesselBudgetViewModel(await VMService.DataService.AccountsServiceCoreAPI.GetVesselAccountBudgetDetail(parameter.AccountingCompanyId, parameter.OrderNumber, parameter.AccountReference, cancelToken), NavigationContext);

                        // DateTime.MinValue means no date, so the request's date bound keeps its
                        // default value.
                        if (CompanyVesselBudgetSummary.BudgetStartDate != DateTime.MinValue)
                        {
                            _request.FromDate = CompanyVesselBudgetSummary.BudgetStartDate;
                        }

                        if (CompanyVesselBudgetSummary.BudgetStartEnd != DateTime.MinValue)
                        {
                            _request.ToDate = CompanyVesselBudgetSummary.BudgetStartEnd;
                        }
                        if (OrderList == null)
                        {
                            OrderList = new VesselOrderBudgetCollectionViewModel(NavigationContext);
                        }
                        else
                        {
                            // A reused list drops its old rows before the new request loads, so
                            // orders from the previous account are not mixed in.
                            OrderList.CleanupItems();
                            this.OrderList.Clear();
                        }
                        OrderList.RefreshOrderDetails(_request);
                    }
                    else
                    {
                        VMService.DialogService.Alert("Account code not found. Could not retrieve budget details");
                    }
                }
                catch (OperationCanceledException) { }
                catch (Exception)
                {
                    VMService.DialogService.Alert("Could not retrieve budget details");
                }
            }
            // Reached on every path because all exceptions are caught above.
            RemoveIsBusy();
        }

        private RelayCommand<VesBudgetOrderDetailViewModel> _navigateOrderCommand;
        public RelayCommand<VesBudgetOrderDetailViewModel> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<VesBudgetOrderDetailViewModel>(NavigateOrder, CanNavigateOrder));
            }
        }
        /// <summary>
        /// Always true, so the command stays enabled; NavigateOrder does the null filtering.
        /// </summary>
        private bool CanNavigateOrder(VesBudgetOrderDetailViewModel purchaseOrder)
        {
            return true;
        }
        private void NavigateOrder(VesBudgetOrderDetailViewModel purchaseOrder)
        {
            if (CanNavigateOrder(purchaseOrder))
            {
                // Navigation needs a non-null order, order number and company id; otherwise the
                // call does nothing.
                if (purchaseOrder != null && purchaseOrder.OrderNumber != null && purchaseOrder.CoyId != null)
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseOrder.OrderNumber, purchaseOrder.CoyId);
                }

            }
        }

        /// <summary>
        /// Each child is cleaned up before its reference is released.
        /// </summary>
        public override void Cleanup()
        {
            _request = null;
            _navigateOrderCommand = null;
            if(OrderList != null)
            {
                OrderList.Cleanup();
                OrderList = null;
            }

            if (CompanyVesselBudgetSummary !=null)
            {
                CompanyVesselBudgetSummary.Cleanup();
                CompanyVesselBudgetSummary =null;
            }
            base.Cleanup();
        }

    }
}

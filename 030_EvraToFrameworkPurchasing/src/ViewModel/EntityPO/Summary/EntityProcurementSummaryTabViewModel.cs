/*
 * Shows the summary tab of an entity purchase order by holding a set of child view models and
 * reloading them from the tab's parameter. Refresh swaps in a new cancellation token and creates
 * any child that is still missing. It then decides from the order status whether the supplier list
 * shows, and starts all child loads at once, sharing the one token. After they finish it updates
 * the edit command, the side tracker and BaseCurrency. Two commands navigate to edit screens using
 * the order's company and number, and one fetches a supplier rating breakdown and averages it.
 * Cleanup tears down the children it lists and drops its references.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary;
    using System.Threading.Tasks;
    using System.Threading;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Contracts.Custom.EntityPurchasing;

    /// <summary>
    /// Tab titled SUMMARY whose Parameter is an EntityOrderPreviewViewModel. Child view models are
    /// assigned through Set so that bindings are notified when Refresh first creates them.
    /// </summary>
    public class EntityProcurementSummaryTabViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        private EntityPOSummaryComponentsBaseViewModel _components;
        private EntityPODetailSummaryBaseViewModel _orderDetails;
        private EntityOrderTrackingDetailViewModel _entityOrderTracker;
        private EntityOrderTrackerSideDetailsViewModel _detailsView;
        /// <summary>
        /// Supplied by the creator through the constructor and exposed without a setter. Cleanup
        /// calls its Cleanup and then drops it.
        /// </summary>
        private EntityStartItemTabSelection _tabSelection;
        private EntitySupplierOrderCollectionViewModel _suppliers;
        /// <summary>
        /// Computed in Refresh from the order status, and it decides whether Suppliers is rebuilt.
        /// </summary>
        private bool _isSupplierVisible;
        private SummaryEntityPOSupplierWrapper _supplier;
        private EntitySummaryPODeliveryViewModel _deliveries;
        private EntityOrderFreightDetailsViewModel _invoiceDeliveryDetail;
        private EntitySummaryPOCostWrapper _cost;
        private EntitySummaryPOInvoiceViewModel _invoicing;
        private EntityPOSummaryServiceDetailWrapper _serviceLine;
        /// <summary>
        /// Rebuilt by GetEntityOrderFeedBackAndRating. It stays null while loading and when the
        /// order has no feedback.
        /// </summary>
        private SpecialisedObservableCollection<EntityReceiptFeedback> _feedbackRatingsList;
        /// <summary>
        /// True only when the order is in ProcurementDocument or Invoicing status and the feedback
        /// list has at least one entry.
        /// </summary>
        private bool _isPDorRVStatus;

        #region Properties

        public EntityPOSummaryComponentsBaseViewModel Components
        {
            get { return _components; }
            set { this.Set(() => this.Components, ref _components, value); }
        }

        public EntityPODetailSummaryBaseViewModel OrderDetails
        {
            get { return _orderDetails; }
            set { this.Set(() => this.OrderDetails, ref _orderDetails, value); }
        }

        public EntityOrderTrackingDetailViewModel EntityOrderTracker
        {
            get { return _entityOrderTracker; }
            set { this.Set(() => this.EntityOrderTracker, ref _entityOrderTracker, value); }
        }

        public EntityOrderTrackerSideDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { this.Set(() => this.DetailsView, ref _detailsView, value); }
        }

        public EntityStartItemTabSelection TabSelection
        {
            get { return _tabSelection; }
        }

        public EntitySupplierOrderCollectionViewModel Suppliers
        {
            get { return _suppliers; }
            set { this.Set(() => this.Suppliers, ref _suppliers, value); }
        }

        /// <summary>
        /// Read from the first supplier in Suppliers and null when Suppliers is null or empty. It
        /// has no backing field, so Refresh raises its change notification by hand.
        /// </summary>
        public string BaseCurrency
        {
            get
            {
                if (this.Suppliers != null && (this.Suppliers?.Any() ?? false))
                    return this.Suppliers.FirstOrDefault()?.BaseCurrency;

                else
                    return null;
            }
        }

        public bool IsSupplierVisible
        {
            get { return _isSupplierVisible; }
            set { this.Set(() => this.IsSupplierVisible, ref _isSupplierVisible, value); }
        }

        public SummaryEntityPOSupplierWrapper Supplier
        {
            get { return _supplier; }
            set { this.Set(() => this.Supplier, ref _supplier, value); }
        }

        public EntitySummaryPODeliveryViewModel Deliveries
        {
            get { return _deliveries; }
            set { this.Set(() => this.Deliveries, ref _deliveries, value); }
        }

        public EntityOrderFreightDetailsViewModel InvoiceDeliveryDetail
        {
            get { return _invoiceDeliveryDetail; }
            set { this.Set(() => this.InvoiceDeliveryDetail, ref _invoiceDeliveryDetail, value); }
        }

        public EntitySummaryPOCostWrapper Cost
        {
            get { return _cost; }
            set { this.Set(() => this.Cost, ref _cost, value); }
        }

        public EntitySummaryPOInvoiceViewModel Invoicing
        {
            get { return _invoicing; }
            set { this.Set(() => this.Invoicing, ref _invoicing, value); }
        }

        public EntityPOSummaryServiceDetailWrapper ServiceLine
        {
            get { return _serviceLine; }
            set { this.Set(() => this.ServiceLine, ref _serviceLine, value); }
        }
        public SpecialisedObservableCollection<EntityReceiptFeedback> FeedbackRatingList
        {
            get { return _feedbackRatingsList; }
            set { this.Set(() => this.FeedbackRatingList, ref _feedbackRatingsList, value); }
        }

        public bool IsPDorRVStatus
        {
            get { return _isPDorRVStatus; }
            set { this.Set(() => this.IsPDorRVStatus, ref _isPDorRVStatus, value); }
        }
        #endregion

        private RelayCommand _editOrderDetailCommand;
        /// <summary>
        /// Created on first access. Its CanExecute reads Parameter, so Refresh calls
        /// RaiseCanExecuteChanged once a parameter has loaded.
        /// </summary>
        public RelayCommand EditOrderDetailCommand
        {
            get
            {
                return this._editOrderDetailCommand ?? (this._editOrderDetailCommand = new RelayCommand(this.EditOrderDetail, this.CanEditOrderDetail));
            }
        }

        #region Commands


        private RelayCommand _getRatingsBreakdownCommand;
        /// <summary>
        /// Has no CanExecute, so it can run before a supplier has loaded; GetRatingsBreakdown
        /// checks Supplier itself.
        /// </summary>
        public RelayCommand GetRatingsBreakdownCommand
        {
            get
            {
                return this._getRatingsBreakdownCommand ?? (this._getRatingsBreakdownCommand = new RelayCommand(this.GetRatingsBreakdown));
            }
        }

        private RelayCommand _editDeliveryDetailCommand;
        public RelayCommand EditDeliveryDetailCommand
        {
            get
            {
                return this._editDeliveryDetailCommand ?? (this._editDeliveryDetailCommand = new RelayCommand(this.EditDeliveryDetail));
            }
        }
        #endregion

        /// <summary>
        /// DetailsView is built here, once, rather than in Refresh, which reads it after the child
        /// loads finish.
        /// </summary>
        public EntityProcurementSummaryTabViewModel(INavigationContext context, EntityStartItemTabSelection tabSelection) : base(context, "SUMMARY", true)
        {
            this._tabSelection = tabSelection;

            this.DetailsView = new EntityOrderTrackerSideDetailsViewModel(this.NavigationContext, false);
        }

        /// <summary>
        /// Design-time constructor using the design navigation context. It sets neither the tab
        /// selection nor DetailsView.
        /// </summary>
        public EntityProcurementSummaryTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SUMMARY", true)
        {
        }

        /// <summary>
        /// Reads most values from this.Parameter, but passes the argument's PsoId to Supplier,
        /// Deliveries and Cost and the argument itself to the side tracker.
        /// </summary>
        public override async void Refresh(EntityOrderPreviewViewModel parameter)
        {
            // Replaces the token from any earlier Refresh with a fresh one, and every child load
            // below receives this new token.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            // Children are created only on the first Refresh. Later refreshes reuse the same
            // instances, so bindings keep pointing at them.
            if (this._orderDetails == null)
                this.OrderDetails = new EntityPODetailSummaryBaseViewModel(this.NavigationContext);

            if (this._components == null)
                this.Components = new EntityPOSummaryComponentsBaseViewModel(this.NavigationContext);

            if (this._entityOrderTracker == null)
                this.EntityOrderTracker = new EntityOrderTrackingDetailViewModel(this.NavigationContext);

            if (this._supplier == null)
                this.Supplier = new SummaryEntityPOSupplierWrapper(this.NavigationContext);
            
            if (this.Deliveries == null)
                this.Deliveries = new EntitySummaryPODeliveryViewModel(this.NavigationContext);

            if (this.InvoiceDeliveryDetail == null)
                this.InvoiceDeliveryDetail = new EntityOrderFreightDetailsViewModel(this.NavigationContext);

            if (this._cost == null)
                this.Cost = new EntitySummaryPOCostWrapper(this.NavigationContext);

            if (this.Invoicing == null)
                this.Invoicing = new EntitySummaryPOInvoiceViewModel(this.NavigationContext);

            if (this._serviceLine == null)
                this.ServiceLine = new EntityPOSummaryServiceDetailWrapper(this.NavigationContext);

            // With no Parameter nothing loads, but the command state and BaseCurrency are still
            // refreshed below.
            if (this.Parameter != null)
            {
                // The negated conjunction means the status is Requisition, Review or PendingRFQ,
                // and PanellingRFQ is added by the OR. For example, Review makes the inner AND
                // false, the negation true, and the supplier list visible. Invoicing, or a null
                // PsoId, hides it.
                this.IsSupplierVisible =
                    this.Parameter.PsoId != null && 
                    (!(this.Parameter.PsoId != EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Requisition) 
                    && this.Parameter.PsoId != EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Review)
                    && this.Parameter.PsoId != EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PendingRFQ)) || 
                    this.Parameter.PsoId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PanellingRFQ));

                #region Suppliers             
                if (this.IsSupplierVisible)
                {
                    // Builds a new collection on every visible refresh, and its Refresh runs
                    // outside the Task.WhenAll group below. When the list is hidden, Suppliers is
                    // left as it was.
                    this.Suppliers = new EntitySupplierOrderCollectionViewModel(this.NavigationContext, this.Parameter, true);
                    this.Suppliers.Refresh();
                }
                #endregion

                // All ten loads start together and share the token, and the await resumes only
                // after every one has ended. If any of them throws, the await rethrows and the
                // steps after it are skipped.
                await Task.WhenAll(
                    this.Components.Refresh(this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, this.Parameter.EosId, token),
                    this.OrderDetails.Refresh(this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, this.Parameter.EosId, this.Parameter.PatIdOrderType, token),
                    this.EntityOrderTracker.Refresh(this.Parameter, token),
                    this.Supplier.RefreshAsync(this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, parameter.PsoId, token),
                    this.Deliveries.RefreshAsync(this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, parameter.PsoId, this.Parameter.EosId, token),
                    this.InvoiceDeliveryDetail.RefreshAsync(this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, this.Parameter.EosId, token),
                    this.Cost.RefreshAsync(this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, this.Parameter.EosId, parameter.PsoId, token),
                    this.Invoicing.Refresh(this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, this.Parameter.EosId, token),
                    this.ServiceLine.Refresh(this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, this.Parameter.PatIdOrderType, token),
                    this.GetEntityOrderFeedBackAndRating(this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, token));
            }

            // Checks the field rather than the property, so a command that has not been bound yet
            // is not created just to notify it.
            if (this._editOrderDetailCommand != null)
                this._editOrderDetailCommand.RaiseCanExecuteChanged();

            // The side tracker is refreshed only when it already lists entries, and it gets the
            // Refresh argument and the same token.
            if (this.DetailsView.OrderTracker != null && this.DetailsView.OrderTracker.OrderTrackList != null && this.DetailsView.OrderTracker.OrderTrackList.Any())
                await this.DetailsView.OrderTracker.Refresh(parameter, token);

            // Suppliers may have been replaced above, so the computed BaseCurrency is announced
            // explicitly.
            this.RaisePropertyChanged(() => this.BaseCurrency);
        }

        /// <summary>
        /// Needs a Parameter with a non-blank company id and order number; for example, an
        /// OrderNumber of "  " disables editing.
        /// </summary>
        private bool CanEditOrderDetail()
        {
            return this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(this.Parameter.OrderNumber);
        }

        private void EditOrderDetail()
        {
            // Checks again because the method can run without going through the command's
            // CanExecute.
            if (CanEditOrderDetail())
            {
                // The receiving screen gets four keys: AccountingCompanyId, OrderNumber, ParentId
                // and OrderType. ParentId is null when there is no navigation context.
                var parameters = new Dictionary<string, object>();
                parameters.Add(nameof(this.Parameter.AccountingCompanyId), this.Parameter.AccountingCompanyId);
                parameters.Add(nameof(this.Parameter.OrderNumber), this.Parameter.OrderNumber);
                parameters.Add("ParentId", this.NavigationContext?.ID);
                parameters.Add("OrderType", this.Parameter.PatIdOrderType);

                this.VMService.ModuleNavigationService.Purchasing.NavigateEditEntityOrderHeaderDetail(this.NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Fetches the breakdown for the supplier's company and derives AverageRating from it. The
        /// busy counter is raised before the call and lowered in finally, so a failed call still
        /// clears it.
        /// </summary>
        public async void GetRatingsBreakdown()
        {
            if (this.Supplier != null)
            {
                this.AddIsBusy();
                // Falls back to an empty company id when any part of the supplier details is
                // missing, and the request is still sent.
                var CmpId = this.Supplier != null && this.Supplier.Details != null && this.Supplier.Details.CompanyDetails != null ? this.Supplier.Details.CompanyDetails.CompanyId : string.Empty;
                // The default token cannot be cancelled, so the OperationCanceledException handler
                // below only covers cancellation raised by the service.
                System.Threading.CancellationToken token = default(CancellationToken);
                try
                {
                    this.Supplier.RatingsBreakdown = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierRatingBreakdown(CmpId, token);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A null breakdown resets the average to 0 and skips the weighted calculation.
                if (this.Supplier.RatingsBreakdown == null)
                {
                    this.Supplier.AverageRating = 0;
                    return;
                }

                // A weighted sum over one to four stars. For example, counts of 1, 1, 0 and 1 give
                // 1 + 2 + 0 + 4 = 7.
                var scoretotal = this.Supplier.RatingsBreakdown.OneStar + (this.Supplier.RatingsBreakdown.TwoStar * 2) +
                                 (this.Supplier.RatingsBreakdown.ThreeStar * 3) + (this.Supplier.RatingsBreakdown.FourStar * 4);

                // The number of responses at all four levels; the example above gives 3.
                var responsetotal = (this.Supplier.RatingsBreakdown.OneStar + this.Supplier.RatingsBreakdown.TwoStar + this.Supplier.RatingsBreakdown.ThreeStar) + ((this.Supplier.RatingsBreakdown.FourStar));

                // The example gives 7 / 3 = 2.333, rounded to one decimal as 2.3. Zero responses
                // give 0 instead of a division by zero.
                this.Supplier.AverageRating = responsetotal > 0 ? (System.Math.Round((double)scoretotal / (double)responsetotal, 1)) : 0;


            }
        }
        /// <summary>
        /// Unlike EditOrderDetail it has no guard, so it expects Parameter to be set.
        /// </summary>
        private void EditDeliveryDetail()
        {
            this.VMService.ModuleNavigationService.Purchasing.NavigateEntityEditDelivery(this.NavigationContext, this.Parameter.AccountingCompanyId, this.Parameter.OrderNumber, true);
        }

        /// <summary>
        /// Runs inside Refresh's Task.WhenAll with the shared token, so IsPDorRVStatus is settled
        /// before Refresh continues.
        /// </summary>
        private async Task GetEntityOrderFeedBackAndRating(string coyId, string orderid, CancellationToken token)
        {
            this.AddIsBusy();
            List<EntityReceiptFeedback> result = null;
            // The list is cleared before the request, so stale feedback from an earlier order is
            // not shown during or after a cancelled load.
            this.FeedbackRatingList = null;
            try
            {
                result = await this.VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderReceiptFeedback(
                    new GetEntityOrderReceiptFeedbackRequest { CoyId = coyId, OrderNumber = orderid }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Rated entries without a comment come first, then every entry with a comment, rated
            // or not, and entries with neither are dropped. For example, A (rating 4, no comment),
            // B (rating 5, "ok") and C (neither) yield A, B.
            if (result != null && result.Any())
            {
                FeedbackRatingList = new SpecialisedObservableCollection<EntityReceiptFeedback>();

                if (result.Any(x => x.OrderRating.HasValue))
                    FeedbackRatingList.AddRange(result.Where(x => x.OrderRating.HasValue && string.IsNullOrWhiteSpace(x.OrderComment)));

                if (result.Any(x => !string.IsNullOrWhiteSpace(x.OrderComment)))
                    FeedbackRatingList.AddRange(result.Where(x => !string.IsNullOrWhiteSpace(x.OrderComment)));
            }


            // Evaluated after the list is built, so a matching status with no feedback still gives
            // false.
            this.IsPDorRVStatus = this.Parameter != null && this.Parameter.PsoId != null &&
                (this.Parameter.PsoId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Purchasing.EntityPurchaseOrderStatus.ProcurementDocument)
                || this.Parameter.PsoId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Purchasing.EntityPurchaseOrderStatus.Invoicing))
              && this.FeedbackRatingList != null && this.FeedbackRatingList.Any();

        }

        /// <summary>
        /// Nulls the listed fields directly, bypassing their setters, so no change notifications
        /// are raised. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_components != null)
            {
                _components.Cleanup();
                _components = null;
            }

            if (_orderDetails != null)
            {
                _orderDetails.Cleanup();
                _orderDetails = null;
            }

            if (_entityOrderTracker != null)
            {
                _entityOrderTracker.Cleanup();
                _entityOrderTracker = null;
            }

            if (_tabSelection != null)
            {
                _tabSelection.Cleanup();
                _tabSelection = null;
            }

            if (_suppliers != null)
            {
                _suppliers.Cleanup();
                _suppliers = null;
            }

            if (_supplier != null)
            {
                _supplier.Cleanup();
                _supplier = null;
            }

            if (_invoiceDeliveryDetail != null)
            {
                _invoiceDeliveryDetail.Cleanup();
                _invoiceDeliveryDetail = null;
            }

            if (_cost != null)
            {
                _cost.Cleanup();
                _cost = null;
            }

            if (_invoicing != null)
            {
                _invoicing.Cleanup();
                _invoicing = null;
            }

            if (_serviceLine != null)
            {
                _serviceLine.Cleanup();
                _serviceLine = null;
            }

            if (_feedbackRatingsList != null)
            {
                _feedbackRatingsList.Cleanup();
                _feedbackRatingsList = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            // Dropping the cached commands means a later access to either property creates a fresh
            // one.
            _editOrderDetailCommand = null;
            _editDeliveryDetailCommand = null;

            base.Cleanup();
        }
    }
}

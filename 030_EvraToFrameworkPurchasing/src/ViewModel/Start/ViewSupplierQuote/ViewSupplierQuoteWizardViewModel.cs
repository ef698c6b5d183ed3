/*
 * Runs a stepped wizard that shows one supplier quote. RefreshAsync reads the quote identifiers
 * from a dictionary parameter, discards earlier data and steps, loads the quote header through the
 * data service and wraps it as SharedData. It then creates and refreshes an order-line collection,
 * passing UpdateQuoteHeaderDetails as a callback that recalculates totals and completeness flags
 * on SharedData. When the collection reports completion, OnCollectionLoad sets line flags, builds
 * the summary view model and adds the steps. Every step and the summary share the same SharedData
 * instance, and Finish simply closes the wizard.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.ViewSupplierQuote
{
    using System;
    using System.Threading.Tasks;
    using System.Linq;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.ViewModel;

    public class ViewSupplierQuoteWizardViewModel : WizardViewModel<SupplierOrderQuoteDetailViewModel>
    {
        /// <summary>
        /// Updated only when the parameter carries a PurchaseOrderType key, so an earlier value
        /// persists through a refresh that omits it.
        /// </summary>
        private PurchaseOrderType? _orderType;
        private ViewSupplierQuoteSummaryViewModel _supplierEnterQuoteSummary;

        public ViewSupplierQuoteSummaryViewModel SupplierEnterQuoteSummary
        {
            get { return _supplierEnterQuoteSummary; }
            set { this.Set(() => this.SupplierEnterQuoteSummary, ref _supplierEnterQuoteSummary, value); }
        }

        /// <summary>
        /// Only in the designer does the constructor navigate itself, using a design navigation
        /// context and no parameter.
        /// </summary>
        public ViewSupplierQuoteWizardViewModel()
            : base("View Supplier Quote", "View Supplier Quote", new ResourceIcon("PurchasingGeometry"))
        {
            if (this.IsInDesignMode)
            {
                this.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        /// <summary>
        /// SharedData and Steps are cleared before loading so that nothing from an earlier quote
        /// remains. SupplierOrderId, OrderStatus and VesselId are read with the indexer, so a
        /// missing key throws KeyNotFoundException. OrderStatus must hold a boxed
        /// PurchaseOrderStatus for the unboxing cast to succeed. A null, non-dictionary or empty
        /// parameter leaves the wizard with no data and no steps.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Reset
            if (this.SharedData != null)
            {
                this.SharedData.Cleanup();
                this.SharedData = null;
            }

            // Cleanup and clear existing steps collection
            if (this.Steps != null && this.Steps.Any())
            {
                this.Steps.CleanupItems();
                this.Steps.Clear();
            }


            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                if (parameterDictionary != null && parameterDictionary.Any())
                {
                    string supplierOrderId = parameterDictionary["SupplierOrderId"].ToString();
                    PurchaseOrderStatus orderStatus = (PurchaseOrderStatus)parameterDictionary["OrderStatus"];
                    string vesselId = parameterDictionary["VesselId"].ToString();
                    if (parameterDictionary.ContainsKey("PurchaseOrderType"))
                    {
                        // The unboxing cast accepts either a boxed PurchaseOrderType or null.
                        _orderType = (PurchaseOrderType?)parameterDictionary["PurchaseOrderType"];
                    }

                    
                    // Reload cancel token
                    this.ReleaseCurrentCancelationToken();
                    // Each load gets a fresh token, created after the current one has been
                    // released.
                    var cancelToken = this.CreateCurrentCancelationToken();

                    // Add busy
                    this.AddIsBusy();

                    // Call the dataservice api to get the header details
                    SupplierOrderQuoteDetail supplierOrder = null;
                    // A cancelled request is swallowed and leaves supplierOrder null, so nothing
                    // is built; other exceptions propagate once the finally block has removed the
                    // busy state.
                    try
                    {
                        supplierOrder = await this.VMService.DataService.PurchasingDataserviceAPI.GetSupplierQuoteHeaderDetail(supplierOrderId, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // Remove busy
                        this.RemoveIsBusy();
                    }


                    // Update the details against the selected quote
                    if (supplierOrder != null)
                    {
                        // Update the shared data
                        this.SharedData = new SupplierOrderQuoteDetailViewModel(supplierOrder, this.NavigationContext, false);

                        // Below data is additional fields added for Quote Summary section only, also vesselName

                        this.SharedData.OrderStatus = orderStatus;
                        // VesselId and OrderStatus are not part of the loaded header, so they are
                        // copied in from the parameter; the two flags turn on both summary
                        // sections.
                        this.SharedData.VesselId = vesselId;
                        this.SharedData.IsSupplierSummaryVisible = true;
                        this.SharedData.IsQuoteLineSummaryVisible = true;

                        // Create an order line collection
                        this.SharedData.SupplierOrderLines = new SupplierOrderLineQuoteCollection(this.NavigationContext, supplierOrderId, OrderLineQuoteType.Query, UpdateQuoteHeaderDetails);
                        this.SharedData.SupplierOrderLines.OnRefreshComplete += this.OnCollectionLoad;

                        // Refresh the order lines
                        this.SharedData.SupplierOrderLines.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// The base class is handed the existing Steps collection, which OnCollectionLoad fills
        /// once the order lines have arrived.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<SupplierOrderQuoteDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            return this.Steps;
        }

        protected override async Task Finish()
        {
            this.Close();
        }

        /// <summary>
        /// Handles actions to occur when supplier collection has been loaded.
        /// </summary>
        private void OnCollectionLoad()
        {
            // Steps are built only when both Steps and SharedData exist, since a refresh may have
            // cleared SharedData in the meantime.
            if (this.Steps != null && this.SharedData != null)
            {
                // Configure steps data bindings
                if (this.SharedData != null)
                {
                    this.SharedData.HasOrderLineAvailable = this.SharedData.SupplierOrderLines != null && this.SharedData.SupplierOrderLines.Any();
                    // For example, three lines with one supplier quantity mismatch give a count of
                    // 1 and set the mismatch flag.
                    this.SharedData.OrderLineWithSupplierQtyMismatchCount = this.SharedData.SupplierOrderLines != null ? this.SharedData.SupplierOrderLines.Count(x => x.Entity.IsSupplierQtyMismatch) : 0;
                    this.SharedData.IsOrderLineWithSupplierQtyMismatch = this.SharedData.OrderLineWithSupplierQtyMismatchCount > 0 ? true : false;
                }

                // The summary wraps the same SharedData instance the steps use, so values shown in
                // the summary and in the steps stay in step with each other.
                this.SupplierEnterQuoteSummary = new ViewSupplierQuoteSummaryViewModel(this.SharedData, this._orderType);

                // Add the header details step
                this.Steps.Add(new ViewSupplierQuoteHeaderDetailsStepViewModel(this.NavigationContext, this.SharedData,1, this._orderType));
                
                // Only one cost step is added: a material step when order lines exist, otherwise a
                // service step. The fixed numbers passed make the sequence 1,2,4,5 or 1,3,4,5.
                if(this.SharedData.HasOrderLineAvailable)
                {
                    this.Steps.Add(new ViewSupplierQuoteCostForMaterialStepViewModel(this.NavigationContext, this.SharedData,2));
                }
                else
                {
                    this.Steps.Add(new ViewSupplierQuoteCostForServiceStepViewModel(this.NavigationContext, this.SharedData,3));
                }

                this.Steps.Add(new ViewSupplierQuoteAttachmentsStepViewModel(this.NavigationContext, this.SharedData, 4));
                this.Steps.Add(new ViewSupplierQuoteNotesStepViewModel(this.NavigationContext, this.SharedData, 5));
                // Update the current step to the first step
                this.CurrentStep = this.Steps.FirstOrDefault();

                // Raise property changed
                this.RaisePropertyChanged(() => this.Steps);
            }
        }

        /// <summary>
        /// Sums per-line SubTotal and SubTotalBeforeDiscount, treating a line without an Entity as
        /// 0. For example, subtotals of 40 and 60 with pre-discount values of 50 and 70 give a
        /// TotalCost of 100, a SubTotalBeforeDiscount of 120 and a discount of 20. Math.Round
        /// rounds midpoints to the even digit, and the discount is taken from the unrounded sums.
        /// An empty collection skips everything here and leaves the earlier totals unchanged.
        /// </summary>
        private void UpdateQuoteHeaderDetails()
        {
            if (this.SharedData != null)
            {
                if (this.SharedData.Entity != null && this.SharedData.SupplierOrderLines != null && this.SharedData.SupplierOrderLines.Any())
                {
                    decimal TotalCost = 0;
                    decimal SubTotalBeforeDiscount = 0;
                    //Total cost of all lines enquired after discount
                    foreach (var line in this.SharedData.SupplierOrderLines)
                    {
                        TotalCost += (line.Entity == null) ? 0 : line.Entity.SubTotal;
                        SubTotalBeforeDiscount += (line.Entity == null) ? 0 : line.Entity.SubTotalBeforeDiscount;
                    }
                    this.SharedData.TotalCost = Math.Round(TotalCost, 2);
                    this.SharedData.SubTotalBeforeDiscount = Math.Round(SubTotalBeforeDiscount, 2);
                    this.SharedData.TotalDiscountedCost = Math.Round(SubTotalBeforeDiscount- TotalCost, 2);
                    //Maximum number of days included accross all order lines
                    this.SharedData.SetMaxExWorkDays(this.SharedData.SupplierOrderLines.Any() ? (this.SharedData.SupplierOrderLines.Max(orderLine => orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays.GetValueOrDefault())):0);

                    //If no enquired order line is missing a unit price the quote is complete
                    this.SharedData.IsCompleteQuote = this.SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0 : x.Entity.UnitPrice.GetValueOrDefault()) == 0 && (x.Entity == null ? 0 : x.Entity.QuantityEnquired.GetValueOrDefault()) > 0) == 0;

                    //Order Lines where no cost has been given but a quantity has been enquired
                    this.SharedData.CountOrderLineNotGivenQuote = this.SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0 : x.Entity.UnitPrice.GetValueOrDefault()) == 0 && (x.Entity == null ? 0 : x.Entity.QuantityEnquired.GetValueOrDefault()) > 0);

                    //Total  order lines in collection
                    this.SharedData.TotalOrderLines = this.SharedData.SupplierOrderLines.Count();

                    //All Order lines have a quote
                    this.SharedData.IsAllOrderLinesQuoteEntered = this.SharedData.CountOrderLineNotGivenQuote < 1;
                }
            }
        }

        private void OnMemoClose()
        {
            if (this.SharedData != null)
            {
                // The identifiers are copied into locals before CloseAfterSave, so navigation uses
                // the values read while SharedData was still in place.
                var orderNumber = this.SharedData.OrderNumber;
                var accountingCompanyId = this.SharedData.AccountingCompanyId;
                var supplierOrderId = this.SharedData.SupplierOrderId;

                this.CloseAfterSave();
                this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNumber, accountingCompanyId, supplierOrderId);
            }
        }

        public override void Cleanup()
        {
            // Cleaning up the summary also cleans up SharedData, because the summary wraps that
            // same instance.
            if (this.SupplierEnterQuoteSummary != null)
            {
                this.SupplierEnterQuoteSummary.Cleanup();
                this.SupplierEnterQuoteSummary = null;
            }
            base.Cleanup();
        }
    }
}

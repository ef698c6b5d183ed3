/*
 * Drives a wizard for viewing one supplier quote. RefreshAsync discards any previous quote and
 * steps, loads the quote header for the given supplier order, then creates the order line
 * collection and starts its refresh. The steps are built only afterwards, in OnCollectionLoad,
 * once that refresh reports completion. Header totals and quote completeness flags are recomputed
 * by UpdateQuoteHeaderDetails, which is handed to the line collection as a callback. Cleanup
 * detaches the load handler so the collection no longer calls back into this wizard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Threading;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ViewEntitySupplierQuote
{
    public class ViewEntitySupplierQuoteWizardViewModel : WizardViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        /// <summary>
        /// Summary of the loaded quote, recreated each time the line collection finishes loading
        /// and cleaned up in Cleanup.
        /// </summary>
        ViewEntitySupplierQuoteSummaryViewModel _supplierEnterQuoteSummary;

        /// <summary>
        /// Summary to display refer details
        /// </summary>
        public ViewEntitySupplierQuoteSummaryViewModel SupplierEnterQuoteSummary
        {
            get { return _supplierEnterQuoteSummary; }
            set { Set(() => SupplierEnterQuoteSummary, ref _supplierEnterQuoteSummary, value); }
        }

        public ViewEntitySupplierQuoteWizardViewModel()
            : base("View Supplier Quote", "View Supplier Quote", new ResourceIcon("PurchasingGeometry"))
        {
            if (IsInDesignMode)
                NavigateTo(new NavigationInfo(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false), null);
        }

        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // Old shared data and steps are cleaned up and cleared first, so a refresh with a null
            // or empty parameter leaves the wizard empty.
            if (SharedData != null)
            {
                SharedData.Cleanup();
                SharedData = null;
            }

            if (Steps != null && Steps.Any())
            {
                Steps.CleanupItems();
                Steps.Clear();
            }

            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;
                if (input != null && input.Any())
                {
                    // The dictionary must hold all three keys, since the indexer throws on a
                    // missing key. A value that is not a string becomes null.
                    string supplierOrderId = input["SupplierOrderId"] as string;
                    string orderStatus = input["OrderStatus"] as string;
                    string orderStatusName = input["OrderStatusName"] as string;

                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    EvraTo.DataServices.Shared.Contracts.Purchasing.EntitySupplierOrderQuoteDetail supplierOrder = null;

                    // The busy indicator is raised for the call and always lowered in finally. A
                    // cancelled load is swallowed and leaves supplierOrder null, so nothing below
                    // runs.
                    AddIsBusy();
                    try
                    {
                        supplierOrder = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySupplierQuoteHeaderDetail(supplierOrderId, cancelToken);
                    }
                    catch (OperationCanceledException)
                    { // do nothing
                    }
                    finally { RemoveIsBusy(); }

                    if (supplierOrder != null)
                    {
                        // The status id and description come from the caller's dictionary rather
                        // than from the loaded header.
                        SharedData = new EntitySupplierOrderQuoteDetailViewModel(supplierOrder, NavigationContext, false);
                        SharedData.OrderStatusId = orderStatus;
                        SharedData.OrderStatusDescription = orderStatusName;
                        SharedData.IsSupplierSummaryVisible = true;
                        SharedData.IsQuoteLineSummaryVisible = true;

                        // OnCollectionLoad is subscribed before Refresh is called, so completion
                        // of this refresh is what builds the steps.
                        SharedData.SupplierOrderLines = new EntitySupplierOrderLineQuoteCollection(NavigationContext, supplierOrderId, UpdateQuoteHeaderDetails);
                        SharedData.SupplierOrderLines.OnRefreshComplete += OnCollectionLoad;                        
                        SharedData.SupplierOrderLines.Refresh();
                    }
                }
            }
        }

        protected override IEnumerable<WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            // Steps is returned as it stands; it is filled in OnCollectionLoad rather than here.
            return Steps;
        }

        protected override async System.Threading.Tasks.Task Finish()
        {
            Close();
        }

        void OnCollectionLoad()
        {
            if (Steps != null)
            {
                if (SharedData != null)
                {
                    // Counts lines whose IsSupplierQtyMismatch is set. For example, three lines
                    // with one mismatch give a count of 1 and set
                    // IsOrderLineWithSupplierQtyMismatch.
                    SharedData.HasOrderLineAvailable = SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any();
                    SharedData.OrderLineWithSupplierQtyMismatchCount = SharedData.SupplierOrderLines != null ? SharedData.SupplierOrderLines.Count(x => x.Entity.IsSupplierQtyMismatch) : 0;
                    SharedData.IsOrderLineWithSupplierQtyMismatch = SharedData.OrderLineWithSupplierQtyMismatchCount > 0;
                }

                SupplierEnterQuoteSummary = new ViewEntitySupplierQuoteSummaryViewModel(SharedData);

                Steps.Add(new ViewEntitySupplierQuoteHeaderDetailsStepViewModel(NavigationContext, SharedData, 1));

                // Header is step 1 and notes is step 4. The middle step is the material lines step
                // (2) when lines exist, otherwise the single cost step (3), so three steps are
                // added per load.
                if (SharedData.HasOrderLineAvailable)
                {
                    Steps.Add(new ViewEntitySupplierQuoteCostForMaterialStepViewModel(NavigationContext, SharedData, 2));
                }
                else
                {
                    Steps.Add(new ViewEntitySupplierQuoteCostForServiceStepViewModel(NavigationContext, SharedData, 3));
                }

                Steps.Add(new ViewEntitySupplierQuoteNotesStepViewModel(NavigationContext, SharedData, 4));

                // The wizard opens on the first step, and the property change tells the view that
                // the step list was rebuilt.
                CurrentStep = Steps.FirstOrDefault();
                RaisePropertyChanged(() => Steps);
            }
        }

        void UpdateQuoteHeaderDetails()
        {
            if (SharedData != null)
            {
                // Runs only when lines exist, which also keeps the Max call below from throwing on
                // an empty sequence.
                if (SharedData.Entity != null && SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    decimal totalCostBeforeDiscount = 0;
                    decimal subTotal = 0;
                    // totalCostBeforeDiscount sums each line's SubTotal and subTotal sums each
                    // line's SubTotalBeforeDiscount. Lines without an entity add 0.
                    foreach (var orderItem in SharedData.SupplierOrderLines)
                    {
                        totalCostBeforeDiscount += orderItem.Entity == null ? 0 : orderItem.Entity.SubTotal;
                        subTotal += orderItem.Entity == null ? 0 : orderItem.Entity.SubTotalBeforeDiscount;
                    }

                    SharedData.TotalCost = Math.Round(totalCostBeforeDiscount, 2);
                    SharedData.SubTotalBeforeDiscount = Math.Round(subTotal, 2);
                    // For example, lines with SubTotalBeforeDiscount 100 and 50 and SubTotal 90
                    // and 45 give TotalCost 135, SubTotalBeforeDiscount 150 and
                    // TotalDiscountedCost 15.
                    SharedData.TotalDiscountedCost = Math.Round(subTotal - totalCostBeforeDiscount, 2);
                    SharedData.SetMaxExWorkDays(SharedData.SupplierOrderLines.Max(orderLine => orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays.GetValueOrDefault()));
                    // A line counts as unquoted when its unit price is 0 or missing while more
                    // than 0 was enquired; lines with nothing enquired never count. The quote is
                    // complete when no line is unquoted.
                    SharedData.IsCompleteQuote = SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0 : x.Entity.UnitPrice.GetValueOrDefault()) == 0 && (x.Entity == null ? 0 : x.Entity.QuantityEnquired.GetValueOrDefault()) > 0) == 0;
                    SharedData.CountOrderLineNotGivenQuote = SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0 : x.Entity.UnitPrice.GetValueOrDefault()) == 0 && (x.Entity == null ? 0 : x.Entity.QuantityEnquired.GetValueOrDefault()) > 0);

                    SharedData.TotalOrderLines = SharedData.SupplierOrderLines.Count();
                    SharedData.IsAllOrderLinesQuoteEntered = (SharedData.CountOrderLineNotGivenQuote < 1);
                }
            }
        }

        public override void Cleanup()
        {
            if (_supplierEnterQuoteSummary != null)
            {
                _supplierEnterQuoteSummary.Cleanup();
                _supplierEnterQuoteSummary = null;
            }

            // Detaching the handler stops a later collection refresh from calling OnCollectionLoad
            // on this wizard after cleanup.
            if (SharedData != null && SharedData.SupplierOrderLines != null)
                SharedData.SupplierOrderLines.OnRefreshComplete -= OnCollectionLoad;

            base.Cleanup();
        }
    }
}

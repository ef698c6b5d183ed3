/*
 * Loads one supplier order's quote header and lines, builds the wizard steps once the lines
 * arrive, keeps header totals in step with the lines, and saves the entered quote. RefreshAsync
 * fetches the header into SharedData, then starts the lines collection, which reports completion
 * to OnCollectionLoad and is handed UpdateQuoteHeaderDetails for recomputing totals. Finish first
 * asks the data service whether the supplier and currency already exist on the entity PO. Only if
 * not does it copy each line into the save request, save, clear dirty flags, broadcast a change
 * message and close. Each request replaces the shared cancellation token, and each wraps its wait
 * in the AddIsBusy/RemoveIsBusy counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EnterEntitySupplierQuote
{
    /// <summary>
    /// Every step is built over the same SharedData instance, as is the summary, so an edit made in
    /// one step is seen by the others.
    /// </summary>
    public class EntitySupplierEnterQuoteWizardViewModel : WizardViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        /// <summary>
        /// Created in OnCollectionLoad and released in Cleanup.
        /// </summary>
        private EntitySupplierEnterQuoteSummaryViewModel _supplierEnterQuoteSummary;
        public EntitySupplierEnterQuoteSummaryViewModel SupplierEnterQuoteSummary
        {
            get { return _supplierEnterQuoteSummary; }
            set
            {
                Set(() => SupplierEnterQuoteSummary, ref _supplierEnterQuoteSummary, value);
            }
        }
        public EntitySupplierEnterQuoteWizardViewModel() :
            base("Supplier Response Wizard", "Supplier Response Wizard", new ResourceIcon("PurchasingGeometry"))
        {
            // Runs only in the designer, where a design-time navigation context gives the view
            // data to show.
            if (IsInDesignMode)
            {
                var context = new NavigationInfo(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false);
                NavigateTo(context, null);
            }
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; holding "SupplierOrderId" and "OrderStatus".
        /// A null, empty or differently typed parameter returns without loading anything.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;
                if (input != null && input.Any())
                {
                    // The indexer throws KeyNotFoundException if either key is absent, and a null
                    // value fails on ToString.
                    var supplierOrderId = input["SupplierOrderId"].ToString();
                    var orderStatusId = input["OrderStatus"].ToString();
                    // Replaces the shared token, so this fetch runs with a fresh one.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    EntitySupplierOrderQuoteDetail supplierOrder = null;
                    AddIsBusy();
                    try
                    {
                        // On cancellation the exception is swallowed and supplierOrder stays null,
                        // so the block below is skipped and SharedData keeps its previous value.
                        supplierOrder = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySupplierQuoteHeaderDetail(supplierOrderId, cancelToken);
                    }
                    catch (OperationCanceledException ex)
                    {
                    }
                    finally
                    {
                        // Decrements the busy counter even when the call throws. Exceptions other
                        // than cancellation still propagate after this.
                        RemoveIsBusy();
                    }

                    if (supplierOrder != null)
                    {
                        SharedData = new EntitySupplierOrderQuoteDetailViewModel(supplierOrder, NavigationContext, false);

                        // Kept so Finish can compare it with the status returned by the save.
                        SharedData.OrderStatusId = orderStatusId;

                        // The collection is given the order id to load its lines and
                        // UpdateQuoteHeaderDetails to recompute header totals from them.
                        SharedData.SupplierOrderLines = new EntitySupplierOrderLineQuoteCollection(NavigationContext, supplierOrderId, UpdateQuoteHeaderDetails);
                        // Subscribed before Refresh, so the completion that builds the steps is
                        // not missed.
                        SharedData.SupplierOrderLines.OnRefreshComplete += OnCollectionLoad;
                        SharedData.SupplierOrderLines.Refresh();

                    }
                }
            }
        }

        /// <summary>
        /// Returns Steps unchanged. The actual steps are appended later in OnCollectionLoad, after
        /// the order lines have loaded.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            return Steps;
        }

        /// <summary>
        /// Clears dirty state on the header, on every non-null line view model and its entity, then
        /// on the wizard itself. It is called after a save attempt and before cancel.
        /// </summary>
        private void ClearWizardIsDirty()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();

                if (SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    foreach (var item in SharedData.SupplierOrderLines)
                    {
                        if (item != null)
                        {
                            item.ClearIsDirty();
                            if (item.Entity != null)
                                item.Entity.ClearIsDirty();
                        }

                    }
                }
            }

            ClearAllIsDirty();
        }

        /// <summary>
        /// Runs when the order lines finish loading. It sets the line flags on SharedData, creates
        /// the summary, then appends three steps and selects the first. Each further load appends
        /// another three.
        /// </summary>
        private void OnCollectionLoad()
        {
            if (Steps != null)
            {
                if (SharedData != null)
                {
                    SharedData.HasOrderLineAvailable = SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any();
                    // Example: five lines with two flagged as supplier-quantity mismatches give a
                    // count of 2, and the flag below becomes true.
                    SharedData.OrderLineWithSupplierQtyMismatchCount = SharedData.SupplierOrderLines != null ? SharedData.SupplierOrderLines.Count(x => x.Entity.IsSupplierQtyMismatch) : 0;
                    SharedData.IsOrderLineWithSupplierQtyMismatch = SharedData.OrderLineWithSupplierQtyMismatchCount > 0;
                }
                SupplierEnterQuoteSummary = new EntitySupplierEnterQuoteSummaryViewModel(SharedData);
                Steps.Add(new EntitySupplierEnterQuoteHeaderDetailsViewModel(NavigationContext, SharedData, 1));
                // With no lines, the service-cost step is used instead. Step numbers are therefore
                // 1, 2, 4 or 1, 3, 4.
                if (SharedData.HasOrderLineAvailable)
                {
                    // 2nd step only when got new equipment in order line(s).
                    Steps.Add(new EntitySupplierEnterQuoteCostForMaterialViewModel(NavigationContext, SharedData, 2));
                }
                else
                {
                    Steps.Add(new EntitySupplierEnterQuoteCostForServiceViewModel(NavigationContext, SharedData, 3));
                }
                Steps.Add(new EntitySupplierEnterQuoteNotesViewModel(NavigationContext, SharedData, 4));
                // The wizard starts at the header-details step.
                CurrentStep = Steps.FirstOrDefault();
                // Steps keeps the same reference after Add, so the change is raised explicitly for
                // bindings.
                RaisePropertyChanged(() => Steps);

                if (SharedData != null)
                {
                    SharedData.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// Recomputes header totals from the lines and does nothing when there is no entity or no
        /// lines. A line without an entity counts as 0 in every sum, max and count.
        /// </summary>
        private void UpdateQuoteHeaderDetails()
        {
            if (SharedData != null)
            {
                if (SharedData.Entity != null && SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    decimal totalCost = 0;
                    decimal totalCostBeforeDiscount = 0;
                    foreach (var orderLine in SharedData.SupplierOrderLines)
                    {
                        totalCost += (orderLine.Entity == null ? 0 : orderLine.Entity.SubTotal);
                        totalCostBeforeDiscount += (orderLine.Entity == null ? 0 : orderLine.Entity.SubTotalBeforeDiscount);
                    }

                    // Rounding uses the default to-even rule. Example: subtotals 90.005 and 10
                    // with pre-discount 100 and 12 give TotalCost 100.00 and
                    // SubTotalBeforeDiscount 112.00. TotalDiscountedCost is 12.00, rounded from
                    // the unrounded 11.995 rather than from the two rounded totals.
                    SharedData.TotalCost = Math.Round(totalCost, 2);
                    SharedData.SubTotalBeforeDiscount = Math.Round(totalCostBeforeDiscount, 2);
                    SharedData.TotalDiscountedCost = Math.Round((totalCostBeforeDiscount - totalCost), 2);
                    // Uses the largest ex-work days of any line, with a missing value taken as 0.
                    SharedData.SetMaxExWorkDays(SharedData.SupplierOrderLines.Max(orderLine => orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays.GetValueOrDefault()));

                    // A line counts as unquoted when its unit price is missing or zero while the
                    // quantity enquired is above zero. Example: lines (price 0, qty 3), (price
                    // null, qty 0) and (price 5, qty 2) give one unquoted line, so both
                    // IsCompleteQuote and IsAllOrderLinesQuoteEntered are false.
                    SharedData.IsCompleteQuote = SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0 : x.Entity.UnitPrice.GetValueOrDefault()) == 0 && (x.Entity == null ? 0 : x.Entity.QuantityEnquired.GetValueOrDefault()) > 0) == 0;
                    SharedData.CountOrderLineNotGivenQuote = SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0 : x.Entity.UnitPrice.GetValueOrDefault()) == 0 && (x.Entity == null ? 0 : x.Entity.QuantityEnquired.GetValueOrDefault()) > 0);
                    SharedData.TotalOrderLines = SharedData.SupplierOrderLines.Count();
                    SharedData.IsAllOrderLinesQuoteEntered = SharedData.CountOrderLineNotGivenQuote < 1;
                }
            }
        }

        /// <summary>
        /// Does nothing without SharedData and its entity. When the currency check finds an
        /// existing supplier, it alerts and saves nothing.
        /// </summary>
        protected override async Task Finish()
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                UpdateResponse<EntityOrderPreview> savedOrder = null;
                bool isCurrencyAlreadyExists = await CheckCurrencySupplierExistOrNot();

                if (!isCurrencyAlreadyExists)
                {
                    if (SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                    {
                        // Only raises MaxExWorkDays to the largest line value and never lowers it.
                        var maxExDays = SharedData.SupplierOrderLines.Max(orderLine => orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays.GetValueOrDefault());
                        if (maxExDays > SharedData.MaxExWorkDays.GetValueOrDefault())
                        {
                            SharedData.MaxExWorkDays = maxExDays;
                        }
                    }

                    if (SharedData.Entity != null)
                    {
                        // Rebuilt from scratch on each Finish, so repeating it does not duplicate
                        // lines. Each line maps to one quote entry with null fields when its
                        // entity is missing.
                        SharedData.Entity.SupplierOrderLineQuotes = new List<EntitySupplierOrderLineQuote>();

                        if (SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                        {
                            SharedData.Entity.SupplierOrderLineQuotes.AddRange(
                                SharedData.SupplierOrderLines.Select(
                                    x => new EntitySupplierOrderLineQuote
                                    {
                                        DiscountPercent = x.Entity == null ? null : x.Entity.Discounts,
                                        ExWorkDays = x.Entity == null ? null : x.Entity.ExWorkDays,
                                        Notes = x.Entity == null ? null : x.Entity.Notes,
                                        SupplierOrderLineId = x.Entity == null ? null : x.Entity.SupplierOrderLineId,
                                        UnitPrice = x.Entity == null ? null : x.Entity.UnitPrice
                                    }
                                )
                            );
                        }
                    }

                    // The currency check used its own token, so a new one is made for the save.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    AddIsBusy();

                    try
                    {
                        var request = new SaveEntitySupplierQuoteDetailRequest
                        {
                            SupplierOrderQuoteDetail = SharedData.Entity,
                            RefetchAfterSave = true,
                        };
                        // A cancelled save leaves savedOrder null, which leads to the plain Close
                        // below.
                        savedOrder = await VMService.DataService.PurchasingDataserviceAPI.SaveEntitySupplierQuoteDetail(request, cancelToken);
                    }
                    catch (OperationCanceledException ex)
                    {
                        // Expected exception if operation is cancelled
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Dirty state is cleared whether the save returned a result or not.
                    ClearWizardIsDirty();

                    if (savedOrder != null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.INFO, "Quote entered successfully.");

                        // A returned status different from the one loaded sends an order-preview
                        // change. Otherwise an order-header change is sent. Both carry the company
                        // and order number, plus the context ID or an empty string.
                        if (savedOrder != null && savedOrder.Result != null && savedOrder.Result.PsoId != SharedData.OrderStatusId)
                        {
                            // send order status message for reload
                            Messenger.Default.Send<EntityChangedMessage<EntityOrderPreview>>(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview
                            {
                                AccountingCompanyId = SharedData.AccountingCompanyId,
                                OrderNumber = SharedData.OrderNumber
                            },
                                ChangeTypes.Custom,
                                NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                        else
                        {
                            // send order status message for reload
                            Messenger.Default.Send<EntityChangedMessage<EntityOrderHeaderDetail>>(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail
                            {
                                AccountingCompanyId = SharedData.AccountingCompanyId,
                                OrderNumber = SharedData.OrderNumber
                            },
                                ChangeTypes.Custom,
                                NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                        // Read before Close and used after it to open the procurement item view.
                        var orderNo = SharedData.OrderNumber;
                        var accountingCompanyId = SharedData.AccountingCompanyId;
                        var supplierId = SharedData.SupplierOrderId;
                        Close();
                        VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(orderNo, accountingCompanyId, supplierId);

                    }
                    else
                    {
                        // No result came back, so the wizard closes with no message and no
                        // navigation.
                        Close();
                    }
                }
                else
                {
                    // Nothing is saved and the wizard stays open.
                    VMService.DialogService.Alert("Supplier with selected currency already exist.");
                }
            }
        }

        /// <summary>
        /// Returns false when there is no SharedData or entity, or when the request is cancelled.
        /// Otherwise it returns the data service's answer.
        /// </summary>
        private async Task<bool> CheckCurrencySupplierExistOrNot()
        {
            var isCurrencySupplierExist = false;

            if (SharedData != null && SharedData.Entity != null)
            {
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    CheckSupplierExistsInEntityPORequest currentCheckSupplierExistsInEntityPORequest = new CheckSupplierExistsInEntityPORequest
                    {

                        CurrencyId = SharedData.CurrencyId,
                        EntityPOAccountingCompanyId = SharedData.AccountingCompanyId,
                        EntityPOOrderNo = SharedData.OrderNumber,
                        SkipResponseSupplierId = SharedData.SupplierOrderId,
                        SupplierId = SharedData.SupplierCompanyId
                    };

                    // The request carries both the supplier order id and the supplier company id
                    // along with the currency and the PO's company and number.
                    isCurrencySupplierExist = await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsInEntityPO(currentCheckSupplierExistsInEntityPORequest, cancelToken);

                }
                catch (OperationCanceledException ex)
                {
                    // Expected exception because of cancel request.
                }
                RemoveIsBusy();
            }
            return isCurrencySupplierExist;
        }

        /// <summary>
        /// Dirty flags are cleared before the base cancel runs.
        /// </summary>
        public override void PrepareCancel()
        {
            ClearWizardIsDirty();
            base.PrepareCancel();
        }

        /// <summary>
        /// Releases the summary created in OnCollectionLoad before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup items created by this VM
            if (_supplierEnterQuoteSummary != null)
            {
                _supplierEnterQuoteSummary.Cleanup();
                _supplierEnterQuoteSummary = null;
            }
            base.Cleanup();
        }
    }
}

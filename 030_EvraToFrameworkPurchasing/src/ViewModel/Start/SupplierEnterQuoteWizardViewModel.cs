/*
 * Drives a multi-step wizard in which a supplier's quote for a purchase order is entered and
 * saved. Refresh reads the order id, status and vessel from a parameter dictionary, loads the
 * quote header, builds the shared detail view model and starts loading its order lines. When that
 * load completes, OnCollectionLoad builds the steps, and each line edit calls back into
 * UpdateQuoteHeaderDetails to recompute header totals. Finish saves the header and lines, uploads
 * changed attachments, clears dirty flags and broadcasts a change message. It then either opens
 * memo creation, whose close callback navigates to the order, or closes the wizard and navigates
 * to the order directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.EnterSupplierQuote;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class SupplierEnterQuoteWizardViewModel : WizardViewModel<SupplierOrderQuoteDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Set only when Refresh input contains the "PurchaseOrderType" key, so a later Refresh
        /// without that key keeps the earlier value; passed to the summary and the header step.
        /// </summary>
        PurchaseOrderType? _orderType;

        #endregion

        #region Properties

        #region SupplierEnterQuoteSummary
        /// <summary>
        /// Created in OnCollectionLoad once the order lines are loaded, and cleaned up and set to
        /// null in Cleanup.
        /// </summary>
        private SupplierEnterQuoteSummaryViewModel _supplierEnterQuoteSummary;
        /// <summary>
        /// Sets and gets the SupplierEnterQuoteSummary property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        /// 
        public SupplierEnterQuoteSummaryViewModel SupplierEnterQuoteSummary
        {
            get { return _supplierEnterQuoteSummary; }
            set
            {
                Set(() => SupplierEnterQuoteSummary, ref _supplierEnterQuoteSummary, value);
            }
        }
        #endregion

        #region SupplierEnterQuoteAttachments

        /// <summary>
        /// Kept in a field as well as in Steps so Finish can check its attachments for unsaved
        /// changes and upload them.
        /// </summary>
        SupplierEnterQuoteAttachmentsViewModel _attachments;

        #endregion

        #endregion

        #region Ctor
        public SupplierEnterQuoteWizardViewModel() : base("Supplier Response Wizard", "Supplier Response Wizard", new ResourceIcon("PurchasingGeometry"))
        {
            if (IsInDesignMode)
            {
                // In the designer there is no real navigation, so a design context is used to give
                // the wizard something to show.
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// A null parameter does nothing, not even the base refresh; a dictionary that is empty or
        /// not a dictionary skips loading but still reaches base.Refresh.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> input = parameter as Dictionary<string, object>;
                if (input != null && input.Any())
                {
                    // The keys SupplierOrderId, OrderStatus and VesselId must all be present,
                    // because the indexer throws for a missing key, and OrderStatus must hold a
                    // boxed PurchaseOrderStatus for the unboxing cast to succeed.
                    string supplierOrderId = input["SupplierOrderId"].ToString();
                    PurchaseOrderStatus orderStatus = (PurchaseOrderStatus)input["OrderStatus"];
                    string vesselId = input["VesselId"].ToString();
                    if (input.ContainsKey("PurchaseOrderType"))
                    {
                        _orderType = (PurchaseOrderType?)input["PurchaseOrderType"];
                    }

                    // The previous load's token is released before a fresh one is created for this
                    // header request.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    SupplierOrderQuoteDetail supplierOrder = null;

                    AddIsBusy();
                    try
                    {
                        // A cancelled request is swallowed and leaves supplierOrder null, so no
                        // shared data or steps are built.
                        supplierOrder = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierQuoteHeaderDetail(supplierOrderId, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // Runs in finally so the busy counter raised by AddIsBusy is lowered even
                        // when the call fails.
                        RemoveIsBusy();
                    }

                    if (supplierOrder != null)
                    {
                        // Each successful refresh replaces the shared data that all steps are
                        // built around.
                        SharedData = new SupplierOrderQuoteDetailViewModel(supplierOrder, NavigationContext, false);
                        SharedData.OrderStatus = orderStatus;
                        SharedData.VesselId = vesselId;
                        SharedData.IsTqEnabled = VMService.ModuleService.GlobalSettings.TQEnabled;
                        // UpdateQuoteHeaderDetails is handed to the collection so header totals
                        // are recomputed when lines change.
                        SharedData.SupplierOrderLines = new SupplierOrderLineQuoteCollection(NavigationContext, supplierOrderId, OrderLineQuoteType.Quote, UpdateQuoteHeaderDetails);
                        // Subscribed before Refresh is called so the completion that builds the
                        // wizard steps is not missed.
                        SharedData.SupplierOrderLines.OnRefreshComplete += OnCollectionLoad;
                        SharedData.SupplierOrderLines.Refresh();
                    }
                }
                // Runs after the awaited header load has finished or been cancelled.
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Steps are not built here; they are appended in OnCollectionLoad after the order lines
        /// load, so this returns whatever Steps holds at that time.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<SupplierOrderQuoteDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            return Steps;
        }

        protected override async Task Finish()
        {
            // Without shared data or its entity there is nothing to save, and the wizard stays
            // open.
            if (SharedData != null && SharedData.Entity != null)
            {
                OrderPreview savedOrder = null;

                //Populate overall quote max ex work days based on all selected order lines' work days
                if (SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    // A line without an entity or without work days counts as 0, so lines with 3,
                    // null and 7 days give 7; a header value of 10 would stay 10 because the
                    // header is only raised, never lowered.
                    int maxExDays = SharedData.SupplierOrderLines.Max(orderLine => orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays ?? 0);

                    //Update max ex work days only if new day is greater than original day
                    if (maxExDays > SharedData.MaxExWorkDays.GetValueOrDefault())
                    {
                        SharedData.MaxExWorkDays = maxExDays;
                    }
                }

                // Stays empty when there are no lines, so the request then carries only the
                // header.
                List<SupplierOrderLineQuote> supplierOrderLineQuotes = new List<SupplierOrderLineQuote>();
                if (SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    // A blank or whitespace harmonized number is sent as null, and a missing
                    // entity sends false for dangerous goods and null for every other field.
                    supplierOrderLineQuotes.AddRange(SharedData.SupplierOrderLines.Select(x => new SupplierOrderLineQuote
                    {
                        DiscountPercent = x.Entity?.DiscountPercent,
                        ExWorkDays = x.Entity?.ExWorkDays,
                        Notes = x.Entity?.Notes,
                        SupplierOrderLineId = x.Entity?.SupplierOrderLineId,
                        UnitPrice = x.Entity?.UnitPrice,
                        SolDangerousGoods = x.Entity?.IsHazardousCheck ?? false,
                        DglId = x.Entity?.SelectedDangerousGoodList?.DglId,
                        SolHarmonizedNumber = (x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.HarmonizedNo)) ? x.Entity.HarmonizedNo : null,
                    }));
                }

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    SupplierOrderQuoteRequest request = new SupplierOrderQuoteRequest
                    {
                        supplierOrderQuoteDetail = SharedData.Entity,
                        supplierOrderLineQuotes = supplierOrderLineQuotes
                    };
                    // A cancelled save leaves savedOrder null, which later closes the wizard
                    // without any success message.
                    savedOrder = await VMService.DataService.PurchasingDataserviceAPI.SaveSupplierQuoteDetail(request, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                bool isDocumentSuccess = false;
                // Upload happens only when at least one attachment is dirty, and runs even if the
                // quote save returned nothing.
                if (_attachments != null && _attachments.Attachments != null && _attachments.Attachments.Any() && _attachments.Attachments.Any(x => x.IsDirty))
                {
                    AddIsBusy();
                    try
                    {
                        isDocumentSuccess = await _attachments.Attachments.UploadAttachments(SharedData.VesselId, SharedData.SupplierOrderId, DocumentCategory.PurchaseRequest, null);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                // Dirty flags are cleared whether or not the save returned an order, before any
                // close or navigation below.
                ClearWizardIsDirty();

                // A null result, from a cancelled save or a service returning nothing, closes the
                // wizard silently.
                if (savedOrder != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Quote entered successfully.");

                    if (isDocumentSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Document saved successfully.");
                    }

                    //for used order or RQ to quote
                    if (savedOrder != null && savedOrder.OrderStatus != SharedData.OrderStatus)
                    {
                        Messenger.Default.Send<EntityChangedMessage<OrderPreview>>(new EntityChangedMessage<OrderPreview>(new OrderPreview() { AccountingCompanyId = SharedData.AccountingCompanyId, OrderNumber = SharedData.OrderNumber }, ChangeTypes.Update, NavigationContext?.ID ?? string.Empty));
                    }
                    else
                    {
                        Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = SharedData.AccountingCompanyId, OrdOrderNo = SharedData.OrderNumber }, ChangeTypes.Update, NavigationContext?.ID ?? string.Empty));
                    }

                    //if the request is for memo, navigate to memo screen. Otherwise go into PO and close the open wizard
                    if (SharedData.SupplierOrderStatus == PurchaseOrderStatus.CreateMemo)
                    {
                        CreateMemoParameter parameter = new CreateMemoParameter
                        {
                            AccountingCompanyId = SharedData.AccountingCompanyId,
                            OrderNumber = SharedData.OrderNumber,
                            OrderStage = PurchaseOrderStage.In_Progress,
                            RecipientType = RecipientType.Office,
                            ParentAction = OnMemoClose
                        };
                        VMService.ModuleNavigationService.Common.NavigateCreateMemo(NavigationContext, parameter);
                    }
                    else
                    {
                        // The identifiers are copied into locals before Close so navigation does
                        // not read SharedData after the wizard has closed.
                        var orderNo = SharedData.OrderNumber;
                        var accountingCompanyId = SharedData.AccountingCompanyId;
                        var supplierId = SharedData.SupplierOrderId;

                        Close();
                        VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNo, accountingCompanyId, supplierId);
                    }

                }
                else
                {
                    Close();
                }

            }
        }

        /// <summary>
        /// Flags are cleared before the base cancel runs, so the cancel proceeds with the wizard no
        /// longer marked dirty.
        /// </summary>
        public override void PrepareCancel()
        {
            ClearWizardIsDirty();
            base.PrepareCancel();
        }

        /// <summary>
        /// Clears the header, every non-null line view model and its entity, and then the wizard's
        /// own flags; a null line is skipped.
        /// </summary>
        private void ClearWizardIsDirty()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();

                if (SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    foreach (var orderLine in SharedData.SupplierOrderLines)
                    {
                        if (orderLine != null)
                        {
                            orderLine.ClearIsDirty();
                            if (orderLine.Entity != null)
                            {
                                orderLine.Entity.ClearIsDirty();
                            }
                        }
                    }
                }
            }
            this.ClearAllIsDirty();
        }

        /// <summary>
        /// Handler for the line collection's refresh completion, and the point where the steps are
        /// actually built.
        /// </summary>
        void OnCollectionLoad()
        {
            if (Steps != null)
            {
                if (SharedData != null)
                {
                    SharedData.HasOrderLineAvailable = SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any();
                    // The mismatch count feeds both the numeric count and the boolean flag set on
                    // the next line.
                    SharedData.OrderLineWithSupplierQtyMismatchCount = SharedData.SupplierOrderLines == null ? 0 : SharedData.SupplierOrderLines.Count(x => x.Entity.IsSupplierQtyMismatch);
                    SharedData.IsOrderLineWithSupplierQtyMismatch = SharedData.OrderLineWithSupplierQtyMismatchCount > 0;
                }

                SupplierEnterQuoteSummary = new SupplierEnterQuoteSummaryViewModel(SharedData, _orderType);

                _attachments = new SupplierEnterQuoteAttachmentsViewModel(NavigationContext, SharedData, 4);

                // The numbers passed to the steps are 1 header, 2 material cost, 3 service cost, 4
                // attachments and 5 notes; only one of the two cost steps is added, so an order
                // with no lines gets header, service cost, attachments and notes.
                Steps.Add(new SupplierEnterQuoteHeaderDetailsViewModel(NavigationContext, SharedData, 1, _orderType));

                if (SharedData.HasOrderLineAvailable)
                {
                    Steps.Add(new SupplierEnterQuoteCostForMaterialViewModel(NavigationContext, SharedData, 2));
                }
                else
                {
                    Steps.Add(new SupplierEnterQuoteCostForServiceViewModel(NavigationContext, SharedData, 3));
                }

                Steps.Add(_attachments);

                Steps.Add(new SupplierEnterQuoteNotesViewModel(NavigationContext, SharedData, 5));

                // The first step added, the header step, becomes current.
                CurrentStep = Steps.FirstOrDefault();

                // Steps is changed in place rather than replaced, so the change is raised
                // explicitly for bindings.
                RaisePropertyChanged(() => Steps);

                if (SharedData != null)
                {
                    // Called last, after the summary and all steps exist for the freshly loaded
                    // data.
                    SharedData.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// Callback from the line collection that sums line subtotals into the header, rounding
        /// each result to two places.
        /// </summary>
        void UpdateQuoteHeaderDetails()
        {
            if (SharedData != null)
            {
                if (SharedData.Entity != null && SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    // For example, subtotals 90 and 45.50 against pre-discount subtotals 100 and
                    // 50 give TotalCost 135.50, SubTotalBeforeDiscount 150 and TotalDiscountedCost
                    // 14.50; a line without an entity adds 0.
                    decimal total = 0, totalBeforeDiscount = 0;
                    foreach (var orderLine in SharedData.SupplierOrderLines)
                    {
                        total += orderLine.Entity == null ? 0M : orderLine.Entity.SubTotal;
                        totalBeforeDiscount += orderLine.Entity == null ? 0M : orderLine.Entity.SubTotalBeforeDiscount;
                    }

                    // Math.Round on a decimal rounds midpoints to the even digit, so 0.125 becomes
                    // 0.12 and 0.135 becomes 0.14.
                    SharedData.TotalCost = Math.Round(total, 2);
                    SharedData.SubTotalBeforeDiscount = Math.Round(totalBeforeDiscount, 2);
                    SharedData.TotalDiscountedCost = Math.Round(totalBeforeDiscount - total, 2);  //total discounted cost = subtotal before discount - total cost
                    // Unlike Finish, this passes the maximum through SetMaxExWorkDays rather than
                    // comparing it with the current header value here.
                    SharedData.SetMaxExWorkDays(SharedData.SupplierOrderLines.Max(orderLine => orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays ?? 0));

                    // A line counts as not quoted when its unit price is null or 0 while its
                    // enquired quantity is above 0; prices 5, 0 and null with quantities 2, 1 and
                    // 0 count only the second line, giving a count of 1 and an incomplete quote.
                    SharedData.IsCompleteQuote = SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0M : x.Entity.UnitPrice ?? 0M) == 0M && (x.Entity == null ? 0 : x.Entity.QuantityEnquired ?? 0) > 0) == 0;
                    SharedData.CountOrderLineNotGivenQuote = SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0M : x.Entity.UnitPrice ?? 0M) == 0M && (x.Entity == null ? 0 : x.Entity.QuantityEnquired ?? 0) > 0);
                    SharedData.TotalOrderLines = SharedData.SupplierOrderLines.Count();
                    SharedData.IsAllOrderLinesQuoteEntered = SharedData.CountOrderLineNotGivenQuote < 1;
                }
            }
        }

        /// <summary>
        /// Runs when the memo screen opened by Finish closes, then closes the wizard and opens the
        /// order.
        /// </summary>
        void OnMemoClose()
        {
            if (SharedData != null)
            {
                var orderNo = SharedData.OrderNumber;
                var accountingCompanyId = SharedData.AccountingCompanyId;
                var supplierId = SharedData.SupplierOrderId;

                ClearWizardIsDirty();
                // Dirty flags are cleared just before this, and CloseAfterSave is used here,
                // whereas the non-memo path in Finish calls Close.
                CloseAfterSave();
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNo, accountingCompanyId, supplierId);
            }
        }

        /// <summary>
        /// The summary and attachments view models are cleaned up and set to null before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (SupplierEnterQuoteSummary != null)
            {
                SupplierEnterQuoteSummary.Cleanup();
                SupplierEnterQuoteSummary = null;
            }

            if (_attachments != null)
            {
                _attachments.Cleanup();
                _attachments = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}

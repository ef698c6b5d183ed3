/*
 * Wizard step where a supplier enters unit costs and hazardous-goods details for each line of a
 * quote held in the shared SupplierOrderQuoteDetailViewModel. The constructor recalculates each
 * line's subtotal, reads the zero-unit-price setting and starts loading the dangerous goods lookup
 * without waiting for it. Each time the step is selected, OnSelected sets the lines' hazardous
 * selections from that lookup according to the quote-level hazardous flag, and on the first
 * selection that has lines it fills in harmonized numbers. Validate checks subtotals and hazardous
 * markings before GoNext writes the total cost, the largest ex-works days and a completeness flag
 * back to the shared data. Cleanup releases the lookup list.
 */
using System.Linq;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using System.Threading.Tasks;
using System.Threading;
using System;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using static EvraTo.Framework.Common.Constant;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.EnterSupplierQuote
{
    public class SupplierEnterQuoteCostForMaterialViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Becomes true after the first OnSelected that finds a line collection, so harmonized
        /// numbers are copied into the lines only once per instance and later edits are kept.
        /// </summary>
        private bool _isHarmonizedCheckDone;
        /// <summary>
        /// True only when global settings exist and do not allow a zero unit price; set once in the
        /// constructor.
        /// </summary>
        private bool _isRequiredUnitCostValidation;
        /// <summary>
        /// Set in OnSelected: true when the quote is marked hazardous, otherwise false.
        /// </summary>
        private bool _isRequiredHarazdousCheck;
        /// <summary>
        /// Filled asynchronously by GetGangerousGoodAsync and emptied in Cleanup; stays null until
        /// the lookup returns.
        /// </summary>
        private List<DangerousGoodsLookupDetailResponse> _dangerousGoodList;

        #endregion

        #region Properties

        public bool IssRequiredUnitCostValidation
        {
            get
            {
                return _isRequiredUnitCostValidation;
            }
            set
            {
                Set(() => IssRequiredUnitCostValidation, ref _isRequiredUnitCostValidation, value);
            }
        }

        public bool IsRequiredHarazdousCheck
        {
            get
            {
                return _isRequiredHarazdousCheck;
            }
            set
            {
                Set(() => IsRequiredHarazdousCheck, ref _isRequiredHarazdousCheck, value);
            }
        }

        /// <summary>
        /// OnSelected skips every dangerous-goods assignment while this is null, so a step selected
        /// before the lookup finishes gets no preselected entries.
        /// </summary>
        public List<DangerousGoodsLookupDetailResponse> DangerousGoodList
        {
            get
            {
                return _dangerousGoodList;
            }
            set
            {
                Set(() => DangerousGoodList, ref _dangerousGoodList, value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both the quote detail and its line collection may be null; the recalculation, the
        /// setting read and the lookup only run when both are present.
        /// </summary>
        public SupplierEnterQuoteCostForMaterialViewModel(INavigationContext context, SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
            : base(context, "Line Details", null, supplierOrderQuoteDetail, index)
        {
            if (supplierOrderQuoteDetail != null &&
                supplierOrderQuoteDetail.SupplierOrderLines != null)
            {
                foreach (var qouteLine in supplierOrderQuoteDetail.SupplierOrderLines)
                {
                    //to calculate unit price subtotal
                    if (qouteLine != null && qouteLine.Entity != null)
                    {
                        // The subtotal is recomputed before the dirty baseline is reset, so this
                        // recalculation does not count as a change made by the user.
                        qouteLine.Entity.UpdateSubTotalOnUnitPriceChanged();
                        qouteLine.Entity.SetStartMarkDirty(); /* To reset Dirty flag*/
                    }
                }

                // Example: if GlobalSettings is null the flag is false, so no unit cost validation
                // is flagged as required.
                IssRequiredUnitCostValidation = VMService.ModuleService.GlobalSettings != null && !VMService.ModuleService.GlobalSettings.AllowZeroUnitPrice;
                // The task is not awaited, so the constructor returns while the lookup is still
                // loading.
                var task = GetGangerousGood();
            }
        }

        /// <summary>
        /// Use for viewmodel locator and Designer
        /// </summary>
        public SupplierEnterQuoteCostForMaterialViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Line Details", null, null, 2)
        {
            // Design-time sample data: every sample line gets a 10 percent discount.
            int discount = 10;
            if (IsInDesignMode)
            {
                if (SharedData != null)
                {
                    SharedData = SharedData;
                }

                SharedData.SupplierOrderLines = new SupplierOrderLineQuoteCollection(NavigationContext, string.Empty, OrderLineQuoteType.TenderHeader, null);
                // Builds nine sample lines, index 1 to 9; for example, index 3 gets unit price 6,
                // quantity enquired 3 and 9 ex-works days.
                for (int index = 1; index < 10; index++)
                {
                    BaseScrollItem<SupplierOrderLineQuoteDetailViewModel> quoteLine = new BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>(new SupplierOrderLineQuoteDetailViewModel(new SupplierOrderLineQuoteDetail() { VesselPartId = "PHOA00000390", QuantityEnquired = index, PartName = "Part Name " + index, MakersReference = "Part no. " + index, Units = index, ExWorkDays = index * index, UnitPrice = index * 2, DiscountPercent = discount, Notes = "Notes " + index }, NavigationContext), NavigationContext);
                    SharedData.SupplierOrderLines.Add(quoteLine);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Must run after the lines have been edited; it only writes summary values to the shared
        /// data and does not validate.
        /// </summary>
        public override void GoNext() // required
        {
            if (SharedData != null)
            {
                if (SharedData.SupplierOrderLines != null)
                {
                    decimal totalCost = 0;
                    // Lines without an entity add nothing to the total.
                    foreach (var orderLine in SharedData.SupplierOrderLines)
                    {
                        //Calculates the subtotal of each order line
                        if (orderLine != null && orderLine.Entity != null)
                        {
                            totalCost = totalCost + orderLine.Entity.SubTotal;
                        }
                    }
                    // Math.Round on a decimal rounds midpoints to the even digit, so a sum of
                    // 14.505 becomes 14.50.
                    SharedData.TotalCost = Math.Round((decimal)totalCost, 2);
                    // A line with no entity or no ex-works value counts as 0 days; the largest
                    // value is passed to the shared data.
                    SharedData.SetMaxExWorkDays(SharedData.SupplierOrderLines.Max(orderLine => orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays.GetValueOrDefault()));
                }
                // The quote is complete when no line has a zero or missing unit price together
                // with a positive quantity enquired; a line with quantity 5 and no price makes it
                // incomplete, one with quantity 0 and price 0 does not. A missing line collection
                // counts as complete.
                SharedData.IsCompleteQuote = SharedData.SupplierOrderLines == null || SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0 : x.Entity.UnitPrice.GetValueOrDefault()) == 0 && (x.Entity == null ? 0 : x.Entity.QuantityEnquired.GetValueOrDefault()) > 0) == 0;
                SharedData.IsQuoteLineSummaryVisible=true;

            }
        }
        /// <summary>
        /// Both results start false, so with no shared data or no lines the subtotal error is shown
        /// and false is returned.
        /// </summary>
        public override bool Validate()
        {
            bool isOrderLineValid = false;
            bool isHazardousCheckValid = false;
            if (SharedData != null)
            {
                if (SharedData != null && SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    foreach (var orderLine in SharedData.SupplierOrderLines)
                    {
                        // Each line runs its own validation first; its result is not used in the
                        // decision below.
                        orderLine?.Entity?.Validate();
                        // Because && binds tighter than ||, a line passes when zero unit prices
                        // are allowed, or otherwise when it has a positive subtotal; one passing
                        // line makes the whole check pass.
                        if (orderLine != null && orderLine.Entity != null &&
                           VMService.ModuleService.GlobalSettings != null && orderLine.Entity.SubTotal > 0 && !VMService.ModuleService.GlobalSettings.AllowZeroUnitPrice
                           || VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.AllowZeroUnitPrice)
                        {
                            isOrderLineValid = true;
                        }
                     }
                    // Passes when the quote is not marked hazardous, or when it is marked
                    // hazardous, at least one line is checked as hazardous and every checked line
                    // has a dangerous goods description.
                    if (SharedData.IsHazardousGoods == false || isHazardousCheckValid || SharedData.IsHazardousGoods == true && SharedData.SupplierOrderLines.Any(x => x.Entity != null && x.Entity.IsHazardousCheck) && SharedData.SupplierOrderLines.Where(x => x.Entity != null && x.Entity.IsHazardousCheck && string.IsNullOrWhiteSpace(x.Entity.SelectedDGDesc)).Count() == 0)
                    {
                        isHazardousCheckValid = true;
                    }
                    else
                    {
                        isHazardousCheckValid = false;
                    }
                }
            }

            // The subtotal check is reported first, so only one alert is shown even when both
            // checks fail.
            if (!isOrderLineValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Subtotal should be greater than zero for at least one order line.");
                return isOrderLineValid;
            }
            else if (!isHazardousCheckValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Quotation has been marked as containing hazardous materials. Order lines that are hazardous must be identified accordingly.");
                return isHazardousCheckValid;
            }
            return true;
        }


        /// <summary>
        /// called when step is selected.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData?.IsHazardousGoods == true)
            {
                IsRequiredHarazdousCheck = true;
                // First case: lines that already carry a saved dangerous goods flag and id are
                // checked, and their entry and description are looked up by that id; an id missing
                // from the lookup gives null.
                if (DangerousGoodList != null && SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any(x => x.Entity != null && x.Entity.SolDangerousGoods == true && !string.IsNullOrWhiteSpace(x.Entity.DglId)))
                {
                    foreach (var orderLine in SharedData.SupplierOrderLines.Where(x => x.Entity != null && x.Entity.SolDangerousGoods == true && !string.IsNullOrWhiteSpace(x.Entity.DglId)))
                    {
                        orderLine.Entity.IsHazardousCheck = true;
                        orderLine.Entity.SelectedDangerousGoodList = DangerousGoodList.Where(x => x.DglId == orderLine.Entity.DglId).FirstOrDefault();
                        orderLine.Entity.SelectedDGDesc = DangerousGoodList.Where(x => x.DglId == orderLine.Entity.DglId).Select(x => x.DglDesc).FirstOrDefault();
                    }
                }
                else if (DangerousGoodList != null && SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any(x => x.Entity != null && x.Entity.PartSolDangerousGoods == true) && !SharedData.SupplierOrderLines.Any(x => x.Entity != null && x.Entity.IsHazardousCheck))
                {
                    // Fallback, used only when no line has saved dangerous goods data and none is
                    // checked yet: lines whose part is flagged dangerous take their defaults from
                    // the part's id.
                    foreach (var orderLine in SharedData.SupplierOrderLines)
                    {
                        if (orderLine.Entity != null && orderLine.Entity.PartSolDangerousGoods == true)
                        {
                            orderLine.Entity.IsHazardousCheck = true;
                            orderLine.Entity.SelectedDangerousGoodList = DangerousGoodList.Where(x => x.DglId == orderLine.Entity.PartDglId).FirstOrDefault();
                            orderLine.Entity.SelectedDGDesc = DangerousGoodList.Where(x => x.DglId == orderLine.Entity.PartDglId).Select(x => x.DglDesc).FirstOrDefault();

                        }
                    }
                }
            }
            else
            {
                // When the quote is not hazardous, every line's dangerous goods state is cleared
                // so earlier selections do not remain on the lines.
                IsRequiredHarazdousCheck = false;

                if (SharedData != null && SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    foreach (var orderLine in SharedData.SupplierOrderLines.Where(x => x.Entity != null))
                    {
                        orderLine.Entity.IsHazardousCheck = false;
                        orderLine.Entity.SelectedDangerousGoodList = null;
                        orderLine.Entity.SelectedDGDesc = null;
                        orderLine.Entity.SolDangerousGoods = false;
                        orderLine.Entity.DglId = null;
                    }
                }
            }
            // to take the harmonized number from the line or the part
            if (!_isHarmonizedCheckDone && SharedData != null && SharedData.SupplierOrderLines != null)
            {
                foreach (var orderLine in SharedData.SupplierOrderLines)
                {
                    if (orderLine.Entity != null)
                    {
                        // Priority is the line's own number, then the part's number, and otherwise
                        // the value is cleared.
                        if (!string.IsNullOrWhiteSpace(orderLine.Entity.HarmonizedNumber))
                        {
                            orderLine.Entity.HarmonizedNo = orderLine.Entity.HarmonizedNumber;
                        }
                        else if (!string.IsNullOrWhiteSpace(orderLine.Entity.PartHarmonizedNumber))
                        {
                            orderLine.Entity.HarmonizedNo = orderLine.Entity.PartHarmonizedNumber;
                        }
                        else
                        {
                            orderLine.Entity.HarmonizedNo = null;
                        }
                    }
                }
                _isHarmonizedCheckDone = true;
            }

            // The base call runs after the lines have been updated.
            base.OnSelected();
        }

        private async Task GetGangerousGood() { await GetGangerousGoodAsync(); }
        private async Task GetGangerousGoodAsync()
        {
            // Any lookup still running is cancelled before a new token is created and passed to
            // the service.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            // The busy counter is balanced in the finally block, so it is released on success, on
            // cancellation and on failure.
            AddIsBusy();
            try
            {

                // If the lookup is cancelled, the exception is caught silently and
                // DangerousGoodList keeps its previous value.
                DangerousGoodList = await VMService.DataService.VesselPMSService.GetDangerousGoodsLookupDetails(cancelToken);


            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

        }

        public override void Cleanup()
        {
            // The list is cleared and the field set to null directly, without going through the
            // property, so no change notification is raised before the base cleanup.
            if (_dangerousGoodList != null)
            {
                _dangerousGoodList.Clear();
                _dangerousGoodList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}

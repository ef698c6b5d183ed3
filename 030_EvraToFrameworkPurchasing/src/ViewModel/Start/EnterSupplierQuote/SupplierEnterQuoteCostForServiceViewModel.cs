/*
 * Cost-details step of a supplier quote wizard, working on a shared quote detail. The constructor
 * derives SubTotal from the total cost and discount, then has the detail recalculate its totals.
 * Each time the step is selected, it recalculates again from SubTotal and reads global settings to
 * decide whether unit cost must be validated. Validation is delegated to the shared detail, and
 * moving forward reveals the quote line summary.
 */
using System;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.EnterSupplierQuote
{
    public class SupplierEnterQuoteCostForServiceViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {
        private bool _isRequiredUnitCostValidation;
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

        #region Constructor

        public SupplierEnterQuoteCostForServiceViewModel(INavigationContext context, SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
            : base(context, "Cost Details", null, supplierOrderQuoteDetail, index)
        {
            if (SharedData != null)
            {
                // A null discount counts as zero, so the subtotal is the detail's total cost
                // rounded to two places.
                if (this.SharedData.DiscountPercent.GetValueOrDefault() == 0)
                {
                    SharedData.SubTotal = Math.Round(supplierOrderQuoteDetail.TotalCost.GetValueOrDefault(), 2);
                }
                else if (this.SharedData.DiscountPercent.Value != 100)
                {
                    // A full discount leaves nothing to back-calculate from, so the stored subtotal is kept.
                    // Back-calculates the pre-discount amount from the discounted total. For
                    // example, a total of 90 with a 10 percent discount gives 90 * (100 / 90) =
                    // 100.
                    SharedData.SubTotal = Math.Round(this.SharedData.TotalCost.GetValueOrDefault() * (100 / (100 - this.SharedData.DiscountPercent.Value)), 2);
                }

                // This runs on every branch, including a 100 percent discount, where the subtotal
                // already stored is reused.
                supplierOrderQuoteDetail.CalculateTotalCostForZeroOrderLine(SharedData.SubTotal);
            }
        }

        public SupplierEnterQuoteCostForServiceViewModel()
            : base(NavigationContext.DesignContext(), "Cost Details", null, null, 2)
        {
            // These sample values match the worked example: 90 at 10 percent gives a subtotal of
            // 100.
            var discountPercent = 10;
            var totalCost = 90;
            if (IsInDesignMode)
            {
                if (SharedData != null)
                {
                    SharedData.DiscountPercent = discountPercent;
                    SharedData.TotalCost = totalCost;
                    SharedData.MaxExWorkDays = 5;
                }
            }
        }

        #endregion

        #region Overridden Methods

        public override void GoNext()
        {
            if (SharedData != null)
            {
                SharedData.IsQuoteLineSummaryVisible = true;
            }
        }

        public override bool Validate()
        {
            // Without shared data the step cannot pass. The cast invokes the base view model's own
            // validation.
            return SharedData != null && ((BaseViewModel)SharedData).Validate();
        }

        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                // This runs on each selection, so any change to SubTotal since construction
                // reaches the totals.
                SharedData.CalculateTotalCostForZeroOrderLine(SharedData.SubTotal);
            }

            // This is true only when global settings exist and forbid a zero unit price. Missing
            // settings turn the check off.
            this.IssRequiredUnitCostValidation = VMService.ModuleService.GlobalSettings != null && !VMService.ModuleService.GlobalSettings.AllowZeroUnitPrice;
        }

        #endregion
    }
}

/*
 * Backs the "Cost Details" wizard step for a service quote, where no order lines carry the cost.
 * The constructor derives the subtotal from the stored total and discount, then has the quote
 * recalculate its total from that subtotal. Moving to the next step only makes the quote-line
 * summary visible.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ViewSupplierQuote
{
    public class ViewSupplierQuoteCostForServiceStepViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {
        public ViewSupplierQuoteCostForServiceStepViewModel(INavigationContext context, SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index) : base(context, "Cost Details", null, supplierOrderQuoteDetail, index)
        {
            //the total cost already has the discount applied, so the sub total is obtained by a reverse calculation
            if (SharedData != null)
            {
                // With no discount, the subtotal is simply the total rounded to two decimals.
                if (SharedData.DiscountPercent.GetValueOrDefault() == 0)
                {
                    SharedData.SubTotal = Math.Round(supplierOrderQuoteDetail.TotalCost.GetValueOrDefault(), 2);
                }
                else if (SharedData.DiscountPercent.Value != 100)
                {
                    SharedData.SubTotal = Math.Round(SharedData.TotalCost.GetValueOrDefault() * (100 / (100 - SharedData.DiscountPercent.Value)), 2);
                }

                // Runs for every branch, including the 100 percent case, so the total is always
                // recomputed from the resulting subtotal.
                supplierOrderQuoteDetail.CalculateTotalCostForZeroOrderLine(SharedData.SubTotal);
            }
        }

        /// <summary>
        /// Design-time constructor; it sets sample values only when SharedData exists in design
        /// mode.
        /// </summary>
        public ViewSupplierQuoteCostForServiceStepViewModel() : base(NavigationContext.DesignContext(), "Cost Details", null, null, 2)
        {
            int discountPer = 10;
            int totalCost = 90;
            if (IsInDesignMode)
            {
                if (SharedData != null)
                {
                    SharedData.DiscountPercent = discountPer;
                    SharedData.TotalCost = totalCost;
                    SharedData.MaxExWorkDays = 5;
                }

            }
        }
        /// <summary>
        /// Sets the summary flag and does nothing more.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                SharedData.IsQuoteLineSummaryVisible = true;                
            }
        }
    }
}

/*
 * Shows the cost step used when a quote has no order lines, treating the whole quote as one cost.
 * The constructor works out the subtotal before discount from the discounted total and passes it
 * to CalculateTotalCostForZeroOrderLine on the quote detail. GoNext switches the quote line
 * summary on.
 */
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ViewEntitySupplierQuote
{
    /// <summary>
    /// Wizard step view model for Quote Material or Service details
    /// </summary>
    public class ViewEntitySupplierQuoteCostForServiceStepViewModel : WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        public ViewEntitySupplierQuoteCostForServiceStepViewModel(INavigationContext context, EntitySupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
            : base(context, "Cost Details", null, supplierOrderQuoteDetail, index)
        {
            if (SharedData != null)
            {
                // need to calculate the cost prior to discount for Purchase Order
                if (SharedData.DiscountPercent.GetValueOrDefault() == 0) // no discounts
                {
                    SharedData.SubTotal = Math.Round(supplierOrderQuoteDetail.TotalCost.GetValueOrDefault(), 2); // total cost prior to discount is same as order total
                }
                else if (SharedData.DiscountPercent.Value != 100)
                {
                    // Reverses the discount by scaling the discounted total by 100 / (100 -
                    // discount), so a 10 percent discount scales by 100/90. A 100 percent discount
                    // matches neither branch, which leaves SubTotal as it was and avoids dividing
                    // by zero.
                    SharedData.SubTotal = Math.Round(SharedData.TotalCost.GetValueOrDefault() * (100 / (100 - SharedData.DiscountPercent.Value)), 2);
                }

                // Runs for every discount value, including 100, using whatever SubTotal holds
                // after the branches above.
                supplierOrderQuoteDetail.CalculateTotalCostForZeroOrderLine(SharedData.SubTotal);

            }             
        }
        public ViewEntitySupplierQuoteCostForServiceStepViewModel()
        :base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Cost Details", null, null, 2)
        {
            int discount = 10;
            int totalCost = 90;
            // The sample values (10 percent discount, total 90, 5 ex-works days) apply only in
            // design mode and only when shared data exists.
            if (IsInDesignMode)
            {
                if (SharedData != null)
                {
                    var orderDetail = SharedData;
                    orderDetail.DiscountPercent = discount;
                    orderDetail.TotalCost = totalCost;
                    orderDetail.MaxExWorkDays = 5;
                }                
            }
        }

        public override void GoNext()
        {
            if (SharedData != null)
                SharedData.IsQuoteLineSummaryVisible = true;
        }
    }
}

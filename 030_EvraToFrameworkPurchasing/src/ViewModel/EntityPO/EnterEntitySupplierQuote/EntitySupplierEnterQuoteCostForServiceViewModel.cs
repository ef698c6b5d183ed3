/*
 * Wizard step where the user enters one cost for a service quote rather than per-line prices. On
 * construction it works out the pre-discount subtotal from the quote's total cost and discount,
 * then passes it to CalculateTotalCostForZeroOrderLine. OnSelected repeats that call with the
 * current subtotal each time the step is selected. Validate leaves all checks to the quote's own
 * Validate, and GoNext only makes the quote line summary visible.
 */
#region using

using System;
using System.Collections.Generic;

using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

using EvraTo.Contracts.Custom.EntityPurchasing;

using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

#endregion


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EnterEntitySupplierQuote
{
    public class EntitySupplierEnterQuoteCostForServiceViewModel : WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        public EntitySupplierEnterQuoteCostForServiceViewModel(INavigationContext context, EntitySupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
                : base(context, "Cost Details", null, supplierOrderQuoteDetail, index)
        {
            if (SharedData is not null)
            {
                // Reverses the discount on the total. With a total of 90 and 10 percent off, 90 ×
                // 100 / 90 = 100.00. With no discount, the subtotal is the rounded total. A 100
                // percent discount leaves the subtotal as it was.
                SharedData.SubTotal = SharedData.DiscountPercent.GetValueOrDefault() == 0 ? Math.Round((supplierOrderQuoteDetail.TotalCost).GetValueOrDefault(), 2) : SharedData.DiscountPercent.GetValueOrDefault() == 100 ? SharedData.SubTotal : Math.Round((SharedData.TotalCost).GetValueOrDefault() * (100m / (100m - (SharedData.DiscountPercent).Value)), 2);
                // auto update the order line, to match the discount
                supplierOrderQuoteDetail.CalculateTotalCostForZeroOrderLine(SharedData.SubTotal);
            }
        }

        /// <summary>
        /// Design-time sample values: a total of 90 at 10 percent off, with 5 ex-works days. This
        /// constructor does not work out a subtotal; the other constructor would put it at 100.
        /// </summary>
        public EntitySupplierEnterQuoteCostForServiceViewModel()
            : base(NavigationContext.DesignContext(), "Cost Details", null, null, 2)
        {
            int unitCostDiscountPercent = 10;
            int totalCost = 90;

            if (IsInDesignMode)
            {
                if (SharedData is not null)
                {
                    SharedData.DiscountPercent = unitCostDiscountPercent;
                    SharedData.TotalCost = totalCost;
                    SharedData.MaxExWorkDays = 5;
                }
            }
        }

        /// <summary>
        /// Unlike the material step, no totals are computed here.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData is not null)
            {
                // display quote line summary
                SharedData.IsQuoteLineSummaryVisible = true;
            }
        }

        /// <summary>
        /// A missing quote counts as invalid, and this method raises no alert of its own.
        /// </summary>
        public override bool Validate()
        {
            return SharedData is not null && SharedData.Validate();
        }

        /// <summary>
        /// Repeating the call on each selection carries into the order line any change made to the
        /// subtotal since the step was built.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData is not null)
            {
                // auto update the order line, to match the discount
                SharedData.CalculateTotalCostForZeroOrderLine(SharedData.SubTotal);
            }
        }
    }
}

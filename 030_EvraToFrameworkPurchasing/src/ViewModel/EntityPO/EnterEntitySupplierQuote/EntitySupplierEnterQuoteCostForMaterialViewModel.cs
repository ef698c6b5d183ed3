/*
 * Wizard step where the user enters per-line material costs on a supplier quote, with all its
 * state held in SharedData. Construction recomputes each line's subtotal from its unit price and
 * calls SetStartMarkDirty on it. Validate requires at least one line with a positive subtotal and
 * alerts the user otherwise. GoNext rolls the lines up into the quote: it sets the total cost, the
 * longest ex-works time and whether the quote is complete, and shows the line summary.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;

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
    public class EntitySupplierEnterQuoteCostForMaterialViewModel : WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        public EntitySupplierEnterQuoteCostForMaterialViewModel(INavigationContext context, EntitySupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
                : base(context, "Line Details", null, supplierOrderQuoteDetail, index)
        {
            // update the line total for each part line
            if (supplierOrderQuoteDetail is not null && supplierOrderQuoteDetail.SupplierOrderLines is not null)
                foreach (var line in supplierOrderQuoteDetail.SupplierOrderLines)
                    if (line is not null && line.Entity is not null)
                    {
                        // Recomputed here so that the subtotals later read by Validate and GoNext
                        // match the stored unit prices even if the user edits nothing; null lines
                        // or entities are skipped.
                        line.Entity.UpdateSubTotalOnUnitPriceChanged();
                        line.Entity.SetStartMarkDirty();
                    }
        }

        /// <summary>
        /// Design-time constructor: in design mode it fills the lines with nine sample rows, i from
        /// 1 to 9, each at 10 percent discount; row 3, for example, has quantity 3, unit price 6
        /// and 9 ex-works days.
        /// </summary>
        public EntitySupplierEnterQuoteCostForMaterialViewModel()
            : base(NavigationContext.DesignContext(), "Line Details", null, null, 2)
        {
            int unitCostDiscountPercent = 10;

            if (IsInDesignMode)
            {
                if (SharedData is not null)
                    SharedData = SharedData;
                SharedData.SupplierOrderLines = new EntitySupplierOrderLineQuoteCollection(NavigationContext, "", null);

                for (int i = 1; i < 10; i++)
                {
                    var orderLine = new BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>(
                        new EntitySupplierOrderLineQuoteDetailViewModel(new EntitySupplierOrderLineQuoteDetail
                        {
                            QuantityEnquired = i,
                            PartName = "Part Name " + i,
                            MakersReference = "Part no. " + i,
                            Units = i,
                            ExWorkDays = i * i,
                            UnitPrice = i * 2,
                            DiscountPercent = unitCostDiscountPercent,
                            Notes = "Notes " + i
                        }, NavigationContext), NavigationContext);

                    SharedData.SupplierOrderLines.Add(orderLine);
                }
            }
        }

        /// <summary>
        /// The quote counts as complete only if no line has a missing or zero unit price while its
        /// quantity enquired is above zero. A line with quantity 3 and no price makes it
        /// incomplete; a line with quantity 0 and no price does not.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData is not null)
            {
                if (SharedData.SupplierOrderLines is not null)   // calc total cost
                {
                    decimal totalCost = 0;

                    foreach (var orderLine in SharedData.SupplierOrderLines)
                        if (orderLine is not null && orderLine.Entity is not null)
                        {
                            totalCost += orderLine.Entity.SubTotal;
                        }

                    // Rounding is done once, after summing, with Math.Round's default
                    // round-half-to-even rule: subtotals of 10.005 and 5 give 15.005, which is
                    // stored as 15.00.
                    SharedData.TotalCost = Math.Round(totalCost, 2);
                    // A line with no entity or no ex-works value counts as 0 days, so lines of 3
                    // days, null and 7 days give 7.
                    SharedData.SetMaxExWorkDays(SharedData.SupplierOrderLines.Max(orderLine => orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays.GetValueOrDefault()));
                }

                // is complete quote
                SharedData.IsCompleteQuote = SharedData.SupplierOrderLines.Count(x => (x.Entity == null ? 0 : x.Entity.UnitPrice.GetValueOrDefault()) == 0
                            && (x.Entity == null ? 0 : x.Entity.QuantityEnquired.GetValueOrDefault()) > 0) == 0;

                // display quote line summary
                SharedData.IsQuoteLineSummaryVisible = true;
            }
        }

        /// <summary>
        /// Passes as soon as any one line has a subtotal above zero; other lines may be zero
        /// alongside it. A null or empty line collection fails.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = false;

            // only need to check order lines
            if (SharedData is not null)
            {
                if (SharedData is not null
                        && SharedData.SupplierOrderLines is not null
                        && SharedData.SupplierOrderLines.Any())   // check if at least one row > 0
                {
                    foreach (var orderLine in SharedData.SupplierOrderLines)
                        if (orderLine is not null
                                && orderLine.Entity is not null
                                && orderLine.Entity.SubTotal > 0)
                        {
                            // The loop does not stop early, but later lines never clear the flag,
                            // so one positive line is enough.
                            isValid = true;
                        }
                }
            }

            // if not valid, alert user
            if (!isValid)
            {
                // The user is told why they cannot move on, and the step reports failure.
                VMService.DialogService.AlertOnUI(MessageType.OnErrorCaption, "Subtotal should be greater than zero for at least one order line.");
            }

            return isValid;
        }
    }
}

/*
 * Implements the summary step of a wizard that turns the shared request wrapper's order lines into
 * a requisition. When the step is selected, it subscribes to each order line's property changes
 * and recomputes the estimated total cost and the number of lines with no cost. Validate requires
 * at least one order line and every line to validate, and shows a warning otherwise. GoNext
 * rebuilds the entity's line details from the current order lines, so the entity matches the lines
 * only after moving forward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.CreateRequisition
{
    public class CreatePurchBasketRequisitionSummaryViewModel : WizardStepViewModel
    {
        private int _excludedOrderLine;
        public int ExcludedOrderLine
        {
            get { return _excludedOrderLine; }
            set { Set(() => ExcludedOrderLine, ref _excludedOrderLine, value); }
        }

        private decimal? _estimatedTotalCost;
        public decimal? EstimatedTotalCost
        {
            get { return _estimatedTotalCost; }
            set { Set(() => EstimatedTotalCost, ref _estimatedTotalCost, value); }
        }

        /// <summary>
        /// Sum over nullable decimals skips nulls, so lines without a cost add nothing; for costs
        /// 10, null, 0 and 5 the total is 15 and the excluded count is 2, since both zero and null
        /// count as excluded.
        /// </summary>
        private void QuantityRequiredChanged()
        {
            if (((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).OrderLines != null)
            {
                this.EstimatedTotalCost = ((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).OrderLines.Sum(x => x.EstimatedCostValue);
                this.ExcludedOrderLine = ((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).OrderLines.Count(x => x.EstimatedCostValue == 0 || x.EstimatedCostValue == null);
            }
        }

        /// <summary>
        /// The ConsumablePitstop order type gets the "Consumable Quality" label, and any other type
        /// gets "Spare Part Type".
        /// </summary>
        public string SparePartTypeLabel => ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderType == EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType.ConsumablePitstop ? "Consumable Quality" : "Spare Part Type";

        private String _marketPlaceItemMappedText;
        public String MarketPlaceItemMappedText
        {
            get { return _marketPlaceItemMappedText; }
            set { Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value); }
        }

        /// <summary>
        /// Passes the step title "Summary" and the requisition wrapper to the base, which exposes
        /// the wrapper as SharedData.
        /// </summary>
        public CreatePurchBasketRequisitionSummaryViewModel(INavigationContext context, CreatePurchBasketRequisitionRequestWrapper requisition, Action raiseCommandChangesAction)
            : base(context, "Summary", raiseCommandChangesAction, requisition)
        { }

        public override bool Validate()
        {
            bool result = false;
            if (this.SharedData != null && (CreatePurchBasketRequisitionRequestWrapper)this.SharedData != null)
            {
                if (((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).OrderLines != null && ((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).OrderLines.Any())
                {
                    bool isOrderLinesValid = true;
                    // The non-short-circuit &= runs Validate on every line, even after one has
                    // failed.
                    foreach (var ol in ((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).OrderLines)
                    {
                        isOrderLinesValid &= ol.Validate();
                    }

                    result = isOrderLinesValid;

                    if (!result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Quantity requested should be greater than zero for all order line.");
                    }

                }
                else
                {
                    // When SharedData is null, no alert is shown and result stays false.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Add at least one order line.");
                }
            }

            // The single & still evaluates base.Validate when result is already false.
            return result & base.Validate();
        }

        /// <summary>
        /// Next and Back are always enabled for this step.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }

        public override void GoNext()
        {
            if (this.SharedData != null && (CreatePurchBasketRequisitionRequestWrapper)this.SharedData != null && ((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).Entity != null)
            {
                var viewModel = (CreatePurchBasketRequisitionRequestWrapper)this.SharedData;
                // Clearing or creating the list means repeated GoNext calls rebuild the details
                // instead of appending duplicates.
                if (viewModel.Entity.OrderLineDetails != null)
                {
                    viewModel.Entity.OrderLineDetails.Clear();
                }
                else
                {
                    viewModel.Entity.OrderLineDetails = new List<CreateRequisitionLineDetails>();
                }

                if (viewModel.OrderLines != null && viewModel.OrderLines.Any())
                {
                    foreach (var ol in viewModel.OrderLines)
                    {
                        // A null line or a missing quantity gives 0, and a missing entity or
                        // component gives an empty string id.
                        viewModel.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails()
                        {
                            QuantityRequired = (ol != null && ol.QuantityRequired.HasValue) ? ol.QuantityRequired.Value : 0,
                            VesselInventoryId = ol != null && ol.Entity != null ? ol.Entity.VesselInventoryId : "",
                            EquipmentId = ol != null && ol.Entity != null && ol.Entity.Component != null ? ol.Entity.Component.ComponentId : ""
                        });
                    }
                }
            }
        }

        public override bool CanGoBack()
        {
            return true;
        }

        public override void GoBack()
        {
        }

        protected override void OnSelected()
        {
            // Nothing happens, including base.OnSelected, when there are no order lines. Handlers
            // attach only to the lines present at this moment.
            if (((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).OrderLines != null && ((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).OrderLines.Any())
            {
                ((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).OrderLines.ToList().ForEach(x => x.PropertyChanged += X_PropertyChanged);
                this.MarketPlaceItemMappedText = ((CreatePurchBasketRequisitionRequestWrapper)this.SharedData).MarketPlaceItemMappedText;
                // Computes the totals once right away, so they show before any line is edited.
                QuantityRequiredChanged();
                base.OnSelected();
            }
        }

        /// <summary>
        /// Any property change on a line, not only a change to its quantity, triggers the
        /// recalculation.
        /// </summary>
        private void X_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            QuantityRequiredChanged();
        }
    }
}

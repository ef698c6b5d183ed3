/*
 * Turns one procurement landing page item into three pie chart series: order stage with five
 * slices, order type with four and order status with three. The constructor builds each series
 * from the entity's counts in a fixed slice order. When a series adds up to zero, an extra slice
 * of value 1 with no description is appended, so the chart still has something to draw. The series
 * are built once, so later changes to the entity's counts do not show. Cleanup empties and drops
 * all three lists before the base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Class to wrap a procurement landing page item with its pie chart data
    /// </summary>
    [Cleanup(CleanupizeDTO = false)]
    public class ProcurementLandingPageItemWrapper : BaseEntityWrapper<ProcurementLandingPageItem>
    {
        #region private declaration
        private List<LandingPagePiechartDetailsViewMopdel> _orderStageCountList;
        private List<LandingPagePiechartDetailsViewMopdel> _orderTypeCountList;
        private List<LandingPagePiechartDetailsViewMopdel> _orderStatusCountList;
        /// <summary>
        /// Only stored and notified here; no code in this class reads it.
        /// </summary>
        private bool _isActionsOpen;
        #endregion

        #region public properties
        public List<LandingPagePiechartDetailsViewMopdel> OrderStageCountList
        {
            get => _orderStageCountList;
            set => Set(() => OrderStageCountList, ref _orderStageCountList, value);
        }
        public List<LandingPagePiechartDetailsViewMopdel> OrderTypeCountList
        {
            get => _orderTypeCountList;
            set => Set(() => OrderTypeCountList, ref _orderTypeCountList, value);
        }
        public List<LandingPagePiechartDetailsViewMopdel> OrderStatusCountList
        {
            get => _orderStatusCountList;
            set => Set(() => OrderStatusCountList, ref _orderStatusCountList, value);
        }
        public bool IsActionsOpen
        {
            get => _isActionsOpen;
            set => Set(() => IsActionsOpen, ref _isActionsOpen, value);
        }

        #endregion

        /// <summary>
        /// Constructor to set the landing page item and build the pie chart data
        /// </summary>
        /// <param name="item">Procurement landing page item</param>
        public ProcurementLandingPageItemWrapper(ProcurementLandingPageItem item, INavigationContext navigationContext) : base(item, navigationContext, false, false)
        {
            // Assigned through the setters, so each new list raises its change notice.
            OrderStageCountList = new List<LandingPagePiechartDetailsViewMopdel>();
            OrderTypeCountList = new List<LandingPagePiechartDetailsViewMopdel>();
            OrderStatusCountList = new List<LandingPagePiechartDetailsViewMopdel>();
            // The order of these Add calls is the order of the slices; each label is a fixed
            // string, not taken from the entity.
            OrderStageCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.RequisitionStageOrderCount, Description = "REQ" });
            OrderStageCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.EnquiryStageOrderCount, Description = "ENQ" });
            OrderStageCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.AuthEnquiryStageOrderCount, Description = "AUTH ENQ" });
            OrderStageCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.PurchaseOrderStageOrderCount, Description = "PO" });
            OrderStageCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.FreightOrderStageOrderCount, Description = "FO" });
            // Example: all five stage counts 0 give a sum of 0, so a sixth unlabelled slice of
            // value 1 is added and the chart shows one full circle. With REQ at 3 and the rest 0,
            // the sum is 3 and no filler is added.
            if(OrderStageCountList.Select(x=>x.ValueData).Sum() == 0)
            {
                OrderStageCountList.Add(new LandingPagePiechartDetailsViewMopdel() { ValueData = 1});
            }
            // Order type series; "Cons." is the label shown for the consumables count.
            OrderTypeCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.MaterialsTypeOrderCount, Description = "Materials" });
            OrderTypeCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.ServicesTypeOrderCount, Description = "Services" });
            OrderTypeCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.SparesTypeOrderCount, Description = "Spares" });
            OrderTypeCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.ConsumablesTypeOrderCount, Description = "Cons." });
            // Same zero-sum filler rule as the stage series.
            if (OrderTypeCountList.Select(x => x.ValueData).Sum() == 0)
            {
                OrderTypeCountList.Add(new LandingPagePiechartDetailsViewMopdel() { ValueData = 1 });
            }
            // Status series; only open, hold and cancel counts make up its slices.
            OrderStatusCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.OpenOrderCount, Description = "Open" });
            OrderStatusCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.HoldOrderCount, Description = "Hold" });
            OrderStatusCountList.Add(new LandingPagePiechartDetailsViewMopdel { ValueData = Entity.CancelOrderCount, Description = "Cancel" });
            // Same zero-sum filler rule, applied to the three status counts.
            if (OrderStatusCountList.Select(x => x.ValueData).Sum() == 0)
            {
                OrderStatusCountList.Add(new LandingPagePiechartDetailsViewMopdel() { ValueData = 1 });
            }
        }


        #region Cleanup
        public override void Cleanup()
        {
            if(OrderStageCountList != null)
            {
                // Clear empties the list for anything else holding the same reference before this
                // property is set to null.
                OrderStageCountList.Clear();
                OrderStageCountList = null;
            }
            if (OrderTypeCountList != null)
            {
                OrderTypeCountList.Clear();
                OrderTypeCountList = null;
            }
            if (OrderStatusCountList != null)
            {
                OrderStatusCountList.Clear();
                OrderStatusCountList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

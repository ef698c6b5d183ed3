/*
 * Paged search over a vessel's inventory parts, filtered by component, order number and CoyId,
 * part name, maker reference, drawing position, plate sheet number, SyaId, PgrId and purchase
 * basket ids.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class VesselInventoryRequest : BasePagedRequest
    {
        public string VesselId { get; set; }

        public string ComponentId { get; set; }

        public string OrderNumber { get; set; }

        public string COYId { get; set; }

        public string VesselInventoryId { get; set; }

        public string PartName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string DrawingPosition { get; set; }

        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// Nullable, so an unset requested quantity stays null rather than zero.
        /// </summary>
        public int? RequestedQty { get; set; }

        /// <summary>
        /// Defaults to false unless the caller sets it.
        /// </summary>
        public bool SearchByMultipleComponent { get; set; } = false;

        public List<string> PurchaseBasketIds { get; set; }

        public string SyaId { get; set; }

        public string PgrId { get; set; }
    }
}

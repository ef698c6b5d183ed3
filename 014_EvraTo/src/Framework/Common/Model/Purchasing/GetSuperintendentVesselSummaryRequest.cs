using System.Collections.Generic;

using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    /// <summary>
    /// Asks for a superintendent's vessels with their orders in the given statuses and types,
    /// narrowed to the given vessels and superintendents.
    /// </summary>
    public class GetSuperintendentVesselSummaryRequest
    {
        #region Properties

        public string UserId { get; set; }

        public PurchaseOrderStatus[] PurchaseOrderStatus { get; set; }

        public List<PurchaseOrderType> OrderType { get; set; }

        public List<string> VesselIds { get; set; }

        public List<string> SuperintendentUserIds { get; set; }

        #endregion
    }
}

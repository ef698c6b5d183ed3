/*
 * Scopes a vessel order summary to one BuyerId, narrowed by PurchaseOrderStatus codes and
 * PurchaseOrderType values.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetBuyerVesselOrderSummaryRequest
    {

        #region Properties

        /// <summary>
        /// Plain string; null when unset.
        /// </summary>
        public string BuyerId { get; set; }

        /// <summary>
        /// The array and the list below both stay null unless the sender fills them.
        /// </summary>
        [System.Text.Json.Serialization.JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus[] RequiredStatusCodes { get; set; }
        [System.Text.Json.Serialization.JsonConverter(typeof(StringEnumConverter))]
        public List<PurchaseOrderType> OrderTypes { get; set; }

        #endregion
    }
}

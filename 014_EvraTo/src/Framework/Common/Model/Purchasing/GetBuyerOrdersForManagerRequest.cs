/*
 * Filters buyer orders for a manager by an array of PurchaseOrderStatus codes and a list of
 * PurchaseOrderType values.
 */
using System.Collections.Generic;

using EvraTo.DataServices.Shared.Enumerations.Purchasing;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetBuyerOrdersForManagerRequest
    {

        #region Properties

        /// <summary>
        /// Left null unless the sender supplies it; the same holds for OrderTypes below.
        /// </summary>
        [System.Text.Json.Serialization.JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus[] RequiredStatusCodes { get; set; }

        [System.Text.Json.Serialization.JsonConverter(typeof(StringEnumConverter))]
        public List<PurchaseOrderType> OrderTypes { get; set; }

        #endregion
    }
}

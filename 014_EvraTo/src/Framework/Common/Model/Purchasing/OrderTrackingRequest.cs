/*
 * Batches several OrderDetailsRequest keys into one tracking request.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing {
    public class OrderTrackingRequest {
        public List<OrderDetailsRequest> OrderDetails { get; set; }
    }
}

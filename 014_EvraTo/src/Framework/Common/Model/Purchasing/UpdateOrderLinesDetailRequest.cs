/*
 * Batches a list of OrderLineDetail items with one RefetchAfterSave flag for the whole update.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class UpdateOrderLinesDetailRequest
    {

        public List<OrderLineDetail> Items { get; set; }

        public bool RefetchAfterSave { get; set; }

    }


}

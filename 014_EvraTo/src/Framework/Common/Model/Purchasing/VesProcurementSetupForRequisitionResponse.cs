/*
 * Requisition setup holding two preference ids, a list of DefaultHomePortResponse entries under a
 * property of the same name as its element type, and a nullable IsMarketplace flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesProcurementSetupForRequisitionResponse
    {
        public string SparePartPrefId { get; set; }
        public string ConsumablePrefId { get; set; }
        public List<DefaultHomePortResponse> DefaultHomePortResponse { get; set; }
        public bool? IsMarketplace { get; set; }
    }
}

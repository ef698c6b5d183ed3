/*
 * Company ID and chart header ID, plus a list of VesselCashAccountCodeMappingDetails entries to
 * save; the list is null unless set.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.VesselOnboardCrew
{
    public class SaveVesselCashAccountCodeMappingRequest
    {
        public string CoyId { get; set; }
        public string ChartHeaderId { get; set; }
        public List<VesselCashAccountCodeMappingDetails> TransactionAccountMapping { get; set; }
    }
}

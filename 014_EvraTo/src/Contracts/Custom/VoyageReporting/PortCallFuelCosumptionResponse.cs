/*
 * Response for port call fuel consumption: the tank list, the current event's attribute details,
 * and the consumption categories as attribute mappings.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortCallFuelCosumptionResponse
    {
        public List<PortEventAttributeDetail> TankList { get; set; }
        public List<PortEventAttributeDetail> CurrentEventAttributeDetails { get; set; }
        public List<PortEventAttributeMappingDetail> ConsumptionCategoryList { get; set; }
    }
}

/*
 * Groups what an internal transfer view shows: the waste discharge, the oil record, the internal
 * discharge and any additional detail mappings.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class InternalTransferViewDetailsResponse
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }
        public OilRecord OilRecord { get; set; }
        public InternalWasteDischarge InternalWasteDischarge { get; set; }
        public List<EnvironmentAdditionalDetailEventMappingResponse> AdditionalDetails { get; set; }
    }
}

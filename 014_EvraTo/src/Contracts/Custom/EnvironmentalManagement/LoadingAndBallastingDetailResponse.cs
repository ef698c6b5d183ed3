/*
 * Groups the waste discharge, oil record, tank rows and additional mappings for a loading and
 * ballasting event. Its WasteROBDetail holds WasteTankDetailsResponse rows, not the
 * WasteROBTankDetailResponse rows used by the weekly report.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class LoadingAndBallastingDetailResponse
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }
        public OilRecord OilRecord { get; set; }
        public List<WasteTankDetailsResponse> WasteROBDetail { get; set; }
        public List<EnvironmentAdditionalDetailEventMappingResponse> AdditionalDetails { get; set; }
    }
}

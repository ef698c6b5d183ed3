/*
 * Bundles the parts of a tank-cleaning and ballast-discharge event: the discharge header, an oil
 * record, the cleaned tanks, the tanks transferred to, and additional detail mappings.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class CleaningTankAndDischargeBallastDetail
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }
        public OilRecord OilRecord { get; set; }
        public List<WasteTankDetailsResponse> CleanTankDetail { get; set; }
        public List<WasteTankDetailsResponse> TranserToTankDetail { get; set; }
        public List<EnvironmentAdditionalDetailEventMappingResponse> AdditionalDetails { get; set; }
    }
}

/*
 * Bundles one vessel's CII correction setup: its details, two lists of yearly reference CII rows,
 * the calculation factors and the fuel correction type mappings. Both yearly lists share the same
 * row type, and VesselId repeats the vessel at top level.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class CorrectionVesselSetupResponse
    {
        public CorrectionSetupVesselDetails VesselDetail { get; set; }
        public List<VesselYearlyVesselReferenceCIIResponse> AllYearRequiredCII { get; set; }
        public List<VesselYearlyVesselReferenceCIIResponse> VesselReferenceCIIResponses { get; set; }
        public CIICalculationFactorsResponse CIICalculationFactorsResponse { get; set; }
        public List<VesselFuelCorrectionTypeMappingResponse> VesselCIICategoryMappingDetails { get; set; }
        public string VesselId { get; set; }
    }
}

namespace EvraTo.Framework.Common.Model.Marine.SEEMP
{
    /// <summary>
    /// Owner details reuse SeempPlanningVesselCompanyDetails, so owner and company share one shape.
    /// Each part is a reference that may be null.
    /// </summary>
    public class SeempPlanningVesselDetails
    {
        /// <summary>
        /// Represents planning module vessel details general information
        /// </summary>
        public SeempPlanningVesselGeneralDetails VesselGeneralDetails { get; set; }

        /// <summary>
        /// Represents planning module vessel details dimensions
        /// </summary>
        public SeempPlanningVesselDimensionDetails VesselDimensionDetails { get; set; }

        /// <summary>
        /// Represents planning module vessel details company details
        /// </summary>
        public SeempPlanningVesselCompanyDetails VesselCompanyDetails { get; set; }

        /// <summary>
        /// Represents details of the registered owner of the vessel in SEEMP plan
        /// </summary>
        public SeempPlanningVesselCompanyDetails VesselOwnerDetails { get; set; }
        
    }
}

using System;

namespace EvraTo.Framework.Common.Model.Marine.SEEMP
{
    /// <summary>
    /// YearBuilt is a string, not a number or date, so it is neither parsed nor range-checked here.
    /// IMONumber is also a string, so leading characters are kept and no check digit is verified
    /// here. EEDI is the only numeric field and it is nullable.
    /// </summary>
    public class SeempPlanningVesselGeneralDetails
    {
        /// <summary>
        /// Represents vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Represents vessel name for planning section
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Represents vessel type for planning section
        /// </summary>
        public string VesselType { get; set; }

        /// <summary>
        /// Represents IMO number of the vessel for planning section
        /// </summary>
        public string IMONumber { get; set; }

        /// <summary>
        /// Represents official number of the vessel for planning section
        /// </summary>
        public string OfficialNumber { get; set; }

        /// <summary>
        /// Represents call sign of the vessel for planning section
        /// </summary>
        public string CallSign { get; set; }

        /// <summary>
        /// Represents vessel's flag state or flag country for planning section
        /// </summary>
        public string Flag { get; set; }

        /// <summary>
        /// Represents Vessel's port of registry for planning section
        /// </summary>
        public string PortOfRegistry { get; set; }

        /// <summary>
        /// Represents vessel built year for planning section
        /// </summary>
        public string YearBuilt { get; set; }

        /// <summary>
        /// Represents the location where vessel was built for planning section
        /// </summary>
        public string YearBuiltAt { get; set; }

        /// <summary>
        /// Represents the Current Class Society associated with the vessel in the SEEMP
        /// </summary>
        public string CurrentClassSociety { get; set; }

        /// <summary>
        /// Represents the Current Class Number assigned to the vessel in the SEEMP
        /// </summary>
        public string CurrentClassNumber { get; set; }

        /// <summary>
        /// Represents the Current Class Notation specified for the vessel in the SEEMP
        /// </summary>
        public string CurrentClassNotation { get; set; }

        /// <summary>
        /// Represents the Energy Efficiency Design Index (EEDI) value of the vessel as defined in the SEEMP
        /// </summary>
        public decimal? EEDI { get; set; }

        /// <summary>
        /// Represents the Ice Class rating of the vessel as defined in the SEEMP
        /// </summary>
        public string IceClass { get; set; }
    }
}

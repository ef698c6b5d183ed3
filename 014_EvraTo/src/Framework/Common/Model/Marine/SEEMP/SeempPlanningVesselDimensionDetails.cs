namespace EvraTo.Framework.Common.Model.Marine.SEEMP
{
    /// <summary>
    /// All dimensions are nullable decimals, so a missing measurement stays null rather than 0. The
    /// type fixes no unit.
    /// </summary>
    public class SeempPlanningVesselDimensionDetails
    {
        /// <summary>
        /// Length Overall of the vessel in planning section
        /// </summary>
        public decimal? LengthOverall { get; set; }

        /// <summary>
        /// Length of the vessel between perpendicular of the vessel in planning section
        /// </summary>
        public decimal? LengthBP { get; set; }

        /// <summary>
        /// Breath of the vessel in planning section
        /// </summary>
        public decimal? Breadth { get; set; }

        /// <summary>
        /// Moulded depth of the vessel in planning section
        /// </summary>
        public decimal? MouldedDepth { get; set; }

        /// <summary>
        /// Gross tonnage capacity of the vessel in planning section
        /// </summary>
        public decimal? GrossTonnage { get; set; }

        /// <summary>
        /// Net tonnage capacity of the vessel in planning section
        /// </summary>
        public decimal? NetTonnage { get; set; }

        /// <summary>
        /// Deadweight tonnage capacity of the vessel in planning section
        /// </summary>
        public decimal? DeadweightTonnage { get; set; }
    }
}

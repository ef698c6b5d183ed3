namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Counts are non-nullable ints that default to 0 when not set, so a zero cannot be told apart
    /// from an unset value.
    /// </summary>
    public class VesselDashboardLandingFormResponse
    {
        /// <summary>
        /// Represents the unique identifier of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Represents the number of port forms that are currently assigned
        /// </summary>
        public int PortAssignedCount { get; set; }

        /// <summary>
        /// Represents the number of port forms that are currently unassigned
        /// </summary>
        public int PortUnassignedCount { get; set; }

        /// <summary>
        /// Represents the number of items expected to be returned
        /// </summary>
        public int ExpectedItemToBeReturnCount { get; set; }
    }
}

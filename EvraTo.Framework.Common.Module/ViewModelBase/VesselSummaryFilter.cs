namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// How the planning dashboard groups its vessel cards. The pages use two sets of names for the
    /// same groupings: the card list groups by fleet name for FLEET and by vessel type for
    /// VESSELTYPE, and a card finds its group header by fleet name under VesselType and by vessel
    /// type under VesselGroup, so those names share a value.
    /// </summary>
    public enum VesselSummaryFilter
    {
        None = 0,

        /// <summary>
        /// No grouping.
        /// </summary>
        ALL = 1,
        FleetView = ALL,

        /// <summary>
        /// Grouped by fleet (the vessel's Name group).
        /// </summary>
        FLEET = 2,
        VesselType = FLEET,

        /// <summary>
        /// Grouped by vessel type.
        /// </summary>
        VESSELTYPE = 3,
        VesselGroup = VESSELTYPE,

        Client = 4,

        Discipline = 5
    }
}

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// The vessels a crew list report covers: a fleet, a fleet group or one vessel. FilterId is
    /// the fleet or fleet group id, or "Vessel-" followed by the vessel id.
    /// </summary>
    public class VesselFilter
    {
        public VesselFilterType FilterType { get; set; }
        public string FilterId { get; set; }
    }

    /// <summary>
    /// What a VesselFilter's FilterId names.
    /// </summary>
    public enum VesselFilterType
    {
        Fleet,
        FleetGroup,
        Vessel
    }
}

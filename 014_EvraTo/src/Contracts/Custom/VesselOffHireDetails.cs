namespace EvraTo.Contracts.Custom
{
    /// <summary>
    /// The vessel off hire details returned by GetVesselOffHireDetails.
    /// </summary>
    public class VesselOffHireDetails
    {
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string PositionId { get; set; }
        public System.DateTime? PositionFromDate { get; set; }
        public System.DateTime? PositionToDate { get; set; }

        public VesselOffHireDetails()
        {
        }

        /// <summary>
        /// A copy of the given row.
        /// </summary>
        public VesselOffHireDetails(VesselOffHireDetails source)
        {
            VesId = source.VesId;
            VesselName = source.VesselName;
            PositionId = source.PositionId;
            PositionFromDate = source.PositionFromDate;
            PositionToDate = source.PositionToDate;
        }
    }
}

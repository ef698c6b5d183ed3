namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    /// <summary>
    /// Id is an int, so an instance left unset carries 0, not null. Callers must treat 0
    /// accordingly.
    /// </summary>
    public class CrewPoolTypeDetail
    {
        /// <summary>
        /// Gets or sets the fiel Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the filed Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the IsVesselAllocationRestricted.
        /// </summary>
        public bool IsVesselAllocationRestricted { get; set; }

    }
}

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to retrieve fuel consumption details for a vessel's sea passage and position.
    /// </summary>
    public class FuelConsumptionDetailRequest
    {
        /// <summary>
        /// The ids are declared non-nullable but have no initializer, so each stays null until set.
        /// </summary>
        public string VesselId { get; set; }
        public string SpaId { get; set; }
        public string PsfId { get; set; }
    }
}

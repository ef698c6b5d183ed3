namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to retrieve remaining-on-board fuel details for a vessel.
    /// </summary>
    public class FuelRobDetailRequest
    {
        /// <summary>
        /// The ids are declared non-nullable but have no initializer, so each is null until
        /// assigned.
        /// </summary>
        public string VesselId { get; set; }
        public string PsfId { get; set; }
    }
}

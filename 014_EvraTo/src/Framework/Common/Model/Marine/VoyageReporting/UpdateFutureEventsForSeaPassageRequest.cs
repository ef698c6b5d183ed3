namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Encapsulates the request data to update future event information related to a sea passage,
    /// including vessel, position, and sea passage identifiers.
    /// </summary>
    public class UpdateFutureEventsForSeaPassageRequest
    {
        /// <summary>
        /// The ids are declared non-nullable but have no initializer, so each is null until set.
        /// </summary>
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string SpaId { get; set; }
    }
}

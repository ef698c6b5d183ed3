namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Vessel applicable fuel details request
    /// </summary>
    public class VesselApplicableFuelDetailsRequest
    {
        /// <summary>
        /// Vessel identity
        /// </summary>
        public string VesselId { get; set; }
    }
}

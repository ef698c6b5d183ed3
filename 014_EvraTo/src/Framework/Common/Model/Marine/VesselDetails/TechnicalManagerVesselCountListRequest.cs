using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    /// <summary>
    /// Both filters are strings and stay null when not set.
    /// </summary>
    public class TechnicalManagerVesselCountListRequest
    {
        /// <summary>
        /// Get/Set OfficeId
        /// </summary>
        public string OfficeId { get; set; }

        /// <summary>
        /// Get/Set UserId
        /// </summary>
        public string UserId { get; set; }
    }
}

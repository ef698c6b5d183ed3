/*
 * Plain settable property bag grouping vessel, order and user identifiers with a range flag, a
 * role identifier and an access token for one request.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CancelOfficeWorkOrderRescheduleRequest
    {
        public string VesselId { get; set; }
        public string PwoId { get; set; }
        public string PorId { get; set; }
        /// <summary>
        /// Defaults to false, so a request that omits it cannot be told apart from an explicit
        /// false.
        /// </summary>
        public bool IsRangeWO { get; set; }
        public string UserId { get; set; }
        public string RoleIdentifier { get; set; }
        public string AccessToken { get; set; }
    }
}

/*
 * Search criteria for vessels: name, IMO number, statuses, client, office, menu and user ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class SearchVesselRequest
    {
        public string VesselName { get; set; }
        public string ImoNumber { get; set; }
        /// <summary>
        /// Starts null rather than as an empty list, so readers must check it before iterating.
        /// </summary>
        public List<string> VesselStatusIds { get; set; }
        public string ClientId { get; set; }
        public string EffectiveGroupClientId { get; set; }
        public string TechnicalOfficeId { get; set; }
        public string MenuType { get; set; }
        public string MenuTypeIdentifier { get; set; }
        public string VesselId { get; set; }
        public string UserId { get; set; }
    }
}

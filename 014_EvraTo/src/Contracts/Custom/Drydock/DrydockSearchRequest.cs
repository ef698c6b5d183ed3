/*
 * Searches drydocks by vessel and fleet id, a menu type string and an optional start and end date.
 */
using System;

namespace EvraTo.Contracts.Custom.Drydock
{
    public class DrydockSearchRequest
    {
        public string VesselId { get; set; }
        public string FleetId { get; set; }
        public string MenuType { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}

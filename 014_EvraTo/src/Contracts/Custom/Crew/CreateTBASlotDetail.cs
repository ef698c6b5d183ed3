/*
 * Describes one TBA slot on a berth: its dates, id, description, LOC with LOCUnit, and the
 * reliever crew and service.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CreateTBASlotDetail
    {
        public string BerthId { get; set; }
        public DateTime? SlotStartDate { get; set; }
        public DateTime? SlotEndDate { get; set; }
        public string SlotId { get; set; }
        public string SlotDescription { get; set; }
        public int? LOC { get; set; }
        public string LOCUnit { get; set; }
        public string RelieverCrewId { get; set; }
        public string RelieverServiceId { get; set; }
    }
}

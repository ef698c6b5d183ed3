/*
 * Describes one package tracker entry for a vessel: package number, date, description, run id and
 * the tracker row id.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class PackageTrackerDetail
    {
        public string VesselId { get; set; }

        public string VesselName  { get; set; }

        public string ShortName { get; set; }

        public int? PackageNumber { get; set; }

        public DateTime? Date { get; set; }

        public string Description { get; set; }

        public int? RunId { get; set; }

        public long PackageTrackerId { get; set; }

    }
}

/*
 * Holds one vessel's inspection dashboard figures: vessel details and risk profile, counts of
 * planned inspections and findings, a total of actions, and master information. Every count is an
 * int, so an unset one reads as 0 rather than null.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeInspection
{
    public class OfficeInspectionSummaries
    {
        //VesselDetail
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselType { get; set; }
        /// <summary>
        /// Nullable, so a vessel with no build date stays null; VesselAge is a separate string and
        /// is not derived from it here.
        /// </summary>
        public DateTime? VesselBuilt { get; set; }
        public string VesselAge { get; set; }
        public int RiskProfile { get; set; }

        /// <summary>
        /// Planned Inspections Summaries
        /// </summary>
        public int TotalInspections { get; set; }
        public int InspectionsDue { get; set; }
        public int InspectionsOverdue { get; set; }

        public int InspectionsWithFindingsOutstanding { get; set; }
        public int InspectionsWithFindingsOverdue { get; set; }

        /// <summary>
        /// Inspection Finding Summary
        /// </summary>
        public int TotalFindings { get; set; }
        public int FindingsOutstanding { get; set; }
        public int FindingsOverdue { get; set; }

        public int TotalActions { get; set; }

        /// <summary>
        /// Master Details
        /// </summary>
        public string ShipMaster { get; set; }
        public bool IsNextPositionAvailable { get; set; }
    }
}

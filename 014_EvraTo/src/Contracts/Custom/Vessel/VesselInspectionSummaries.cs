/*
 * One vessel's inspection dashboard row, with the vessel's identity, age and risk and its counts
 * of inspections, findings and actions.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselInspectionSummaries
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string VesselType { get; set; }

        public DateTime? VesselBuilt { get; set; }

        /// <summary>
        /// The age is a string and is not computed here from VesselBuilt.
        /// </summary>
        public string VesselAge { get; set; }

        /// <summary>
        /// RiskProfile and all the counters are plain ints, so an unset one reads as zero.
        /// </summary>
        public int RiskProfile { get; set; }

        public int TotalInspections { get; set; }

        public int InspectionsDue { get; set; }

        public int InspectionsOverdue { get; set; }

        public int InspectionsWithFindingsOutstanding { get; set; }
        public int InspectionsWithFindingsOverdue { get; set; }
        public int TotalFindings { get; set; }

        public int FindingsOutstanding { get; set; }
        public int FindingsOverdue { get; set; }
        public int TotalActions { get; set; }


        public string ShipMaster { get; set; }

        /// <summary>
        /// Plain bool, false when unset.
        /// </summary>
        public bool IsNextPositionAvailable { get; set; }

    }
}

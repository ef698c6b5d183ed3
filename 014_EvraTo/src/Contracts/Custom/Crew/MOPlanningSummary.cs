/*
 * Holds planning dashboard counts for proposals, approvals, team, cell and vessel sizes, onboard
 * and onshore crew, release, acceptance, and NAN totals with expired and due-to-expire splits.
 * Each count is a plain int, so an unset one reads as 0.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOPlanningSummary
    {
        public int NANAwaitingCount { get; set; }

        public int ProposedCrewCount { get; set; }

        public int ApprovedCrewCount { get; set; }

        public int TeamSizeCount { get; set; }

        public int VesselCount { get; set; }

        public int CrewInCellCount { get; set; }

        public int CrewOnBoardCount { get; set; }

        public int TotalNANCount { get; set; }

        public int ExpiredNANAwaitingCount { get; set; }

        public int DueToExpiredNANAwaitingCount { get; set; }

        public int CrewOnShoreCount { get; set; }

        public int AwaitingAcceptanceCount { get; set; }
        public int AcceptedCount { get; set; }
        public int ReleaseCrewCount { get; set; }
    }
}

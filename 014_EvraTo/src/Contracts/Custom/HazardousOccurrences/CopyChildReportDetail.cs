/*
 * Per-child copy choices for one child report on a vessel. Each boolean flag selects whether a
 * section is copied. The sections are witness and injured-person statements, actions,
 * notifications, ship findings, the questionnaire, direct and root causes, and investigation
 * findings.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class CopyChildReportDetail
    {
        public string ChildReportId { get; set; }

        public string VesselId { get; set; }

        public bool CopyWitnessStatement { get; set; }

        public bool CopyInjuredPersonStatement { get; set; }

        public bool CopyAction { get; set; }

        public bool CopyNotification { get; set; }

        public bool CopyShipFinding { get; set; }

        public bool CopyQuestionaire { get; set; }

        public bool CopyDirectCause { get; set; }

        public bool CopyRootCause { get; set; }

        public bool CopyInvestigationFinding { get; set; }
    }
}

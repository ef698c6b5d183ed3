/*
 * Describes one report rule applied to a vessel and company within a crew pool, carrying a copy of
 * the master rule's name, description and value bounds.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class HobGroupReportRuleDetails
    {
        public string CrewPoolId { get; set; }

        public string HobReportRuleId { get; set; }

        public string CompanyId { get; set; }

        public string ReportRuleMasterId { get; set; }

        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselFlag { get; set; }
        public string CompanyName { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Value, minimum and maximum are nullable ints, and the class does not check that the
        /// value lies inside the bounds.
        /// </summary>
        public int? ReportMasterRuleValue { get; set; }
        public int? ReportMasterRuleMinValue { get; set; }
        public int? ReportMasterRuleMaxValue { get; set; }
        public string ReportMasterRuleDescription { get; set; }
        public string ReportMasterRuleName { get; set; }

    }
}

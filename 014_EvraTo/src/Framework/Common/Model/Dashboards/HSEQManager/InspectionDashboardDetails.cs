/*
 * Carries inspection and audit counts for a dashboard, with one block per category. Each block
 * gives recent, due, overdue, never-done, open-findings and overdue-findings figures, followed by
 * a Total block and display labels. The class only stores values; nothing here computes, validates
 * or links them.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class InspectionDashboardDetails
    {

        /// <summary>
        /// Every count is int?, so null means no figure was supplied and stays distinct from zero;
        /// no getter here substitutes a default.
        /// </summary>
        public int? InternalAuditsRecent { get; set; }
        public int? InternalAuditsDue { get; set; }
        public int? InternalAuditsOverdue { get; set; }
        public int? InternalAuditsOpenFindings { get; set; }
        public int? InternalAuditsOverdueFindings { get; set; }
        public int? InternalAuditsNeverDone { get; set; }

        public int? ExternalAuditsRecent { get; set; }
        public int? ExternalAuditsDue { get; set; }
        public int? ExternalAuditsOverdue { get; set; }
        public int? ExternalAuditsOpenFindings { get; set; }
        public int? ExternalAuditsOverdueFindings { get; set; }
        public int? ExternalAuditsNeverDone { get; set; }

        public int? FlagRecent { get; set; }
        public int? FlagDue { get; set; }
        public int? FlagOverdue { get; set; }
        public int? FlagOpenFindings { get; set; }
        public int? FlagOverdueFindings { get; set; }
        public int? FlagNeverDone { get; set; }

        public int? EnvironmentalComplianceRecent { get; set; }
        public int? EnvironmentalComplianceDue { get; set; }
        public int? EnvironmentalComplianceOverdue { get; set; }
        public int? EnvironmentalComplianceOpenFindings { get; set; }
        public int? EnvironmentalComplianceOverdueFindings { get; set; }
        public int? EnvironmentalComplianceNeverDone { get; set; }

        public int? NavigationAuditRecent { get; set; }
        public int? NavigationAuditDue { get; set; }
        public int? NavigationAuditOverdue { get; set; }
        public int? NavigationAuditOpenFindings { get; set; }
        public int? NavigationAuditOverdueFindings { get; set; }
        public int? NavigationAuditNeverDone { get; set; }

        public int? PortStateControlRecent { get; set; }
        public int? PortStateControlDue { get; set; }
        public int? PortStateControlOverdue { get; set; }
        public int? PortStateControlOpenFindings { get; set; }
        public int? PortStateControlOverdueFindings { get; set; }
        public int? PortStateControlNeverDone { get; set; }

        public int? OilMajorVettingRecent { get; set; }
        public int? OilMajorVettingDue { get; set; }
        public int? OilMajorVettingOverdue { get; set; }
        public int? OilMajorVettingOpenFindings { get; set; }
        public int? OilMajorVettingOverdueFindings { get; set; }
        public int? OilMajorVettingNeverDone { get; set; }

        public int? CDIRecent { get; set; }
        public int? CDIDue { get; set; }
        public int? CDIOverdue { get; set; }
        public int? CDIOpenFindings { get; set; }
        public int? CDIOverdueFindings { get; set; }
        public int? CDIOverdueNeverDone { get; set; }

        /// <summary>
        /// Belongs by name to the CDI block above, though it is declared among the COC counts, and
        /// it is a separate property from CDIOverdueNeverDone.
        /// </summary>
        public int? CDINeverDone { get; set; }
        public int? COCRecent { get; set; }
        public int? COCDue { get; set; }
        public int? COCOverdue { get; set; }
        public int? COCOpenFindings { get; set; }
        public int? COCOverdueFindings { get; set; }
        public int? COCNeverDone { get; set; }
        /// <summary>
        /// The Total counts are stored like any other block. Nothing in this class sums the
        /// categories into them, so whatever fills the object decides whether they match the
        /// per-category figures.
        /// </summary>
        public int? TotalRecent { get; set; }
        public int? TotalDue { get; set; }
        public int? TotalOverdue { get; set; }
        public int? TotalOpenFindings { get; set; }
        public int? TotalOverdueFindings { get; set; }
        public int? TotalNeverDone { get; set; }

        public int? CargoAuditsRecent { get; set; }
        public int? CargoAuditsDue { get; set; }
        public int? CargoAuditsOverdue { get; set; }
        public int? CargoAuditsOpenFindings { get; set; }
        public int? CargoAuditsOverdueFindings { get; set; }
        public int? CargoAuditsNeverDone { get; set; }

        /// <summary>
        /// The cyber security block declares Recent last, and the Other block below declares Due
        /// last; declaration order has no effect on the stored values.
        /// </summary>
        public int? CyberSecurityAuditDue { get; set; }
        public int? CyberSecurityAuditOverdue { get; set; }
        public int? CyberSecurityAuditOpenFindings { get; set; }
        public int? CyberSecurityAuditOverdueFindings { get; set; }
        public int? CyberSecurityAuditNeverDone { get; set; }
        public int? CyberSecurityAuditRecent { get; set; }
        public int? OtherRecent { get; set; }

        public int? OtherOverdue { get; set; }
        public int? OtherOpenFindings { get; set; }
        public int? OtherOverdueFindings { get; set; }
        public int? OtherNeverDone { get; set; }
        public int? OtherDue { get; set; }

        /// <summary>
        /// Eleven labels cover eleven of the blocks, and the Total and Other blocks have no label
        /// property. Label names do not always match the count prefixes: EnvComplianceLabel pairs
        /// with EnvironmentalCompliance, NavigationLabel with NavigationAudit, and
        /// PortStateCallLabel with PortStateControl.
        /// </summary>
        public string InternalAuditsLabel { get; set; }
        public string ExternalAuditsLabel { get; set; }
        public string EnvComplianceLabel { get; set; }
        public string NavigationLabel { get; set; }
        public string FlagLabel { get; set; }
        public string PortStateCallLabel { get; set; }
        public string OilMajorvettingLabel { get; set; }
        public string CDIInspectionLabel { get; set; }
        public string CoCLabel { get; set; }
        public string CargoAuditLabel { get; set; }
        public string CyberSecurityLabel { get; set; }
    }
}

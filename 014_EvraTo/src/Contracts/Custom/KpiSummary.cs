/*
 * Holds thirteen measures, each as a nullable int value paired with a nullable KpiSummaryTrend.
 * The value and the trend are set independently, so either one may be null while the other is
 * present, and nothing in this class checks that they agree.
 */
namespace EvraTo.Contracts.Custom
{
    /// <summary>
    /// The kpi summary returned by GetKpiSummaryForVessel.
    /// </summary>
    public class KpiSummary
    {
        /// <summary>
        /// Each trend and its value share a name prefix, and the properties run roughly
        /// alphabetically, with the trend usually listed first.
        /// </summary>
        public EvraTo.Contracts.Enums.KpiSummaryTrend? CrewRetentionTrend { get; set; }
        /// <summary>
        /// The values are int?, so they hold whole numbers only, and null means no figure rather
        /// than zero.
        /// </summary>
        public int? CrewRetentionValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? FundingTrend { get; set; }
        public int? FundingValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? LtifTrend { get; set; }
        public int? LtifValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? OffHireTrend { get; set; }
        public int? OffHireValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? OmFindingsTrend { get; set; }
        public int? OmFindingsValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? OmRejectionsTrend { get; set; }
        public int? OmRejectionsValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? OpExTrend { get; set; }
        public int? OpExValue { get; set; }
        /// <summary>
        /// This value is named OvdInspectionValue while its trend is OvdInspectionsTrend, so code
        /// that matches pairs by name has to allow for the differing plural.
        /// </summary>
        public int? OvdInspectionValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? OvdInspectionsTrend { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? OvdReliefsTrend { get; set; }
        public int? OvdReliefsValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? PscDeficienciesTrend { get; set; }
        public int? PscDeficienciesValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? PscDetentionsTrend { get; set; }
        public int? PscDetentionsValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? SeriousIncidentsTrend { get; set; }
        public int? SeriousIncidentsValue { get; set; }
        public EvraTo.Contracts.Enums.KpiSummaryTrend? VettingTrend { get; set; }
        public int? VettingValue { get; set; }
    }
}

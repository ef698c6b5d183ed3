/*
 * Request for a budget report over a list of budget IDs, with management type and export type. A
 * CreatePresentationReportOptions object carries nullable flags, one for each report section.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Budget
{
    public class BudgetReportRequest
    {
        /// <summary>
        /// The collection expression [] starts this as an empty list, so it is not null by default.
        /// </summary>
        public List<string> BudgetIdList { get; set; } = [];
        public bool IsSubmitToGmBm { get; set; }
        public string? RequestId { get; set; }
        public string ManagementTypeId { get; set; } = default!;
        /// <summary>
        /// Starts null despite default!, so callers must set it.
        /// </summary>
        public CreatePresentationReportOptions ReportOption { get; set; } = default!;

        public ReportExportTypes ExportType { get; set; }
    }
    public class CreatePresentationReportOptions
    {
        public bool? IsBudgetSummary { get; set; }
        public bool? IsCrewBreakdown { get; set; }
        public bool? IsBudgetDetails { get; set; }
        public bool? IsComments { get; set; }
        public bool? IsInclusionAndConclusion { get; set; }
        public bool? IsBCF { get; set; }
        public bool? IsAldaVan { get; set; }
        public bool? IsMonthlyDistribution { get; set; }
    }
}

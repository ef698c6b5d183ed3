/*
 * Identifies a report definition by id and description, and gives its type as both a code and a
 * description.
 */
#nullable disable
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ReportDefinitionDetail
    {
        public string ReportDefinitionId { get; set; } = default!;
        public string ReportDefinitionDesc { get; set; } = default!;
        public string ReportDefinitionType { get; set; } = default!;
        public string ReportDefinitionTypeDesc { get; set; } = default!;
    }
}

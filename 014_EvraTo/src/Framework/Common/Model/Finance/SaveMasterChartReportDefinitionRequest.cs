/*
 * Has the same shape as the GL report definition save: a master chart definition plus the line ids
 * to delete.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveMasterChartReportDefinitionRequest
    {
        public ReportDefinitionMasterChartMain ReportDefinition { get; set; }

        public List<string> LinesToDelete { get; set; }
    }
}

/*
 * Pairs a GL report definition to save with the ids in LinesToDelete, so edits and removals travel
 * in one request.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveChartGLReportDefinitionRequest
    {
        public GeneralLedgerReportDefinitionHeaderMain GlReportDefinition { get; set; }

        public List<string> LinesToDelete { get; set; }
    }
}

/*
 * Saves a list of ReportExportTypeFiles entries for the report named by ReportId.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Reporting;

namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public  class SaveReportExportTypeFilesRequest
    {
        public string ReportId { get; set; }
        public List<ReportExportTypeFiles> ExportTypeFiles { get; set; }
    }
}

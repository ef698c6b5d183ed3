/*
 * Save payload for a report: its ReportDetails header plus the list of ReportParameterDetails that
 * belong to it.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Reporting;

namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class SaveReportDetailsRequest
    {
        public ReportDetails ReportHeaderDetails { get; set; }
        public List<ReportParameterDetails> ParameterDetails   { get; set; }
    }
}

/*
 * Describes one report as settable properties: its parameter list, export format, and its file,
 * group and identifier strings.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.DtoClasses
{
    public class ReportLight
    {
        /// <summary>
        /// Each entry is a ReportParameter; the list stays null until a caller sets it.
        /// </summary>
        public List<ReportLightTypes.ReportParameter> ReportParameters { get; set; }
        public ReportExportTypes ReportFormat { get; set; }
        public string FriendlyFileName { get; set; }
        public string Name { get; set; }
        public string Filename { get; set; }
        public string Description { get; set; }
        public string ReportGroupId { get; set; }
        public string RptId { get; set; }
        public string Spname { get; set; }
    }
}

/*
 * Request to produce a report for a list of budget ids, choosing a presentation option and an
 * export type. It also carries a request id, a management type and a GmBm submit flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetReportRequest
    {
        [DataMember]
        public List<string> BudgetIdList { get; set; }
        [DataMember]
        public bool IsSubmitToGmBm { get; set; }
        [DataMember]
        public string RequestId { get; set; }
        [DataMember]
        public string ManagementTypeId { get; set; }
        [DataMember]
        public CreatePresentationReportOptions ReportOption { get; set; }
        [DataMember]
        public ReportExportTypes ExportType { get; set; }
    }
}

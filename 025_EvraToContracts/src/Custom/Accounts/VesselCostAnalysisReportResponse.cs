/*
 * Wraps a vessel cost analysis report: header fields for vessel, period, company, currency and
 * report id, with the report lines as a list of VesselCostAnalysisItemResponse.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselCostAnalysisReportResponse
    {
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public DateTime FromDateTime { get; set; }
        [DataMember]
        public DateTime ToDateTime { get; set; }
        /// <summary>
        /// NumberOfDays is stored on its own and is not computed from FromDateTime and ToDateTime.
        /// </summary>
        [DataMember]
        public int NumberOfDays { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string ReportId { get; set; }
        /// <summary>
        /// Items starts as null, so a list has to be assigned before any lines are added.
        /// </summary>
        [DataMember]
        public List<VesselCostAnalysisItemResponse> Items { get; set; }
    }
}

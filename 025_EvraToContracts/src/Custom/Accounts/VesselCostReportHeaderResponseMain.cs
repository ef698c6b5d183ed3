/*
 * Describes one report definition header for vessel cost reports. It combines the Rdh and Rdm
 * fields, a ChartType taken from ReportDefinitionType, update details, and counts of mapped fleets
 * and vessels.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselCostReportHeaderResponseMain
    {
        [DataMember]
        public string RdhId { get; set; }

        [DataMember]
        public string RdmId { get; set; }

        [DataMember]
        public string RdhDescription { get; set; }

        [DataMember]
        public string RdhReportType { get; set; }

        [DataMember]
        public string RdhReportTitle { get; set; }

        /// <summary>
        /// ChartType is a non-nullable enum, so when it is not set it holds the enum's zero value.
        /// </summary>
        [DataMember]
        public ReportDefinitionType ChartType { get; set; }

        [DataMember]
        public string RdmDescription { get; set; }

        [DataMember]
        public string RdhChartId { get; set; }

        /// <summary>
        /// UpdatedOn is non-nullable and becomes DateTime.MinValue when left out.
        /// </summary>
        [DataMember]
        public DateTime UpdatedOn { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }

        [DataMember]
        public string RdmReportType { get; set; }

        /// <summary>
        /// RdfMappedFleets and RdfMappedVessels are plain int counts that default to 0.
        /// </summary>
        [DataMember]
        public int RdfMappedFleets { get; set; }

        [DataMember]
        public int RdfMappedVessels { get; set; }
    }
}

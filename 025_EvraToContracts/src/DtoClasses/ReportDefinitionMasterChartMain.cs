/*
 * Describes a master chart header: a required RdmId, chart id, description, report title, a
 * two-character report type and its FNREPDEFMCHARTDET detail rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.ReportDefinitionMasterChartMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class ReportDefinitionMasterChartMain
    {
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string RdmId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 2)]
        public string RmhChartId { get; set; }

        [StringLength(60)]
        [DataMember(Order = 3)]
        public string RmhDesc { get; set; }

        /// <summary>
        /// RmhId carries the Key attribute, not the required RdmId.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 4)]
        public string RmhId { get; set; }

        [StringLength(35)]
        [DataMember(Order = 5)]
        public string RmhReportTitle { get; set; }

        [StringLength(2)]
        [DataMember(Order = 6)]
        public string RmhRepType { get; set; }

        /// <summary>
        /// The detail rows come last on the wire (Order 7). The list stays null unless a caller or
        /// the deserializer sets it.
        /// </summary>
        [DataMember(Order = 7)]
        public List<FNREPDEFMCHARTDET> FNREPDEFMCHARTDETs { get; set; }
    }
}

/*
 * Describes a report definition header with its title, description, two-character type, the
 * required RdmId and an optional ChartHeaderId, and holds its detail rows in a list. The RdhId key
 * is serialized third, and the detail list is serialized last.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class GeneralLedgerReportDefinitionHeaderMain
    {
        [DataMember(Order = 1)]
        [StringLength(12)]
        public string ChartHeaderId { get; set; }

        [DataMember(Order = 7)]
        public List<GeneralLedgerReportDefinitionHeaderMainTypes.GeneralLedgerReportDefinitionDetail> GeneralLedgerReportDefinitionDetails { get; set; }

        [DataMember(Order = 3)]
        [StringLength(12)]
        [Key]
        public string RdhId { get; set; }

        [DataMember(Order = 6)]
        [StringLength(12)]
        [Required]
        public string RdmId { get; set; }

        [DataMember(Order = 2)]
        [StringLength(60)]
        public string ReportDescription { get; set; }

        [DataMember(Order = 4)]
        [StringLength(35)]
        public string ReportTitle { get; set; }

        [DataMember(Order = 5)]
        [StringLength(2)]
        public string ReportType { get; set; }
    }
}

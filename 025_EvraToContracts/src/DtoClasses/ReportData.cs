/*
 * Describes a report definition: name, description, file name, display profile, flags, report
 * group, audit fields and its parameter list. The key RptId has Order 9, so most fields come
 * before it on the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.ReportDataTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class ReportData
    {
        [StringLength(12)]
        [Key]
        [DataMember(Order = 9)]
        public string RptId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 6)]
        public string Name { get; set; }

        [StringLength(255)]
        [DataMember(Order = 1)]
        public string Description { get; set; }

        [StringLength(255)]
        [Required]
        [DataMember(Order = 3)]
        public string FileName { get; set; }

        /// <summary>
        /// The element type is ReportDataTypes.ReportParameter from the nested namespace, not the
        /// ReportParameter class declared directly in EvraTo.Contracts.DtoClasses.
        /// </summary>
        [DataMember(Order = 8)]
        public List<ReportDataTypes.ReportParameter> ReportParameters { get; set; }

        /// <summary>
        /// DisplayProfile is a plain int. An int is never null, so Required can't reject 0.
        /// </summary>
        [DataMember(Order = 2)]
        [Required]
        public int DisplayProfile { get; set; }

        [DataMember(Order = 4)]
        [Required]
        public bool IsContextual { get; set; }

        [DataMember(Order = 5)]
        [Required]
        public bool IsDeleted { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 7)]
        public string ReportGroupId { get; set; }
        /// <summary>
        /// UpdatedBy allows 20 characters here, compared with 23 in ReportParameter and 50 in
        /// PayrollPayscaleTemplateMain.
        /// </summary>
        [StringLength(20)]
        [Required]
        [DataMember(Order = 10)]
        public string UpdatedBy { get; set; }
        [Required]
        [DataMember(Order = 11)]
        public DateTime UpdatedOn { get; set; }
    }
}

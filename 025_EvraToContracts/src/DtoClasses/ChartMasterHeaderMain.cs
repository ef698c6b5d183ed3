/*
 * Describes the header of a master chart, keyed by CmhId, the same field that detail rows carry to
 * point at it. Company type and chart type are one-character codes. IsDeleted is nullable, so null
 * stays distinct from false.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using DataServices.Shared.Enumerations;

    [DataContract]
    [Serializable]
    public class ChartMasterHeaderMain
    {
        [DataMember(Order = 3)]
        [StringLength(1)]
        public string AccountingCompanyType { get; set; }
        [DataMember(Order = 2)]
        [StringLength(30)]
        public string ChartDescription { get; set; }
        [DataMember(Order = 5)]
        [StringLength(1)]
        public string ChartType { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 1)]
        public string CmhId { get; set; }
        [DataMember(Order = 4)]
        public bool? IsDeleted { get; set; }
    }
}

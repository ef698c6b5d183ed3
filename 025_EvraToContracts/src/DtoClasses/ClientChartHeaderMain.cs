/*
 * Describes the header of a client chart, keyed by ClhId, which client chart detail rows repeat to
 * point at it. IsDeleted is a plain bool, so Required always passes and a missing element reads as
 * false.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using DataServices.Shared.Enumerations;

    [DataContract]
    [Serializable]
    public class ClientChartHeaderMain
    {
        [DataMember(Order = 1)]
        [StringLength(1)]
        public string AccountingCompanyType { get; set; }
        [DataMember(Order = 2)]
        [StringLength(30)]
        public string ChartDescription { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 3)]
        public string ClhId { get; set; }
        [DataMember(Order = 4)][Required]
        public bool IsDeleted { get; set; }
    }
}

/*
 * Describes one account of a client chart, keyed by CldId and tied to its header by ClhId, with
 * level, sequence, parent account number and a one-character posting code. Order values run
 * opposite to declaration in places, so AccountDescription is serialized first and CldId last.
 * CldClientAccNo and ClhId are the only Required fields.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using DataServices.Shared.Enumerations;

    [DataContract]
    [Serializable]
    public class ClientChartDetailMain
    {
        [DataMember(Order = 1)]
        [StringLength(30)]
        public string AccountDescription { get; set; }
        [DataMember(Order = 2)]
        public int? ChartLevel { get; set; }
        [DataMember(Order = 7)]
        [StringLength(12)][Required]
        public string CldClientAccNo { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 8)]
        public string CldId { get; set; }
        [DataMember(Order = 6)]
        [StringLength(12)][Required]
        public string ClhId { get; set; }
        [DataMember(Order = 5)]
        [StringLength(12)]
        public string ParentAccountNumber { get; set; }
        [DataMember(Order = 4)]
        [StringLength(1)]
        public string Posting { get; set; }
        [DataMember(Order = 3)]
        public int? SequenceNumber { get; set; }
    }
}

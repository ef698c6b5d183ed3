/*
 * Describes one account line of a master chart, keyed by CmdId and tied to its header by CmhId. A
 * parent account and level place the line within the chart's hierarchy. Inactive is a byte rather
 * than a bool, and Posting holds one character.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using DataServices.Shared.Enumerations;

    [DataContract]
    [Serializable]
    public class ChartMasterDetailMain
    {
        [DataMember(Order = 2)]
        [StringLength(12)][Required]
        public string AccId { get; set; }
        [DataMember(Order = 3)]
        [StringLength(30)]
        public string AccountDescription { get; set; }
        [DataMember(Order = 8)]
        [Key][StringLength(12)]
        public string CmdId { get; set; }
        [DataMember(Order = 1)]
        [StringLength(12)][Required]
        public string CmhId { get; set; }
        [DataMember(Order = 5)][Required]
        public byte Inactive { get; set; }
        [DataMember(Order = 7)]
        public int? Level { get; set; }
        [DataMember(Order = 6)]
        [StringLength(12)]
        public string ParentAccId { get; set; }
        [DataMember(Order = 4)]
        [StringLength(1)]
        public string Posting { get; set; }
    }
}

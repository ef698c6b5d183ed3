/*
 * Describes one validity period of a catalogue, keyed by CduId, with currency, start and expiry
 * dates and a status code. CatalogueStatus has no DataMember, so data-contract serialization does
 * not carry it and it arrives null on the receiving side.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    [Serializable]
    [DataContract]
    public class CatalogueDurationDetail
    {
        [DataMember(Order = 2)]
        [StringLength(12)][Required]
        public string CatId { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 1)]
        public string CduId { get; set; }
        [DataMember(Order = 3)]
        [StringLength(3)][Required]
        public string CurId { get; set; }
        [DataMember(Order = 4)]
        public DateTime? ExpiryDate { get; set; }
        [DataMember(Order = 5)][Required]
        public bool IsDeleted { get; set; }
        [DataMember(Order = 6)]
        public DateTime? StartDate { get; set; }
        [DataMember(Order = 7)]
        [StringLength(12)][Required]
        public string Status { get; set; }
        public string CatalogueStatus { get; set; }
    }
}

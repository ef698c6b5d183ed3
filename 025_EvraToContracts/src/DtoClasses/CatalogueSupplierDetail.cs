/*
 * Links a catalogue to a supplier company, keyed by CsId, with the company's name, its country and
 * an optional average assessment rating from the SupplierRating enumeration, where null means no
 * rating. CatId, CmpId and CompanyCntId are required strings of at most 12, 12 and 4 characters.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    [Serializable]
    [DataContract]
    public class CatalogueSupplierDetail
    {
        [DataMember(Order = 1)]
        [StringLength(12)][Required]
        public string CatId { get; set; }
        [DataMember(Order = 2)]
        [StringLength(12)][Required]
        public string CmpId { get; set; }
        [DataMember(Order = 4)]
        [StringLength(100)]
        public string CompanyCmpName { get; set; }
        [DataMember(Order = 6)]
        [StringLength(4)][Required]
        public string CompanyCntId { get; set; }
        [Key]
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string CsId { get; set; }
        [DataMember(Order = 5)]
        public SupplierRating? SupplierAssessmentAvRating { get; set; }
    }
}

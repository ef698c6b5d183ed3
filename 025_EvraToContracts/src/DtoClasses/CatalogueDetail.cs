/*
 * Describes one catalogue duration row together with catalogue name, flags and status texts, as a
 * data contract. RowNumber has no DataMember, so data-contract serialization leaves it out and a
 * receiver sees 0.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable]
    [DataContract]
    public class CatalogueDetail
    {
        [DataMember(Order = 6)]
        [StringLength(12)][Required]
        public string CatId { get; set; }
        /// <summary>
        /// CatName and StatusId both use Order 9. Ties are written in name order, so CatName
        /// precedes StatusId.
        /// </summary>
        [DataMember(Order = 9)]
        [StringLength(100)][Required]
        public string CatName { get; set; }
        [DataMember(Order = 13)]
        public bool? CatReplicateToAllVessel { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 1)]
        public string CduId { get; set; }
        [StringLength(3)]
        [DataMember(Order = 2)][Required]
        public string CurId { get; set; }
        [DataMember(Order = 3)]
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// Required cannot reject a bool, because false is a value too, so these flags pass
        /// validation whatever they hold.
        /// </summary>
        [DataMember(Order = 7)][Required]
        public bool IsActive { get; set; }
        [DataMember(Order = 8)][Required]
        public bool IsContract { get; set; }
        [DataMember(Order = 12)][Required]
        public bool IsDeleted { get; set; }
        [DataMember(Order = 5)]
        public DateTime? StartDate { get; set; }
        [DataMember(Order = 11)]
        [StringLength(255)]
        public string StatusDescription { get; set; }
        [DataMember(Order = 9)]
        [StringLength(12)][Required]
        public string StatusId { get; set; }
        [DataMember(Order = 10)]
        [StringLength(255)]
        public string StatusShortName { get; set; }
        public int RowNumber { get; set; }
    }
}

/*
 * Carries the header of a catalogue: identity, name, type, maker, model, serial, validity dates,
 * link and flags, plus nested Ppmmaker and PTOMCategory objects. Ordered members appear in
 * serialized form by their Order numbers. Currency and PortName have no Order, so they are written
 * before all of them, in name order. StringLength and Required give the limits a validator checks.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable]
    [DataContract]
    public class CatalogueHeaderDetail
    {
        [DataMember(Order = 15)]
        [StringLength(500)]
        public string CatCatalogueUrl { get; set; }
        [DataMember(Order = 16)]
        [StringLength(60)]
        public string CatEquipmentName { get; set; }
        [DataMember(Order = 13)]
        public DateTime? CatFromDate { get; set; }
        [DataMember(Order = 17)]
        public bool? CatGoToMarketPlace { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 1)]
        public string CatId { get; set; }
        /// <summary>
        /// These flags are plain bool, so an element left out of incoming data deserializes as
        /// false.
        /// </summary>
        [DataMember(Order = 2)][Required]
        public bool CatIsActive { get; set; }
        [DataMember(Order = 3)][Required]
        public bool CatIsContract { get; set; }
        [DataMember(Order = 4)]
        [StringLength(12)]
        public string CatMakerId { get; set; }
        [DataMember(Order = 5)]
        [StringLength(30)]
        public string CatModel { get; set; }
        [DataMember(Order = 6)]
        [StringLength(100)][Required]
        public string CatName { get; set; }
        [DataMember(Order = 7)]
        [StringLength(12)]
        public string CatPtomcategoryId { get; set; }
        [DataMember(Order = 9)][Required]
        public bool CatReplicateToAllVessel { get; set; }
        [DataMember(Order = 10)]
        [StringLength(30)]
        public string CatSerial { get; set; }
        [DataMember(Order = 14)]
        public DateTime? CatToDate { get; set; }
        [DataMember(Order = 11)]
        [StringLength(12)][Required]
        public string CatType { get; set; }
        /// <summary>
        /// The nested Ppmmaker (Order 12) and PTOMCategory (Order 8) objects sit beside the flat
        /// CatMakerId and CatPtomcategoryId, and nothing in the class keeps each pair in step.
        /// </summary>
        [DataMember(Order = 12)]
        public CatalogueHeaderDetailTypes.Ppmmaker Ppmmaker { get; set; }
        [DataMember(Order = 8)]
        public CatalogueHeaderDetailTypes.PTOMCategory PTOMCategory { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string PortName { get; set; }
    }
}

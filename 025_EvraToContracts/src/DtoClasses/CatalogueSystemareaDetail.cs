/*
 * Maps a catalogue to one vessel component system area, keyed by CsaId, with the component's name
 * and deleted flag. CatId, PgrId and the component name are Required, so null, empty or blank text
 * fails validation.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    [Serializable]
    [DataContract]
    public class CatalogueSystemareaDetail
    {
        [DataMember(Order = 1)]
        [StringLength(12)][Required]
        public string CatId { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 2)]
        public string CsaId { get; set; }
        [DataMember(Order = 3)]
        [StringLength(12)][Required]
        public string PgrId { get; set; }
        [DataMember(Order = 5)][Required]
        public bool VesselComponentPvcDeleted { get; set; }
        [DataMember(Order = 4)]
        [StringLength(80)][Required]
        public string VesselComponentPvcName { get; set; }
    }
}

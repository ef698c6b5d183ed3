/*
 * Holds the four 12-character ids of a vessel component: its own key, category, type and the
 * required group id. Their Order values run 1 to 4 from top to bottom, so the wire order matches
 * the declaration order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class PTOMPPMVesselComponentMain
    {
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string TcmId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 2)]
        public string CategoryId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 3)]
        public string TypeId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 4)]
        public string PgrId { get; set; }

    }
}

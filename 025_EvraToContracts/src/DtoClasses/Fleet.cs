/*
 * Describes one fleet as a data contract keyed by FltId, with two child lists, FleetVessels and
 * UserFleets, serialized at Orders 7 and 10 among the scalar fields. Nothing here creates the
 * lists, so they stay null unless a caller or the incoming data fills them. Readers should check
 * for null before iterating.
 */
using EvraTo.Contracts.DtoClasses.FleetTypes;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class Fleet
    {
        [StringLength(6)]
        [DataMemberAttribute(Order = 1)]
        public string DepId { get; set; }

        [DataMemberAttribute(Order = 7)]
        public List<FleetVessel> FleetVessels { get; set; }

        /// <summary>
        /// A bool is never null, so [Required] passes for false as well as for true.
        /// </summary>
        [Required]
        [DataMemberAttribute(Order = 2)]
        public bool FltActive { get; set; }

        [StringLength(60)]
        [Required]
        [DataMemberAttribute(Order = 3)]
        public string FltDesc { get; set; }

        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 4)]
        public string FltId { get; set; }

        [StringLength(1)]
        [DataMemberAttribute(Order = 5)]
        public string FltType { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 6)]
        public string SitId { get; set; }

        [DataMemberAttribute(Order = 10)]
        public List<UserFleets> UserFleets { get; set; }

        [StringLength(20)]
        [DataMemberAttribute(Order = 8)]
        public string UserId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMemberAttribute(Order = 9)]
        public string UserName { get; set; }
    }
}

/*
 * Holds one vessel's answer to a setup item, keyed by EvsId rather than by EngineLogBookSetupId.
 * ParentEngineLogBookVesselSetupId is optional and names another setup row. IsDeleted is a
 * non-nullable bool that reads as false unless set, and SequenceNumber is a plain int with no
 * range limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class EngineLogBookVesselSetup
    {
        [DataMember(Order = 8)]
        public int? CylinderCounter { get; set; }

        [DataMember(Order = 1)]
        [Required]
        [StringLength(12)]
        public string EngineLogBookSetupId { get; set; }

        [DataMember(Order = 2)]
        [Key]
        [StringLength(12)]
        public string EvsId { get; set; }

        [DataMember(Order = 3)]
        [Required]
        public bool IsDeleted { get; set; }

        [DataMember(Order = 7)]
        [StringLength(12)]
        public string ParentEngineLogBookVesselSetupId { get; set; }

        [DataMember(Order = 4)]
        [Required]
        public int SequenceNumber { get; set; }

        [DataMember(Order = 5)]
        [Required]
        [StringLength(50)]
        public string SetupAnswer { get; set; }

        [DataMember(Order = 6)]
        [Required]
        [StringLength(12)]
        public string VesselId { get; set; }
    }
}

/*
 * Links one parameter reading to a log book: its own id, the log book id, an optional remark id,
 * the vessel parameter measured and the measured value. ParameterValue has Order 5, so it is
 * serialized last although declared third. VesselParameterId shares its name and twelve-character
 * limit with the key of EngineLogBookVesselParameterLight.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class EngineLogBookDetailMain
    {
        [DataMember(Order = 1)]
        [Key]
        [StringLength(12)]
        public string LogBookDetailId { get; set; }

        [DataMember(Order = 2)]
        [StringLength(12)]
        public string LogBookId { get; set; }

        [DataMember(Order = 5)]
        public decimal? ParameterValue { get; set; }

        [DataMember(Order = 3)]
        [StringLength(12)]
        public string RemarksId { get; set; }

        [DataMember(Order = 4)]
        [StringLength(12)]
        public string VesselParameterId { get; set; }
    }
}

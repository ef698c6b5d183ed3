/*
 * Pairs a FltId with a FlvId in a two-member data contract; both are required, so a null, empty or
 * whitespace value in either fails validation, as does one over 12 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.VesselTypes
{
    [Serializable]
    [DataContract]
    public class FleetVessel
    {
        
        [StringLength(12)]
        [Required]
        [DataMember(Name = "FltId", Order = 1)]
        public string FltId { get; set; }
        
        
        [StringLength(12)]
        [Required]
        [DataMember(Name = "FlvId", Order = 2)]
        public string FlvId { get; set; }


        #region Construction

        public FleetVessel()
        {}

        #endregion
    }
}

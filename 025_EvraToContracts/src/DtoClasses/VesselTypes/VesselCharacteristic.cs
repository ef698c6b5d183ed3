/*
 * Pairs a VcsId with a VesId in a two-member data contract; both are required, so a null, empty or
 * whitespace value in either fails validation, as does one over 12 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.VesselTypes
{
    [Serializable]
    [DataContract]
    public class VesselCharacteristic
    {
        
        [StringLength(12)]
        [Required]
        [DataMember(Name = "VcsId", Order = 1)]
        public string VcsId { get; set; }
        
        
        [StringLength(12)]
        [Required]
        [DataMember(Name = "VesId", Order = 2)]
        public string VesId { get; set; }


        #region Construction

        public VesselCharacteristic()
        {}

        #endregion
    }
}

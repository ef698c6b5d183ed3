/*
 * Carries only a vessel name, required and at most 60 characters, so null, empty or whitespace
 * fails validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.WarehouseOrderTypes
{
    [Serializable]
    [DataContract]
    public class Vessel
    {
        
        [Required]
        [StringLength(60)]
        [DataMember(Name = "VesName", Order = 1)]
        public string VesName { get; set; }


        #region Construction

        public Vessel()
        {}

        #endregion
    }
}

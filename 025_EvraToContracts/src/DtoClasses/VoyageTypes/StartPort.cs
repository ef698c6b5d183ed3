/*
 * Holds a start port's name, up to 60 characters, and country id, up to 4; unlike EndPort, the
 * name has Order 1 and the country id Order 2, and neither is required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.VoyageTypes
{
    [Serializable]
    [DataContract]
    public class StartPort
    {
        
        [StringLength(4)]
        [DataMember(Name = "StartPortCountryId", Order = 2)]
        public string StartPortCountryId { get; set; }
        
        
        [StringLength(60)]
        [DataMember(Name = "StartPortName", Order = 1)]
        public string StartPortName { get; set; }


        #region Construction

        public StartPort()
        {}

        #endregion
    }
}

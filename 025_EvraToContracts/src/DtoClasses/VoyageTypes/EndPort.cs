/*
 * Holds an end port's country id, up to 4 characters, and name, up to 60; neither member is
 * required, so an instance with both left null passes validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.VoyageTypes
{
    [Serializable]
    [DataContract]
    public class EndPort
    {
        
        [StringLength(4)]
        [DataMember(Name = "EndPortCountryId", Order = 1)]
        public string EndPortCountryId { get; set; }
        
        
        [StringLength(60)]
        [DataMember(Name = "EndPortName", Order = 2)]
        public string EndPortName { get; set; }


        #region Construction

        public EndPort()
        {}

        #endregion
    }
}

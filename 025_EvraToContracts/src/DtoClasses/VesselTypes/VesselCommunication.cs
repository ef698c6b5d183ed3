/*
 * Stores one communication entry for a vessel: CommunicationId, VesselId and CommunicationTypeId
 * are required, while CommunicationNumber is optional and allows up to 255 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace EvraTo.Contracts.DtoClasses.VesselTypes
{
    [Serializable]
    [DataContract]
    public class VesselCommunication
    {
        
        [StringLength(12)]
        [Required]
        [DataMember(Name = "CommunicationId", Order = 1)]
        public string CommunicationId { get; set; }
        
        
        [StringLength(255)]
        [DataMember(Name = "CommunicationNumber", Order = 4)]
        public string CommunicationNumber { get; set; }
        
        
        /// <summary>
        /// CommunicationTypeId has a tighter 6-character cap and Order 3, so it is written before
        /// CommunicationNumber at Order 4.
        /// </summary>
        [StringLength(6)]
        [Required]
        [DataMember(Name = "CommunicationTypeId", Order = 3)]
        public string CommunicationTypeId { get; set; }
        
        
        [StringLength(12)]
        [Required]
        [DataMember(Name = "VesselId", Order = 2)]
        public string VesselId { get; set; }


        #region Construction

        public VesselCommunication()
        {}

        #endregion
    }
}

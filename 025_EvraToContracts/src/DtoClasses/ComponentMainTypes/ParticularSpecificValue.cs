/*
 * Data contract of three required strings and an optional PtrId. Serialization follows the Order
 * values: PpsId, PpvId, ParameterValue, then PtrId.
 */
namespace EvraTo.Contracts.DtoClasses.ComponentMainTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class ParticularSpecificValue
    {
        #region Class Properties

        /// <summary>
        /// Declared first but given Order 3, so it is written after both identifiers. It allows up
        /// to 255 characters.
        /// </summary>
        [StringLength(255)]
        [Required]
        [DataMember(Order=3)] 
        public string ParameterValue { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order=1)] 
        public string PpsId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order=2)] 
        public string PpvId { get; set; }

        [StringLength(12)]
        [DataMember(Order=4)] 
        public string PtrId { get; set; }
        #endregion
    }
}

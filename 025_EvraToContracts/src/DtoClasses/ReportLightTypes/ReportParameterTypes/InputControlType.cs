/*
 * Data contract pairing an optional IctDescription of up to 50 characters with a required IctId of
 * up to 12.
 */
namespace EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameterTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class InputControlType
    {
        #region Class Properties

        [StringLength(50)]
        [DataMember(Order=1)] 
        public string IctDescription { get; set; }

        /// <summary>
        /// Null, empty or whitespace-only values fail Required.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order=2)] 
        public string IctId { get; set; }
        #endregion
    }
}

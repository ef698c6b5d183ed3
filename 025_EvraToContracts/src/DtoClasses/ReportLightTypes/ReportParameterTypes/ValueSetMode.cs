/*
 * Data contract pairing an optional Description of up to 50 characters with a required PvmId of up
 * to 12, written in that order.
 */
namespace EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameterTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class ValueSetMode
    {
        #region Class Properties

        [StringLength(50)]
        [DataMember(Order=1)] 
        public string Description { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order=2)] 
        public string PvmId { get; set; }
        #endregion
    }
}

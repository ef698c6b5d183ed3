/*
 * Data contract of an optional Description plus a required NcvId and VariableName, serialized in
 * that order.
 */
namespace EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameterTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class NavigationContextVariable
    {
        #region Class Properties

        [StringLength(60)]
        [DataMember(Order=1)] 
        public string Description { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order=2)] 
        public string NcvId { get; set; }

        /// <summary>
        /// Allows up to 250 characters and must not be null, empty or whitespace-only.
        /// </summary>
        [StringLength(250)]
        [Required]
        [DataMember(Order=3)] 
        public string VariableName { get; set; }
        #endregion
    }
}

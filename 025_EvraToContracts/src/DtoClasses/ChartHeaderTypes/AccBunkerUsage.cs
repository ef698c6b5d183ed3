/*
 * Data contract holding AccDesc and AccId. Only AccId is required, and both carry length limits
 * for DataAnnotations validation.
 */
namespace EvraTo.Contracts.DtoClasses.ChartHeaderTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class AccBunkerUsage
    {
        #region Class Properties

        [StringLength(30)]
        [DataMember(Order=1)] 
        public string AccDesc { get; set; }

        /// <summary>
        /// A null, empty or whitespace-only value fails Required, and text longer than 12
        /// characters fails StringLength.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order=2)] 
        public string AccId { get; set; }
        #endregion
    }
}

/*
 * Data contract with two strings, AccDesc and AccId, written by DataContractSerializer in that
 * Order.
 */
namespace EvraTo.Contracts.DtoClasses.ChartHeaderTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class AccAccruedCharges
    {
        #region Class Properties

        [StringLength(30)]
        [DataMember(Order=1)] 
        public string AccDesc { get; set; }

        /// <summary>
        /// Required rejects null, empty or whitespace-only text, and StringLength caps the value at
        /// 12 characters.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order=2)] 
        public string AccId { get; set; }
        #endregion
    }
}

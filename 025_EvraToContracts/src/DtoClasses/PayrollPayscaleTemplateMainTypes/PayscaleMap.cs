namespace EvraTo.Contracts.DtoClasses.PayrollPayscaleTemplateMainTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    #endregion
    
    /// <summary>
    ///Map Payscale items with Rank
    /// </summary>
    [Serializable]
    [DataContract]
    public class PayscaleMap
    {
                
        /// <summary>
        /// Is Required For Letter 
        /// </summary>
        [Required]
        public bool IsRequiredForLetter { get; set; }

        /// <summary>
        /// Payscale Map Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string PayscaleMapId { get; set; }

        /// <summary>
        /// Payscale Item Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 2)]
        public string PayscaleItemId { get; set; }

        /// <summary>
        /// Payscale Map Sequence 
        /// </summary>
        [Required]
        [DataMember(Order = 3)]
        public long PayscaleMapSequence { get; set; }

        /// <summary>
        /// Is Cancelled 
        /// </summary>
        [Required]
        [DataMember(Order = 4)]
        public bool IsCancelled { get; set; }

        /// <summary>
        /// Payscale Item Description 
        /// </summary>
        [StringLength(255)]
        [Required]
        [DataMember(Order = 5)]
        public string PayscaleItemDescription { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public PayscaleMap()
		{
			
		}
    }
}

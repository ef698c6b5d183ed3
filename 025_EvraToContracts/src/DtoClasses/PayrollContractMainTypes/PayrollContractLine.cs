namespace EvraTo.Contracts.DtoClasses.PayrollContractMainTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    #endregion
    
    /// <summary>
    ///Contract line DTO
    /// </summary>
    [Serializable]
    [DataContract]
    public class PayrollContractLine
    {
                
        /// <summary>
        /// ContractLine Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string ContractLineId { get; set; }

        /// <summary>
        /// Value 
        /// </summary>
        [StringLength(255)]
        [DataMember(Order = 2)]
        public string Value { get; set; }

        /// <summary>
        /// Contract Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 3)]
        public string ContractId { get; set; }

        /// <summary>
        /// Contract Item Name Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 4)]
        public string ContractItemNameId { get; set; }

        /// <summary>
        /// Is Cancelled 
        /// </summary>
        [Required]
        [DataMember(Order = 5)]
        public bool IsCancelled { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public PayrollContractLine()
		{
			
		}
    }
}

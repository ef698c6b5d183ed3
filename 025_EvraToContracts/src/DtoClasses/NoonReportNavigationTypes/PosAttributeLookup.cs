/*
 * Holds a single security level string for a position attribute lookup.
 */
namespace EvraTo.Contracts.DtoClasses.NoonReportNavigationTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    #endregion
    
    /// <summary>
    /// When validated, SecurityLevel must be non-null, not empty or whitespace-only, and at most
    /// 250 characters. It is the only serialized member.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PosAttributeLookup
    {
                
        /// <summary>
        /// PosAttribute.SecurityLevel 
        /// </summary>
        [StringLength(250)]
        [Required]
        [DataMember(Order = 1)]
        public string SecurityLevel { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public PosAttributeLookup()
		{
			
		}
    }
}

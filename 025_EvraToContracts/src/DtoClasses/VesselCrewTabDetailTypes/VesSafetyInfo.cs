/*
 * Holds a vessel's LSA capacity under a required identifier, serialized as VciId then LsaCapacity.
 */
namespace EvraTo.Contracts.DtoClasses.VesselCrewTabDetailTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    #endregion
    
    /// <summary>
    /// LsaCapacity is a plain int with no Required, so a missing value arrives as 0, the same as a
    /// real zero. VciId must be non-blank and at most 12 characters when validated.
    /// </summary>
    [Serializable]
    [DataContract]
    public class VesSafetyInfo
    {
                
        /// <summary>
        /// Vessel Crew Identifier 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string VciId { get; set; }

        /// <summary>
        /// Lsa Capacity 
        /// </summary>
        [DataMember(Order = 2)]
        public int LsaCapacity { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public VesSafetyInfo()
		{
			
		}
    }
}

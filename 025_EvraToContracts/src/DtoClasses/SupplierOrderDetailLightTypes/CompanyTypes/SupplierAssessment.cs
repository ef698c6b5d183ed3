/*
 * Pairs an assessment identifier with an optional average supplier rating.
 */
namespace EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes.CompanyTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    using EvraTo.DataServices.Shared.Enumerations.Common;
#endregion
    
    /// <summary>
    /// When validated, AsmId must be present, not blank, and at most 12 characters. AvRating is a
    /// nullable SupplierRating, so null means no rating rather than the enum's zero value, and it
    /// serializes after AsmId.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SupplierAssessment
    {
                
        /// <summary>
        /// AsmId 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string AsmId { get; set; }

        /// <summary>
        /// SupplierRating 
        /// </summary>
         [DataMember(Order = 2)]
        public Nullable<SupplierRating> AvRating { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public SupplierAssessment()
		{
			
		}
    }
}

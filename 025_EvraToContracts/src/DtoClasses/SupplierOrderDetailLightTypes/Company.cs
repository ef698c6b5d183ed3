/*
 * Wraps a company's supplier assessment as a data contract with one member.
 */
namespace EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
using EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes.CompanyTypes;
#endregion
    
    [Serializable]
    [DataContract]
    public class Company
    {
                
        /// <summary>
        /// Serialized at order 1 and left null by the constructor. There is no Required, so a
        /// company without an assessment still validates.
        /// </summary>
        [DataMember(Order = 1)]               
        public SupplierAssessment SupplierAssessment { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public Company()
		{
			
		}
    }
}

/*
 * Carries a single company currency code as a data contract.
 */
namespace EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    #endregion
    
    /// <summary>
    /// CoyCurr is optional. A null value passes validation, while a non-null value must be at most
    /// 3 characters to pass StringLength.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Acccompany
    {
                
        /// <summary>
        /// COY_CURR Id 
        /// </summary>
        [StringLength(3)]
        [DataMember(Order = 1)]
        public string CoyCurr { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public Acccompany()
		{
			
		}
    }
}

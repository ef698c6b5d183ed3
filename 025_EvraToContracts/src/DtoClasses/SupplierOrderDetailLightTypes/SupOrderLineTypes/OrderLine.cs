/*
 * Holds a reference to a vessel inventory record for a supplier order line.
 */
namespace EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes.SupOrderLineTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
using EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes.SupOrderLineTypes.OrderLineTypes;
#endregion
    
    [Serializable]
    [DataContract]
    public class OrderLine
    {
                
        /// <summary>
        /// Carries no DataMember, so under DataContractSerializer an OrderLine serializes with no
        /// content. The constructor leaves it null.
        /// </summary>
        public OrderLineTypes.VesInventory VesInventory { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public OrderLine()
		{
			
		}
    }
}

/*
 * Carries a purchase order's date, priority, stage and status as a data contract, serialized in
 * Order 1 to 4.
 */
namespace EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    #endregion
    
    /// <summary>
    /// OrdOrderStatus is typed as PurchaseOrderPriority, so it holds a priority value. It and
    /// OrdStage are nullable. OrdStatus is a plain enum, so its Required check is met by any value,
    /// including the zero default on a newly constructed object.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Purchorder
    {
                
        /// <summary>
        /// OrderDate   
        /// </summary>
        [DataMember(Order = 1)]
        public Nullable<DateTime> OrdOrderDate { get; set; }

        /// <summary>
        /// PurchaseOrderPriority 
        /// </summary>
         [DataMember(Order = 2)]
        public Nullable<PurchaseOrderPriority> OrdOrderStatus { get; set; }

        /// <summary>
        ///PurchaseOrderStage 
        /// </summary>
         [DataMember(Order = 3)]
        public Nullable<PurchaseOrderStage>  OrdStage { get; set; }

        /// <summary>
        /// PurchaseOrderStatus 
        /// </summary>
        [Required]
        [DataMember(Order = 4)]
        public PurchaseOrderStatus OrdStatus { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public Purchorder()
		{
			
		}
    }
}

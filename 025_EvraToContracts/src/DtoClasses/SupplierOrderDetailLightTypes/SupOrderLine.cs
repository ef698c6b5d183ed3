/*
 * Describes one supplier order line: quantities, pricing, identifiers, free-text description and
 * maker's reference. The nested OrderLine leads on to a vessel inventory record through its
 * VesInventory property, and the empty constructor leaves that chain null.
 */
namespace EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
using EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes.SupOrderLineTypes;
#endregion
    
    /// <summary>
    /// Several members share an Order value, and DataContractSerializer breaks ties alphabetically.
    /// The wire order is therefore Units (1), UnitPrice (4), SolExWorks (5), Discount then
    /// QuantityRequested (6), RodId then SolId (7), SerialNumber (8), LineNo (9), the three
    /// remaining quantities (10 to 12), PartDescription (100) and MakersRef (101). Orders 2 and 3
    /// are unused, and OrderLineVivId has no DataMember, so it is not serialized.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SupOrderLine
    {
                
        /// <summary>
        /// VESSEL INVENTORY ID Id 
        /// </summary>
        [StringLength(12)]
        public string OrderLineVivId { get; set; }

        /// <summary>
        /// UNITS 
        /// </summary>
        [DataMember(Order = 1)]
        public Nullable<int> Units { get; set; }

        /// <summary>
        /// UNIT PRICE 
        /// </summary>
        [DataMember(Order = 4)]
        public Nullable<decimal> UnitPrice { get; set; }

        /// <summary>
        /// SOL_EXWORKS 
        /// </summary>
        [DataMember(Order = 5)]
        public Nullable<int> SolExWorks { get; set; }

        /// <summary>
        /// DISCOUNT 
        /// </summary>
        [DataMember(Order = 6)]
        public Nullable<decimal> Discount { get; set; }

        /// <summary>
        /// ROD_ID Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 7)]
        public string RodId { get; set; }

        /// <summary>
        /// SERIAL_NUMBER 
        /// </summary>
        [StringLength(50)]
        [DataMember(Order = 8)]
        public string SerialNumber { get; set; }

        /// <summary>
        /// LINE_NO 
        /// </summary>
        [Required]
        [DataMember(Order = 9)]
        public int LineNo { get; set; }

        /// <summary>
        /// QUANTITY_ENQUIRED 
        /// </summary>
        [DataMember(Order = 10)]
        public Nullable<int> QuantityEnquired { get; set; }

        /// <summary>
        /// QUANTITY_ORDERED 
        /// </summary>
        [DataMember(Order = 11)]
        public Nullable<int> QuantityOrdered { get; set; }

        /// <summary>
        /// QUANTITY_RECEIVED 
        /// </summary>
        [DataMember(Order = 12)]
        public Nullable<int> QuantityReceived { get; set; }

        /// <summary>
        /// QUANTITY_REQUESTED 
        /// </summary>
        [DataMember(Order = 6)]
        public Nullable<int> QuantityRequested { get; set; }

        /// <summary>
        /// SOL_ID Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 7)]
        public string SolId { get; set; }
        
        
        /// <summary>
        /// Declared before PartDescription but written after it, because 101 is higher than 100.
        /// Neither of these strings has a StringLength limit.
        /// </summary>
        [DataMember(Order = 101)]
        public string MakersRef { get; set; }
        [DataMember(Order = 100)]
        public string PartDescription { get; set; }
     
        /// <summary>
        /// Has no DataMember, so DataContractSerializer skips this nested reference. It exists only
        /// on the in-memory object and starts null.
        /// </summary>
        public SupOrderLineTypes.OrderLine OrderLine { get; set; }
        /// <summary>
        ///Default constructor
        /// </summary>
		public SupOrderLine()
		{
			
		}
    }
}

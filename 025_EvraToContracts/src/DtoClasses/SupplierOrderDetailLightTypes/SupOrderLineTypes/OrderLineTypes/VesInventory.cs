/*
 * Describes a vessel inventory item: identifier, name, maker's reference, drawing position, a
 * critical flag and a count.
 */
namespace EvraTo.Contracts.DtoClasses.SupplierOrderDetailLightTypes.SupOrderLineTypes.OrderLineTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    #endregion
    
    /// <summary>
    /// No property has a DataMember, so DataContractSerializer writes none of them. The
    /// DataAnnotations still apply when the object is validated. VivId must be non-blank and at
    /// most 12 characters, and the other strings are capped at 50 or 100 characters. The nullable
    /// VivCritical and VivRob may stay null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class VesInventory
    {
                
        /// <summary>
        /// VIV_CRITICAL 
        /// </summary>
        public Nullable<bool> VivCritical { get; set; }

        /// <summary>
        /// VIV_ROB 
        /// </summary>
        public Nullable<int> VivRob { get; set; }

        /// <summary>
        /// VIV_DRAWING_POS 
        /// </summary>
        [StringLength(50)]
        public string VivDrawingPos { get; set; }

        /// <summary>
        /// VIV_ID Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        public string VivId { get; set; }

        /// <summary>
        /// VIV_MAKERS_REF 
        /// </summary>
        [StringLength(50)]
        public string VivMakersRef { get; set; }

        /// <summary>
        /// VIV_NAME 
        /// </summary>
        [StringLength(100)]
        public string VivName { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public VesInventory()
		{
			
		}
    }
}

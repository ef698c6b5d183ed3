namespace EvraTo.Contracts.DtoClasses.WorkOrderMainTypes.WorkOrderHistoryTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
#endregion
    
    /// <summary>
    /// One part used by a work order history entry, linked by WorkOrderHistoryId. Only members with
    /// [DataMember] cross the wire, so PartId is never sent. [Required] on the float QuantityUsed
    /// cannot fail, because a float is never null, and an unset quantity reads as 0.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WorkOrderHistoryPartsUsed
    {
                
        /// <summary>
        /// WorkOrderHistoryPartsUsed Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string WorkOrderHistoryPartsUsedId { get; set; }

        /// <summary>
        /// Vessel Inventory Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 2)]
        public string VesselInventoryId { get; set; }

        /// <summary>
        /// WorkOrderHistory Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string WorkOrderHistoryId { get; set; }

        /// <summary>
        /// Part Id 
        /// </summary>
       
        public string PartId { get; set; }
        /// <summary>
        /// Quantity Used 
        /// </summary>
        [Required]
        [DataMember(Order = 4)]
        public float QuantityUsed { get; set; }

        /// <summary>
        /// Remaining On Board 
        /// </summary>
        [DataMember(Order = 5)]
        public Nullable<float> RemainingOnBoard { get; set; }

        /// <summary>
        /// Remaining OnBoard After Reporting 
        /// </summary>
        [DataMember(Order = 6)]
        public Nullable<float> RemainingOnBoardAfterReporting { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public WorkOrderHistoryPartsUsed()
		{
			
		}
    }
}

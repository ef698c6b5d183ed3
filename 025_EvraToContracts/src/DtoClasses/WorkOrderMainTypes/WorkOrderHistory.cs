namespace EvraTo.Contracts.DtoClasses.WorkOrderMainTypes
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
using EvraTo.Contracts.DtoClasses.WorkOrderMainTypes.WorkOrderHistoryTypes;
#endregion
    
    /// <summary>
    ///WorkOrderHistory contains data for each occurrence of a WorkOrder.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WorkOrderHistory
    {
                
        /// <summary>
        /// WorkOrderHistory Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string WorkOrderHistoryId { get; set; }

        /// <summary>
        /// Completed Date 
        /// </summary>
        [DataMember(Order = 2)]
        public Nullable<DateTime> CompletedDate { get; set; }

        /// <summary>
        /// Before Condition Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string BeforeConditionId { get; set; }

        /// <summary>
        /// After Condition Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 4)]
        public string AfterConditionId { get; set; }

        /// <summary>
        /// SymptomId 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 5)]
        public string SymptomId { get; set; }

        /// <summary>
        /// Remark 
        /// </summary>
        [StringLength(2147483647)]
        [DataMember(Order = 6)]
        public string Remark { get; set; }

        /// <summary>
        /// Running Hours 
        /// </summary>
        [Required]
        [DataMember(Order = 7)]
        public int RunningHours { get; set; }
        
        /// <summary>
        /// Order 9 places the parts list after RunningHours on the wire. It stays null unless a
        /// caller assigns it, because the constructor creates no list, so readers must treat null
        /// as no parts recorded.
        /// </summary>
        [DataMember(Order = 9)]               
        public List<WorkOrderHistoryPartsUsed> WorkOrderHistoryPartsUsed { get; set; }

        /// <summary>
        /// ReasonId has no [DataMember], so the data-contract serializer never sends it. A value
        /// set here lasts only within the process that set it.
        /// </summary>
        public string ReasonId { get; set; }
        /// <summary>
        ///Default constructor
        /// </summary>
		public WorkOrderHistory()
		{
			
		}
    }
}

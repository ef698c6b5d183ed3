/*
 * Maps a rank to a scheduled task with optional man-hours, cost and currency code, plus two
 * boolean deletion flags.
 */
namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.ScheduleTaskTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
#endregion
    
    /// <summary>
    /// Serialized members run in Order 1, 2, 4, 5, 6, 7, and order 3 is unused. Required on the
    /// bool Deleted is met by false as well as true, since a bool is never null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TaskMappedRank
    {
                
        /// <summary>
        /// Tmr_Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string TmrId { get; set; }

        /// <summary>
        /// Rnk Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 2)]
        public string RnkId { get; set; }

        /// <summary>
        /// MAN_HRS 
        /// </summary>
        [DataMember(Order = 4)]
        public Nullable<int> ManHours { get; set; }

        /// <summary>
        /// Cost 
        /// </summary>
        [DataMember(Order = 5)]
        public Nullable<decimal> Cost { get; set; }

        /// <summary>
        /// IsDeleted 
        /// </summary>
        [Required]
        [DataMember(Order = 6)]
        public bool Deleted { get; set; }

        /// <summary>
        /// Currency Id 
        /// </summary>
        [StringLength(3)]
        [DataMember(Order = 7)]
        public string CurId { get; set; }
        /// <summary>
        /// Has no DataMember, so DataContractSerializer neither writes nor reads it. Only Deleted
        /// carries deletion state across the contract.
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        ///Default constructor
        /// </summary>
		public TaskMappedRank()
		{
			
		}
    }
}

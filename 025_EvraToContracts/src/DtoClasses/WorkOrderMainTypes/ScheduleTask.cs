namespace EvraTo.Contracts.DtoClasses.WorkOrderMainTypes
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
using EvraTo.Contracts.DtoClasses.MaintenanceJobTypes;
#endregion
    
    /// <summary>
    /// Schedule state of a task. [Required] on LastCompletedDate never rejects anything, because a
    /// DateTime is never null, and an unset date is DateTime.MinValue. A null DueDate or
    /// RescheduledDate means no value was given.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ScheduleTask
    {
                
        /// <summary>
        /// ScheduleTask Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string ScheduleTaskId { get; set; }

        /// <summary>
        /// Last Completed Date 
        /// </summary>
        [Required]
        [DataMember(Order = 2)]
        public DateTime LastCompletedDate { get; set; }

        /// <summary>
        /// Rescheduled Date 
        /// </summary>
        [DataMember(Order = 3)]
        public Nullable<DateTime> RescheduledDate { get; set; }

        /// <summary>
        /// Due Date 
        /// </summary>
        [DataMember(Order = 4)]
        public Nullable<DateTime> DueDate { get; set; }

        /// <summary>
        /// Last Running Hours 
        /// </summary>
        [DataMember(Order = 5)]
        public Nullable<int> LastRunningHours { get; set; }

        /// <summary>
        /// Null unless assigned, because the constructor creates no list.
        /// </summary>
        [DataMember(Order = 6)]               
        public List<ScheduleTaskHserisks> ScheduleTaskHserisks { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public ScheduleTask()
		{
			
		}
    }
}

namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
using EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.ScheduleTaskTypes;
#endregion
    
    /// <summary>
    /// Task schedule data with its ranks and spare parts. The wire order follows Order, not
    /// declaration: PstId (1), PtrId (2), Vesparticular (4), ResponsibleDepartmentId (9),
    /// ResponsibleRankId (11), StaffTypeId (13), TaskSparePart (15), TaskMappedRank (16),
    /// LastCompletedDate (17) and the rest. ResponsibleDepartmentId allows at most 6 characters,
    /// where the other ids allow 12.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ScheduleTask
    {
                
        /// <summary>
        /// PST 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string PstId { get; set; }

        /// <summary>
        /// PTR Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 2)]
        public string PtrId { get; set; }

        /// <summary>
        /// Responsible Dept 
        /// </summary>
        [StringLength(6)]
        [DataMember(Order = 9)]
        public string ResponsibleDepartmentId { get; set; }

        /// <summary>
        /// Responsible Rank 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 11)]
        public string ResponsibleRankId { get; set; }

        /// <summary>
        /// Staff Type 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 13)]
        public string StaffTypeId { get; set; }

        /// <summary>
        /// Last Completed Date 
        /// </summary>
        [Required]
        [DataMember(Order = 17)]
        public DateTime LastCompletedDate { get; set; }

        /// <summary>
        /// Last Running Hours 
        /// </summary>
        [DataMember(Order = 18)]
        public Nullable<int> LastRunningHours { get; set; }

        /// <summary>
        /// Tolerance Type Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 19)]
        public string ToleranceTypeId { get; set; }

        /// <summary>
        /// Tolerance Value 
        /// </summary>
        [DataMember(Order = 20)]
        public Nullable<int> ToleranceValue { get; set; }

        /// <summary>
        /// Task Mapped Rank 
        /// </summary>
        [DataMember(Order = 16)]
        public List<TaskMappedRank> TaskMappedRank { get; set; }

        /// <summary>
        /// TSK_SPARE_PART 
        /// </summary>
        [DataMember(Order = 15)]
        public List<TaskSparePart> TaskSparePart { get; set; }

        /// <summary>
        /// Null unless assigned, because the constructor creates neither this nor the two lists.
        /// </summary>
        [DataMember(Order = 4)]               
        public Vesparticular Vesparticular { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public ScheduleTask()
		{
			
		}
    }
}

/*
 * Bundles one work order with its due and completed dates, a list of WorkOrderHistory entries and
 * a nested ScheduleTask, with WorkOrderId marked as the key through [Key].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using EvraTo.Contracts.DtoClasses.WorkOrderMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class WorkOrderMain
    {
        
        [StringLength(12)]
        [Key]
        [DataMember(Name = "WorkOrderId", Order = 1)]
        public string WorkOrderId { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "ScheduleTaskId", Order = 2)]
        public string ScheduleTaskId { get; set; }
        
        
        [DataMember(Name = "WorkOrderCompletedDate", Order = 3)]
        public DateTime? WorkOrderCompletedDate { get; set; }
        
        
        /// <summary>
        /// WorkOrderDueDate is a non-nullable DateTime, so an unset value is DateTime.MinValue and
        /// still satisfies [Required]; WorkOrderCompletedDate is nullable and stays null until set.
        /// </summary>
        [Required]
        [DataMember(Name = "WorkOrderDueDate", Order = 4)]
        public DateTime WorkOrderDueDate { get; set; }
        
        
        /// <summary>
        /// WorkOrderHistory and ScheduleTask are null unless assigned, because the constructor
        /// initializes nothing.
        /// </summary>
        [DataMember(Name = "WorkOrderHistory", Order = 5)]
        public List<WorkOrderHistory> WorkOrderHistory { get; set; }
        
        
        [DataMember(Name = "ScheduleTask", Order = 6)]
        public ScheduleTask ScheduleTask { get; set; }


        #region Construction

        public WorkOrderMain()
        {}

        #endregion
    }
}

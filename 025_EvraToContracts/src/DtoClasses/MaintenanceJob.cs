using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses.MaintenanceJobTypes;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Planned maintenance job for a vessel. Lists and the description are nested contracts sent in
    /// Order 16, 18 and 19.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MaintenanceJob
    {
        /// <summary>
        /// Nullable flags leave room for a third state: null means not set, not false.
        /// </summary>
        [DataMember(Order = 11)]
        public Boolean? Criticality { get; set; }

        [DataMember(Order = 12)]
        public Boolean? Hseassessment { get; set; }

        /// <summary>
        /// Required never fails on a bool; a missing value reads as false, meaning not deleted.
        /// </summary>
        [Required]
        [DataMember(Order = 6)]
        public bool IsDeleted { get; set; }

        [StringLength(12)]
        [DataMember(Order = 8)]
        public string JobClassId { get; set; }

        [DataMember(Order = 19)]
        public JobDescription JobDescription { get; set; }

        [StringLength(12)]
        [DataMember(Order = 14)]
        public string JobIntervalTypeId { get; set; }

        /// <summary>
        /// A null list and an empty list both arrive as sent, so consumers must handle both.
        /// </summary>
        [DataMember(Order = 16)]
        public List<JobIntervalValue> JobIntervalValue { get; set; }

        [StringLength(100)]
        [Required]
        [DataMember(Order = 2)]
        public string JobName { get; set; }

        [StringLength(12)]
        [DataMember(Order = 9)]
        public string JobScheduleId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 3)]
        public string PgrId { get; set; }

        /// <summary>
        /// Key; its StringLength caps it at 12 characters like the other id columns.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string PjbId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 5)]
        public string PjcId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 4)]
        public string PjdId { get; set; }

        [DataMember(Order = 15)]
        public Boolean? RequiredHodapproval { get; set; }

        [DataMember(Order = 13)]
        public Boolean? RequiredOfficeApproval { get; set; }

        [StringLength(12)]
        [DataMember(Order = 10)]
        public string ScheduleBasedOnId { get; set; }

        [DataMember(Order = 18)]
        public List<ScheduleTask> ScheduleTask { get; set; }

        /// <summary>
        /// Required: every job must belong to one vessel, and a blank id fails validation.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 7)]
        public string VesId { get; set; }
    }
}

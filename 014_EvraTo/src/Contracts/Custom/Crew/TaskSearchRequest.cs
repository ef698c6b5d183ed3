using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Task search filters. The enums are serialised by name, and nullable filters are unset when
    /// null.
    /// </summary>
    public class TaskSearchRequest
    {
        /// <summary>
        /// this is user id which specifies the tasks should display for the selected user
        /// </summary>
        public string UserId { get; set; }

        public string CrewId { get; set; }

        public DateTime? DueFrom { get; set; }

        public DateTime? DueTo { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public UserTaskPriority? TaskPriority { get; set; }

        public bool FetchOverdueRecords { get; set; }

        public string TaskParentId { get; set; }

        public string CrewPoolId { get; set; }

        /// <summary>
        /// Status ids are integers.
        /// </summary>
        public List<int> UserTaskStatusList { get; set; }

        public bool FetchAllActive { get; set; }

        public bool FetchAllTaskDue { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public CrewPoolType? PoolType { get; set; }

        public string SetId { get; set; }

        /// <summary>
        /// Set this to true when Task Owner is to be fetched along with Collaborators (true would result in duplicate tasks)
        /// </summary>
        public bool FetchTaskOwner { get; set; }

        /// <summary>
        /// Should fetch Task Not Link To Service
        /// </summary>
        public bool FetchNotLinkToService { get; set; }

        /// <summary>
        /// This will be used to filter based on task type group id
        /// </summary>
        public int? TaskTypeGroupId { get; set; }
    }

}

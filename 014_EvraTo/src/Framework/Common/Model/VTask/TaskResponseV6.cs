/*
 * Task record held as public fields: ids, type, source, status and state, related and child tasks,
 * and allocation and watcher lists. It also holds labels, tags, audit stamps, version data and an
 * untyped payload. Nullable fields tell a missing value apart from zero or false.
 */
using System;

namespace EvraTo.Framework.Common.Model.VTask
{
    public class TaskResponseV6
    {
        public int taskId;
        public int schemaId;
        public string type;
        public string source;
        public string sourceURL;
        public string status;
        public string state;
        public int customerId;
        public KeyValueRequestV3[] identifiers;
        public string[] similarTasks;
        public string description;
        public string[] allocatedTo;
        public string[] watchedBy;
        public int? parentTaskId;
        public int[] childTaskId;
        public int sequenceNo;
        public bool? blocking;
        public int? effortPercentage;
        public KeyValueRequestV3[] labels;
        public KeyValueRequestV3[] tags;
        /// <summary>
        /// Private, unlike the other fields, so code outside the class cannot read or set it.
        /// </summary>
        private string createdBy;
        public DateTime? createdDateTime;
        public string updatedBy;
        public DateTime? updatedDateTime;
        public string closedBy;
        public DateTime? closedDateTime;
        public bool? activeVersion;
        public int? versionId;
        public object payload;
        public string taskExecutionType;
        public int? createdByContact;
        public ScheduleDetails[] scheduleDetails;
    }
}

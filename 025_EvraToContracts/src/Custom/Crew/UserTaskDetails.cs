/*
 * Carries one user task as a flat set of serializable properties: its type, status, priority,
 * assignee and owner, the crew member and vessel it concerns, and its note, response and
 * additional-data counters. Descriptions and display names travel next to their ids, so a task can
 * be shown without further lookups. The class holds no logic. Every value is set by whoever builds
 * it, and no property is derived from another.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class UserTaskDetails
    {
        [DataMember]
        public string TaskId { get; set; }

        [DataMember]
        public int TaskTypeId { get; set; }

        [DataMember]
        public string TaskTypeDescription { get; set; }

        /// <summary>
        /// RequestedOnDate and JoiningDate are non-nullable, so when left unset they hold
        /// DateTime.MinValue rather than null, unlike TaskDueBy and UserReadDate.
        /// </summary>
        [DataMember]
        public DateTime RequestedOnDate { get; set; }

        [DataMember]
        public string RequestedBy { get; set; }

        [DataMember]
        public string CrewId { get; set; }
        [DataMember]
        public string CrewFirstName { get; set; }
        [DataMember]
        public string CrewMiddleName { get; set; }
        [DataMember]
        public string CrewLastName { get; set; }
        [DataMember]
        public string ServiceRankDescription { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public DateTime JoiningDate { get; set; }
        /// <summary>
        /// Nullable, so a task with no status can be told apart from one whose status id is 0.
        /// TaskPriorityId has no such option and reads 0 when unset.
        /// </summary>
        [DataMember]
        public int? TaskStatusId { get; set; }

        [DataMember]
        public string TaskStatusDescription { get; set; }

        [DataMember]
        public string TaskAssignedToUserDisplayName { get; set; }

        [DataMember]
        public DateTime? TaskDueBy { get; set; }

        [DataMember]
        public string UserNotes { get; set; }

        [DataMember]
        public int? AdditionalDataTypeId { get; set; }

        [DataMember]
        public string TaskInstructions { get; set; }

        [DataMember]
        public int TaskPriorityId { get; set; }

        [DataMember]
        public string TaskPriorityDescription { get; set; }

        [DataMember]
        public bool HasChildTask { get; set; }

        /// <summary>
        /// HasUserTaskNote and UserTaskNoteCount are separate values, and nothing here keeps the
        /// flag in step with the count.
        /// </summary>
        [DataMember]
        public bool HasUserTaskNote { get; set; }

        [DataMember]
        public string RecipientId { get; set; }

        [DataMember]
        public int UserTaskNoteCount { get; set; }

        [DataMember]
        public bool HasUserRead { get; set; }

        [DataMember]
        public string MobilisationCellName { get; set; }

        [DataMember]
        public string PlanningCellName { get; set; }

        [DataMember]
        public int AdditionalDataCount { get; set; }

        /// <summary>
        /// Nullable enum from the shared crew enumerations, so an unset assignee type stays null
        /// instead of taking the enum's zero value.
        /// </summary>
        [DataMember]
        public AssigneeType? UserAssigneeType { get; set; }

        [DataMember]
        public string ResponseDataDescription { get; set; }

        /// <summary>
        /// Held as raw text; nothing in this class parses or checks the JSON.
        /// </summary>
        [DataMember]
        public string ResponseDataJsonLayout { get; set; }

        [DataMember]
        public string OwnerDisplayName { get; set; }

        [DataMember]
        public int? ResponseDataTypeId { get; set; }

        [DataMember]
        public string ServiceId { get; set; }

        [DataMember]
        public string APIClientUserId { get; set; }

        [DataMember]
        public string OutcomeDocumentName { get; set; }

        [DataMember]
        public string TaskTypeTitle { get; set; }

        [DataMember]
        public int ResponseDataCount { get; set; }

        [DataMember]
        public DateTime? UserReadDate { get; set; }
        
        [DataMember]
        public int? TaskTypeGroupId { get; set; }

        [DataMember]
        public string TaskStatusChangedBy { get; set; }

        [DataMember]
        public bool IsCrewLock { get; set; }
    }
}

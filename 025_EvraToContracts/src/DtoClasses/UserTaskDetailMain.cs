/*
 * Describes a user task: its type, title and priority, due and delete-after times, the records it
 * concerns, the outcome it expects, and nested lists of extra data and recipients. The four
 * members without Order (IsAssignSeaferer, CrewPoolTeamId, APIClientUserId, APIClientId) are
 * serialized first, alphabetically. The ordered members follow, from TaskId (1) to
 * OutcomeDocumentTypeId (20). The Required and StringLength limits take effect only when a caller
 * runs DataAnnotations validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
  #region Domain

  [Serializable]
  [DataContract]
  public class UserTaskDetailMain
  {

    [DataMember]
    public bool IsAssignSeaferer { get; set; }

    [DataMember]
    public string CrewPoolTeamId { get; set; }

    [DataMember]
    public string APIClientUserId { get; set; }
    [DataMember]
    public string APIClientId { get; set; }

    [DataMember(Order = 5)]
    [StringLength(12)]
    public string AffectedCrewId { get; set; }

    [DataMember(Order = 15)]
    [StringLength(12)]
    public string CrewPoolId { get; set; }

    /// <summary>
    /// A plain DateTime? that keeps whatever Kind the sender supplied; nothing here converts it to
    /// UTC.
    /// </summary>
    [DataMember(Order = 10)]
    public DateTime? DeleteAfterUtc { get; set; }

    [DataMember(Order = 7)]
    public DateTime? DueDateUtc { get; set; }

    [DataMember(Order = 18)]
    [StringLength(12)]
    public string OutcomeDocumentGroupTypeId { get; set; }

    [DataMember(Order = 19)]
    [StringLength(80)]
    public string OutcomeDocumentName { get; set; }

    [DataMember(Order = 20)]
    [StringLength(12)]
    public string OutcomeDocumentTypeId { get; set; }

    /// <summary>
    /// [Required] on a non-nullable int never fails, because 0 still counts as a value. The same
    /// holds for TaskPriorityId, TaskTypeId and TaskCanBeMarkedAsCompleteByUser.
    /// </summary>
    [DataMember(Order = 9)]
    [Required]
    public int OutcomeType { get; set; }

    [DataMember(Order = 12)]
    [StringLength(12)]
    public string ParentTaskId { get; set; }

    [DataMember(Order = 16)]
    public int? ResponseDataTypeId { get; set; }

    [DataMember(Order = 11)]
    [StringLength(12)]
    public string ServiceRecordId { get; set; }

    [DataMember(Order = 8)]
    [Required]
    public bool TaskCanBeMarkedAsCompleteByUser { get; set; }

    /// <summary>
    /// TaskId is the key and comes first in the ordered members.
    /// </summary>
    [DataMember(Order = 1)]
    [StringLength(12)]
    [Key]
    public string TaskId { get; set; }

    [DataMember(Order = 17)]
    [StringLength(20)]
    public string TaskOwnerId { get; set; }

    [DataMember(Order = 4)]
    [Required]
    public int TaskPriorityId { get; set; }

    [DataMember(Order = 3)]
    [StringLength(150)]
    public string TaskTitle { get; set; }

    [DataMember(Order = 2)]
    [Required]
    public int TaskTypeId { get; set; }

    /// <summary>
    /// Nested collections are serialized as part of the task. A null list and an empty list are
    /// both possible and look different on the wire.
    /// </summary>
    [DataMember(Order = 13)]
    public List<UserTaskAdditionalData> UserTaskAdditionalDatas { get; set; }

    [DataMember(Order = 14)]
    public List<UserTaskRecipient> UserTaskRecipients { get; set; }

    [DataMember(Order = 6)]
    [StringLength(12)]
    public string VesselId { get; set; }
    
  }

  #endregion

}

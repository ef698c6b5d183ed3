/*
 * Defines classes for hazardous-occurrence actions that hold only public auto-implemented get/set
 * properties. They have no methods, constructors or checks, so whatever fills them decides which
 * values are present. Nullable DateTime and int members can show that a value is absent. Bool and
 * non-nullable DateTime members fall back to false and DateTime.MinValue when they are never set.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HazardousOccurrences {

    /// <summary>
    /// Closes possibly several actions in one request: IaeIds is the only list, and the closure
    /// date, action-taken text and closed-by fields appear once per request rather than once per
    /// id.
    /// </summary>
    public class CloseHazoccActionRequest {
        /// <summary>
        /// Has no initializer, so IaeIds stays null until assigned, and a foreach over a request
        /// that omitted it throws NullReferenceException instead of looping zero times.
        /// </summary>
        public List<string> IaeIds {
            get;
            set;
        }
        public string VlkIdClosedBy {
            get;
            set;
        }
        /// <summary>
        /// DateTime? keeps an omitted closure date as null rather than DateTime.MinValue, so a
        /// missing date cannot be mistaken for a real one.
        /// </summary>
        public DateTime? ClosureDate {
            get;
            set;
        }
        public string ActionTaken {
            get;
            set;
        }
        public string ActionClosedByCrwId {
            get;
            set;
        }
        public string ActionClosedByCrwIdTp {
            get;
            set;
        }
        public string ActionClosedByCrewRankId {
            get;
            set;
        }
        public string ActionClosedByFirstName {
            get;
            set;
        }
        public string ActionClosedByLastName {
            get;
            set;
        }
        public string ActionClosedByUserId {
            get;
            set;
        }
        public string ActionClosedByRoleId {
            get;
            set;
        }
        public string ActionClosedByThirdPartyPosition {
            get;
            set;
        }
        public string ActionClosedByName {
            get;
            set;
        }
        public string ActionTakenDescription {
            get;
            set;
        }
    }

    public class HazoccActionDetail {
        public string IaeId {
            get;
            set;
        }
        public string ImrId {
            get;
            set;
        }
        public string IadIdActionType {
            get;
            set;
        }
        public string ActionType {
            get;
            set;
        }
        public string IaeType {
            get;
            set;
        }
        public string ActionToBeTaken {
            get;
            set;
        }
        public string VlkIdResponsibility {
            get;
            set;
        }
        public string Responsibility {
            get;
            set;
        }
        public string AssignToRankId {
            get;
            set;
        }
        public string AssignToRankName {
            get;
            set;
        }
        public string AssignToRoleId {
            get;
            set;
        }
        public string AssignToRoleName {
            get;
            set;
        }
        public string AssignToThirdPartyPosition {
            get;
            set;
        }
        public DateTime? CreatedDate {
            get;
            set;
        }
        public DateTime? ActionDate {
            get;
            set;
        }
        public string IadIdSystemArea {
            get;
            set;
        }
        public string SystemAreaName {
            get;
            set;
        }
        public DateTime? DueDate {
            get;
            set;
        }
        public string Description {
            get;
            set;
        }
        /// <summary>
        /// Plain bool, so a flag that is never set reads false, exactly like an explicit false.
        /// </summary>
        public bool IsActionClosed {
            get;
            set;
        }
    }

    public class HazoccActionListRequest {
        public string ImrId {
            get;
            set;
        }
        public string VesselId {
            get;
            set;
        }
    }

    public class HazoccActionListResponse {
        public string IaeId { get; set; }
        public string ImrId { get; set; }
        public string ActionType { get; set; }
        public string ActionToBeTaken { get; set; }
        public string Responsibility { get; set; }
        /// <summary>
        /// Unlike DueDate and ClosureDate, ActionDate is non-nullable, so a row with no action date
        /// shows DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ActionDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string ActionDescription { get; set; }
        public DateTime? ClosureDate { get; set; }
        public string ClosedBy { get; set; }
        /// <summary>
        /// int? lets a missing count stay null, which a reader can tell apart from a real count of
        /// 0.
        /// </summary>
        public int? LinksCount { get; set; }
        public string ActionTaken { get; set; }
        public string ActionTakenDescription { get; set; }
        public string VlkIdResponsibility { get; set; }
        public string VlkIdClosedByResponsibility { get; set; }
    }

    public class HazOccApplicableWorkflowDetail {
        public string WfdId {
            get;
            set;
        }
        public string TypeId {
            get;
            set;
        }
        public string SeverityId {
            get;
            set;
        }
        /// <summary>
        /// Held as a string, so a count such as 2 arrives as "2" and must be parsed before any
        /// arithmetic, with null or non-numeric text handled by the reader.
        /// </summary>
        public string NoOfApprovalsRequired {
            get;
            set;
        }
        public string Param3 {
            get;
            set;
        }
        /// <summary>
        /// Element type is declared outside this file; like the other list members, it is null
        /// until assigned.
        /// </summary>
        public List<HazOccApplicableWorkflowRoles> ApplicableRolesStatusPriority {
            get;
            set;
        }
    }
}

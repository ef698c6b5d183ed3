/*
 * Describes one vetting title as an approver sees it: its status, due date and renewal settings,
 * the first and second approver slots, the past and current approver with their notes and levels,
 * attachment and document flags, and an ErrorMessage for reporting a failure. All values are plain
 * settable properties with no checks, so nothing here ties the level fields to the approver
 * fields.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverDetails
    {
        public string CreatedBy { get; set; }
        public string VettingTitleId { get; set; }
        public string DetName { get; set; }
        public string VettingTitleDescription { get; set; }
        public string VettingTitleStatusId { get; set; }
        public string VettingTitleStatusDescription { get; set; }
        /// <summary>
        /// The first and second approvers are each given by a responsibility or role, a user name
        /// and a user id, and these are spread across the class in no fixed order.
        /// </summary>
        public string FirstApproverResponsibility { get; set; }
        public string FirstApproverUserName { get; set; }
        public string SecondApproverResponsibility { get; set; }
        public string FirstApproverUserId { get; set; }
        public DateTime? VettingDueDate { get; set; }
        public int? Frequency { get; set; }
        public int? RenewalDays { get; set; }
        public bool IsOneTimeCheckRequired { get; set; }
        public bool IsTitleMarkedAsPass { get; set; }
        public string Notes { get; set; }
        public string SecondApproverUserName { get; set; }
        public int PastApproverDocsCount { get; set; }
        public string PastApproverNotes { get; set; }
        public string SecondApproverUserId { get; set; }
        public string Approver { get; set; }
        public DateTime? ApproverDate { get; set; }
        public string VettingTitleStatusShortCode { get; set; }
        public string PastApproverNoteDescription { get; set; }
        public string PastApproverUserId { get; set; }
        public string PastApproverUserName { get; set; }
        public string PastApproverRoleId { get; set; }
        /// <summary>
        /// The level fields are int? and stay null when no level is set, where a plain int would
        /// read 0 instead.
        /// </summary>
        public int? PastApproverLevel { get; set; }
        public string CurrentApproverUserId { get; set; }
        public string CurrentApproverRoleId { get; set; }
        public int? CurrentLevel { get; set; }
        public string CurrentApproverNoteId { get; set; }
        public string CurrentApproverNoteDescription { get; set; }
        public string CompanyId { get; set; }
        public string VtlId { get; set; }
        public int AttachmentCount { get; set; }
        public bool IsDocumentRequired { get; set; }
        public bool IsRequiredOnlyOneApproval { get; set; }
        /// <summary>
        /// These bool? fields keep a third state, null, apart from true and false.
        /// </summary>
        public bool? CurrentUserActionIsPass { get; set; }
        public bool? PastUserActionIsPass { get; set; }
        public string SecondApproverRoleId { get; set; }
        public string VettingQuestionId { get; set; }
        public string VettingRequestId { get; set; }
        public string VettingTitleName { get; set; }
        public string ErrorMessage { get; set; }
    }
}

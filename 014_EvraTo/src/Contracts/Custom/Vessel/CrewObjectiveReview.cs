/*
 * Carries one crew objective together with its latest review as a flat data object with no
 * behaviour. Every member is an auto-property, so values come from whoever fills the object and
 * nothing is checked or derived here.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class CrewObjectiveReview
    {
        public string CojId { get; set; }
        public string CahId { get; set; }
        public string CohId { get; set; }
        public string ObjectiveDescription { get; set; }
        /// <summary>
        /// Nullable, so null means no next due date was supplied. It is separate from
        /// ObjectiveDueDate, and nothing here keeps the two in step.
        /// </summary>
        public DateTime? ObjectiveNextDueDate { get; set; }
        public string ObjectiveStatusId { get; set; }
        /// <summary>
        /// Three states: null stays distinct from false, so a missing answer must not be read as a
        /// refusal.
        /// </summary>
        public bool? IsAgreed { get; set; }
        public bool IsObjectiveHistoryPresent { get; set; }
        public string ReviewedBy { get; set; }
        public string ReviewedByCrewId { get; set; }
        public string ReviewedByName { get; set; }
        public string ReviewedByDescription { get; set; }
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }
        public string ReviewNotes { get; set; }

        public DateTime? ObjectiveDueDate { get; set; }

        public DateTime? ReviewDate { get; set; }

        /// <summary>
        /// The name parts sit beside ReviewedByName and are not combined into it by this class.
        /// </summary>
        public string ReviewedByFirstName { get; set; }
        public string ReviewedByMiddleName { get; set; }
        public string ReviewedByLastName { get; set; }

        /// <summary>
        /// Plain bools, so a new instance starts with both flags false.
        /// </summary>
        public bool IsDeleted { get; set; }

        public bool IsAddedByOffice { get; set; }
        public string Supdt_UsrId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
    }
}

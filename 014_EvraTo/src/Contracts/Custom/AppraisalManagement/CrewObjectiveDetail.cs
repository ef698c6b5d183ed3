/*
 * Holds one objective for a crew member with its status, agreement and due date;
 * JoiningBriefingRequest carries a list of these in CrewObjectiveList.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewObjectiveDetail
	{
		public string CojId { get; set; }
		public string CrewId { get; set; }
		public string SetId { get; set; }
		public string CahId { get; set; }
		public string Description { get; set; }
		public string StatusId { get; set; }
		public string StatusDescription { get; set; }
		/// <summary>
		/// Nullable, so an objective with no agreement recorded reads as null, not false.
		/// </summary>
		public bool? IsAgreed { get; set; }
		public DateTime? DueDate { get; set; }
		public bool IsDeleted { get; set; }
		public bool IsObjectiveReviewed { get; set; }
		public bool IsAddedByOffice { get; set; }
		public string CreatedBy { get; set; }
		public DateTime? CreatedOn { get; set; }
	}
}

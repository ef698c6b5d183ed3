/*
 * Preview row for one debriefing in a list. It holds vessel and rank, service dates, availability,
 * status and who last changed it, attachment count, crew identity and nationality, and contact
 * data.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
	public class CrewDebriefingPreview
	{
		public string CdbId { get; set; }
		public string VesselName { get; set; }
		public string RankDescription { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public DateTime? AvailabilityDate { get; set; }
		/// <summary>
		/// StatusId is a nullable int with its text in StatusDescription. NoOfAttachment is also
		/// nullable, so null differs from zero.
		/// </summary>
		public int? StatusId { get; set; }
		public string StatusDescription { get; set; }
		public int? NoOfAttachment { get; set; }
		public string CrewId { get; set; }
		public string CrewPCN { get; set; }
		public string CrewForeName { get; set; }
		public string CrewLastName { get; set; }
		public string NationalityId { get; set; }
		public string NationalityDescription { get; set; }
		public string SetId { get; set; }
		public string StatusUpdatedByUserId { get; set; }
		public string StatusUpdatedByUserName { get; set; }
		public DateTime? StatusUpdatedOn { get; set; }
		public string ContactedBy { get; set; }
		public DateTime? ContactedOn { get; set; }
		/// <summary>
		/// Both are plain bools that read as false when input omits them.
		/// </summary>
		public bool IsContactDeleted { get; set; }
		public bool IsCrewLock { get; set; }
	}
}

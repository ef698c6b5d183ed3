/*
 * Describes one crew member's certificate row with rank, department, names and dates;
 * AuthorityCrewResponse.MappedCrew holds a list of these.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class CertifiedCrewListResponse
	{
		public string RankId { get; set; }
		public string Rank { get; set; }
		public string RankDescription { get; set; }
		public string RankShortCode { get; set; }
		public string DepartmentShortName { get; set; }
		public string DepartmentName { get; set; }
		public string CrewFirstName { get; set; }
		public string CrewMiddleName { get; set; }
		public string CrewLastName { get; set; }
		/// <summary>
		/// The nullable dates stay null when no value is set, unlike IsMapped, which is a plain
		/// bool and defaults to false.
		/// </summary>
		public DateTime? CrewSignOn { get; set; }
		public DateTime? CrewDueRelief { get; set; }
		public string CrewId { get; set; }
		public string CrewIdTemp { get; set; }
		public string MlaId { get; set; }
		public string CertificateName { get; set; }
		public string OtherCertificates { get; set; }
		public DateTime? ExpiryDate { get; set; }
		public string CamId { get; set; }
		public bool IsMapped { get; set; }
		/// <summary>
		/// LocationIds is a single string here, while MapCrewAuthorityRequest carries LocationIds
		/// as a List&lt;string&gt;, so the two shapes differ when copying between them.
		/// </summary>
		public string LocationIds { get; set; }
	}
}

/*
 * Holds one requirement row: its type, requirement and document text, status display fields
 * (description, short code and colour code) and memo counts.
 */
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
	public class CrewCRMemoDetails
	{
		public string CrqId { get; set; }
		public string CrwId { get; set; }
		public string CrqTypeDesc { get; set; }
		public string RequirementDesc { get; set; }
		public string DocumentName { get; set; }
		public string StatusDesc { get; set; }
		public string StatusShortCode { get; set; }
		public string StatusColorCode { get; set; }
		/// <summary>
		/// Both counts are nullable, so null stays distinct from a real zero.
		/// </summary>
		public int? TotalMemoCount { get; set; }
		public int? UnreadMemoCount { get; set; }
	}
}

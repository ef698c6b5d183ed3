/*
 * Request for one mid-term review record, with a nullable review date and a deletion flag that
 * defaults to false.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewMidTermReviewRequest
	{
		public string VesselId { get; set; }
		public string CmrId { get; set; }
		public string SetIdReviewee { get; set; }
		public string Notes { get; set; }
		public DateTime? ReviewDate { get; set; }
		public bool IsDeleted { get; set; }
	}
}

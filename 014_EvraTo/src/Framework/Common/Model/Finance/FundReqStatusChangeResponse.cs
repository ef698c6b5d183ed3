/*
 * Result of a status change: FraId, TrackerMessage, who updated it and when (FraUpdatedUTC), a
 * Reason and an AlterationCount.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
	public class FundReqStatusChangeResponse
	{
		public string FraId { get; set; }
		public string TrackerMessage { get; set; }
		public string FRA_UpdatedBy { get; set; }
		public DateTime FraUpdatedUTC { get; set; }
		public string Reason { get; set; }
		public string UpdatedByName { get; set; }
		public int AlterationCount { get; set; }
	}
}

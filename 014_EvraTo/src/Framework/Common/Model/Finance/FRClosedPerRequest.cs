/*
 * Request with a UserId, FNL_Ids as one string, and an optional date range.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
	public class FRClosedPerRequest
	{
		public string UserId { get; set; }
		public string FNL_Ids { get; set; }
		public DateTime? FRStartDate { get; set; }
		public DateTime? FREndDate { get; set; }
	}

}

using System;

namespace EvraTo.Framework.Common.Model.Finance
{
	/// <summary>
	/// Paged list of pay runs for one company, with an optional date range and pay run search text.
	/// </summary>
	public class PRPayRunNoListRequest : BaseNodeJsApiPagedRequest
	{
		/// <summary>
		/// CoyId
		/// </summary>
		public string CoyId { get; set; }

		/// <summary>
		/// From Date
		/// </summary>
		public DateTime? FromDate { get; set; }
		/// <summary>
		/// To Date
		/// </summary>
		public DateTime? ToDate { get; set; }

		/// <summary>
		/// PayRunNo
		/// </summary>
		public string SearchPayRun { get; set; }

	}
}

/*
 * Request holding a Provider string and an optional date range, in which both FromDate and ToDate
 * are nullable.
 */
using System;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class ProcessIHMExtractExcelExportRequest
	{
		public string Provider { get; set; }
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
	}
}

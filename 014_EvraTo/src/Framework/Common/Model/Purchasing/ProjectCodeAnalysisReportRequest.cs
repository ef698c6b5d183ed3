/*
 * Request holding a PrjId string and an optional range of nullable FromDate and ToDate values.
 */
using System;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class ProjectCodeAnalysisReportRequest
	{
		public string PrjId { get; set; }
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
	}
}

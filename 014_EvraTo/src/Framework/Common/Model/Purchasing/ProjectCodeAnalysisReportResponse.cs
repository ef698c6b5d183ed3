/*
 * Flat result row holding five nullable dates, a run of order, vessel, supplier and project
 * strings, and two nullable decimal amounts, OrdAmount and OrdAmountBase. Every value-type member
 * is nullable, so missing data reads as null rather than as zero or a default date.
 */
using System;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class ProjectCodeAnalysisReportResponse
	{
		public DateTime? EnteredDate { get; set; }
		public DateTime? OrdAuthDate { get; set; }
		public DateTime? OrdDate { get; set; }
		public DateTime? OrdReceiveDate { get; set; }
		public DateTime? DeliveryDate { get; set; }
		public string CoyId { get; set; }
		public string OrderNo { get; set; }
		public string OrderName { get; set; }
		public string OrdStatus { get; set; }
		public string OrdStage { get; set; }
		public string SupplierName { get; set; }
		public string OrdCurrency { get; set; }
		public string OrdProjectNo { get; set; }
		public string VesBaseCurrency { get; set; }
		public string AccountCode { get; set; }
		public string OrdPriority { get; set; }
		public string OrderType { get; set; }
		public string VesId { get; set; }
		public string CmpId { get; set; }
		public string VesName { get; set; }
		public string ProjectDesc { get; set; }
		public Decimal? OrdAmount { get; set; }
		public Decimal? OrdAmountBase { get; set; }
	}
}

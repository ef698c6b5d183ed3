/*
 * Data-only request pairing AccountingCompanyId with OrderNo, with no validation of either string.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetSummaryPoFreightDetailsRequest
	{
		public string AccountingCompanyId { get; set; }
		public string OrderNo { get; set; } 
	}
}

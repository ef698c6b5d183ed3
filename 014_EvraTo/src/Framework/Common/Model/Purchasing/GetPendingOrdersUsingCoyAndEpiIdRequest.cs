/*
 * Data-only request pairing AccountingCompanyId with an EpiId string, with no validation.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetPendingOrdersUsingCoyAndEpiIdRequest
	{
		public string AccountingCompanyId { get; set; }
		public string EpiId { get; set; }
	}
}

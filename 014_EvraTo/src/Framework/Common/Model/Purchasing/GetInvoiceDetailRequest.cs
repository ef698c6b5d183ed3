/*
 * Data-only request pairing AccountingCompanyId with a VoucherNumber string, with no checks.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetInvoiceDetailRequest
	{
		public string AccountingCompanyId { get; set; }
		public string VoucherNumber { get; set; }
	}
}

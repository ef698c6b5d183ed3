/*
 * Holds one imported payment-selection row with voucher, invoice, supplier, currency and amount,
 * and no logic.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
	public class ImportPaymentSelectionDataFields
	{

		public string VoucherNumber { get; set; }
		public string InvoiceNumber { get; set; }
		public string SupplierName { get; set; }
		public string Currency { get; set; }
		public decimal Amount { get; set; }

	}
}

/*
 * Holds one imported record: a reference number and its amount.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
	public class BspImportDataFields
	{

		public string ReferenceNumber { get; set; }
		public decimal Amount { get; set; }

	}
}

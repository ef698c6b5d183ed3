/*
 * Plain data holder that pairs a label with nullable amounts for one line of an order cost
 * summary.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary {
	public class EntitySummaryCostViewModel
	{
		public string LabelHeader { get; set; }

		public decimal? Amount { get; set; }

		public decimal? ReceivedAmount { get; set; }

		public decimal? Outstanding { get; set; }

		public decimal? Proposed { get; set; }

		public decimal? InvoicedAmount { get; set; }
	}
}

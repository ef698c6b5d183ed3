using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		/// <summary>
		/// Class CostAnalysisTransaction.
		/// </summary>
		public class CostAnalysisTransaction
		{
				/// <summary>
				/// Gets or sets the type.
				/// </summary>
				/// <value>The type.</value>
				public string Type { get; set; }

				/// <summary>
				/// Gets or sets the currency.
				/// </summary>
				/// <value>The currency.</value>
				public string Currency { get; set; }

				/// <summary>
				/// Gets or sets the amount.
				/// </summary>
				/// <value>The amount.</value>
				public double Amount { get; set; }

				/// <summary>
				/// Gets or sets the amount base.
				/// </summary>
				/// <value>The amount base.</value>
				public double AmountBase { get; set; }

				/// <summary>
				/// Gets or sets the order.
				/// </summary>
				/// <value>The order.</value>
				public string Order { get; set; }

				/// <summary>
				/// Gets or sets the reference.
				/// </summary>
				/// <value>The reference.</value>
				public string Reference { get; set; }

				/// <summary>
				/// Gets or sets the text.
				/// </summary>
				/// <value>The text.</value>
				public string Text { get; set; }

				/// <summary>
				/// Gets or sets the transaction date.
				/// </summary>
				/// <value>The transaction date.</value>
				public System.DateTime? TransactionDate { get; set; }

				/// <summary>
				/// Gets or sets the voucher.
				/// </summary>
				/// <value>The voucher.</value>
				public string Voucher { get; set; }

				/// <summary>
				/// Gets or sets the document unique identifier.
				/// </summary>
				/// <value>
				/// The document unique identifier.
				/// </value>
				public string DocumentId { get; set; }

				/// <summary>
				/// Gets or sets the type of the file.
				/// </summary>
				/// <value>
				/// The type of the file.
				/// </value>
				public string FileType { get; set; }

				/// <summary>
				/// Gets or sets the cloud status.
				/// </summary>
				/// <value>
				/// The cloud status.
				/// </value>
				public int? CloudStatus { get; set; }

				/// <summary>
				/// Gets or sets the PONumber.
				/// </summary>
				/// <value>
				/// The PONumber.
				/// </value>
				public string PONumber { get; set; }

				/// <summary>
				/// Gets or sets the company.
				/// </summary>
				/// <value>
				/// The company.
				/// </value>
				public string Company { get; set; }

				/// <summary>
				/// Gets or sets the company unique identifier.
				/// </summary>
				/// <value>
				/// The company unique identifier.
				/// </value>
				public string CompanyId { get; set; }
		}
}

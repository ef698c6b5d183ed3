using System;

namespace EvraTo.Framework.Common.Model.Finance
{
	/// <summary>
	/// One invoice paid in a pay run, carrying both the receivable and payable vouchers and
	/// statuses with invoice and paid amounts.
	/// </summary>
	public class PRPaidInvoicesByPayRunNoResponse
	{
		/// <summary>
		/// DocumentID
		/// </summary>
		public string DocumentId { get; set; }
		/// <summary>
		/// CoyId
		/// </summary>
		public string CoyId { get; set; }
		/// <summary>
		/// Customer Id
		/// </summary>
		public string CustomerId { get; set; }

		/// <summary>
		/// Customer
		/// </summary>
		public string Customer { get; set; }

		/// <summary>
		/// CustomerCoyId
		/// </summary>
		public string CustomerCoyId { get; set; }

		/// <summary>
		/// Type
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// TravelDate
		/// </summary>
		public DateTime? TravelDate { get; set; }

		/// <summary>
		/// Currency
		/// </summary>
		public string Currency { get; set; }

		/// <summary>
		/// InvoiceAmount
		/// </summary>
		public decimal? InvoiceAmount { get; set; }

		/// <summary>
		/// FunctionalAmount
		/// </summary>
		public decimal? FunctionalAmount { get; set; }

		/// <summary>
		/// PaidAmount
		/// </summary>
		public decimal? PaidAmount { get; set; }

		/// <summary>
		/// PaidFunctionalAmount
		/// </summary>
		public decimal? PaidFunctionalAmount { get; set; }

		/// <summary>
		/// AirCoy
		/// </summary>
		public string AirCoy { get; set; }

		/// <summary>
		/// ARVoucherNumber
		/// </summary>
		public string ARVoucherNumber { get; set; }

		/// <summary>
		/// Invoice Number
		/// </summary>
		public string InvoiceNumber { get; set; }

		/// <summary>
		/// PONumber
		/// </summary>
		public string PoNumber { get; set; }

		/// <summary>
		/// InvoiceDate
		/// </summary>
		public DateTime? InvoiceDate { get; set; }

		/// <summary>
		/// Invoice DueDate
		/// </summary>
		public DateTime? DueDate { get; set; }

		/// <summary>
		/// PostedDate
		/// </summary>
		public DateTime? PostedDate { get; set; }

		/// <summary>
		/// PaidDate
		/// </summary>
		public DateTime? PaymentDate { get; set; }

		/// <summary>
		/// PayRunNumber
		/// </summary>
		public string PayRunNumber { get; set; }

		/// <summary>
		/// ARInvStatus
		/// </summary>
		public int? ARInvStatus { get; set; }

		/// <summary>
		/// APVoucherNo
		/// </summary>
		public string APVoucherNo { get; set; }

		/// <summary>
		/// ApInvStatus
		/// </summary>
		public int? ApInvStatus { get; set; }

		/// <summary>
		/// CmpIdCode
		/// </summary>
		public string CmpIdCode { get; set; }
        /// <summary>
        /// Ett Id
        /// </summary>
        public string EttId { get; set; }
	}
}

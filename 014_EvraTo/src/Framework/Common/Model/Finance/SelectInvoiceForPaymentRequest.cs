using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
	/// <summary>
	/// Request to pay a set of invoices from one payment account through one bank, all under one
	/// parent accounting company.
	/// </summary>
	public class SelectInvoiceForPaymentRequest
	{
		/// <summary>
		/// This ID specifies the parent account company and its child companies for which the invoices belong to.
		/// </summary>
		public string ParentAccCompanyId { get; set; }

		/// <summary>
		/// This is the list of Invoices to be paid.
		/// </summary>
		public List<AccountsPayableInvoiceDet> InvoiceListForPayment { get; set; }

		/// <summary>
		/// This is the payment account ID to be used for payment of the invoices selected for payment.
		/// </summary>
		public string PaymentAccountId { get; set; }

		/// <summary>
		/// This is the ID to specify the bank which needs to be used for payment. 
		/// </summary>
		public string BankId { get; set; }

		/// <summary>
		/// This is used to indicate the type of payment that is to be performed for selected invoices.
		/// </summary>
		public InvoicePaymentTypeEnum PaymentType { get; set; }
	}
}

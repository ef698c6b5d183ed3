/*
 * Names the sales invoices to issue for one company, with a batch id field for re-issue and the
 * email settings to use.
 */
namespace EvraTo.Contracts.Custom.Accounts;

using System.Collections.Generic;

public class IssueSalesInvoiceBatchRequest
{
	public string AccountingCompanyId { get; set; }
	public List<string> InvoiceIds { get; set; }
	public string BatchRequestIDForReIssue { get; set; }
	public SalesInvoicingEmailRequest EmailRequest { get; set; }
}

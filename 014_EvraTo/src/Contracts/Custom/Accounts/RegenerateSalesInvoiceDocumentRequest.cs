/*
 * Lists the sales invoices in one company whose documents should be regenerated, plus a second
 * list of ids whose supporting documents are excluded.
 */
namespace EvraTo.Contracts.Custom.Accounts;

using System.Collections.Generic;

public class RegenerateSalesInvoiceDocumentRequest
{
	public string AccountingCompanyId { get; set; }
	public List<string> InvoiceIds { get; set; }
	public List<string> InvoiceIdsForExcludeSupportingDocs { get; set; }
}

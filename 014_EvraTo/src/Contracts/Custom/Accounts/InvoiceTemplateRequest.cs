/*
 * Groups a company id with a template-string object, an origin object and a list of logo objects.
 * All four are null until the caller sets them.
 */
namespace EvraTo.Contracts.Custom.Accounts;

using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Document;

public class InvoiceTemplateRequest
{
	public string CoyId { get; set; }
	public InvoiceTemplateStringMain InvoiceTemplateString { get; set; }
	public InvoiceAccCompanyApinhOriginMain InvoiceAccCompanyApinhOrigin { get; set; }
	public List<InvoiceCompanyLogoMain> InvoiceCompanyLogo { get; set; }
}

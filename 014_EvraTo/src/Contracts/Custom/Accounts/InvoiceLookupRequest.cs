/*
 * Carries invoice search filters: company, invoice, voucher, supplier and port keys, two flags, an
 * optional date range and a list of exclusions.
 */
#nullable disable

using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts;


public class InvoiceLookupRequest
{
    public string AccountingCompanyId { get; set; } = default!;
    public string InvoiceNumber { get; set; } = default!;
    public string VoucherNumber { get; set; } = default!;
    public string SupplierId { get; set; } = default!;
    /// <summary>
    /// Both flags default to false, so a flag the caller leaves out reads as false, not absent.
    /// </summary>
    public bool IsNegativeAmount { get; set; } = default!;
    public bool IsSalesInvoice { get; set; } = default!;
    public string PortNo { get; set; } = default!;
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    /// <summary>
    /// ExcludeAdvances has no initializer and stays null unless the caller sets it.
    /// </summary>
    public List<string> ExcludeAdvances { get; set; }

}

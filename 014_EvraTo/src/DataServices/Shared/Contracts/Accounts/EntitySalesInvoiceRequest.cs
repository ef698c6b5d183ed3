/*
 * Carries what is needed to raise a sales invoice between two companies: seller and customer ids,
 * header and voucher references, totals in five currency views, dates, a service period, notes and
 * the detail lines. The booleans isCreateAP and isCreditNote are passed through as the caller sets
 * them.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class EntitySalesInvoiceRequest
    {
        public string CmpId { get; set; }
        public string CustCmpId { get; set; }
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string CustCoyId { get; set; }
        public string CustCoyName { get; set; }
        public string InhVoucher { get; set; }
        public string InhId { get; set; }
        public string ChhId { get; set; }
        public string CurrId { get; set; }
        public decimal? TotalCur { get; set; }
        public decimal? TotalBaseCur { get; set; }
        public decimal? TotalLocalCur { get; set; }
        public decimal? TotalUsd { get; set; }
        public decimal? TotalEuro { get; set; }
        public string InvoiceNo { get; set; }
        public string VesselCoyID { get; set; }
        public string VesselOrderNo { get; set; }

        public DateTime? TransDate { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public DateTime? PaymentDate { get; set; }
        public string Project { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// A plain int, so it reads as zero when unset.
        /// </summary>
        public int Attribute { get; set; }
        /// <summary>
        /// The detail lines of the invoice. The header totals above are not computed from them
        /// here.
        /// </summary>
        public List<EntitySalesInvoiceDetailLine> SalesInvoiceDetail { get; set; }
        public bool isCreateAP { get; set; }
        public bool isCreditNote { get; set; }

        public string DepId { get; set; }

        /// <summary>
        /// Both service dates are nullable, and nothing here checks that the start falls before the
        /// end.
        /// </summary>
        public DateTime? ServiceFromDate { get; set; }

        public DateTime? ServiceToDate { get; set; }

        public string DocumentDescription { get; set; }

        public bool IsNewDocumentAttached { get; set; }
    }
}

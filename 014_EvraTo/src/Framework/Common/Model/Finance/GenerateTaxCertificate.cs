/*
 * Defines the models for generating tax certificates: a company list request and response, and a
 * generate request holding per-supplier, per-ATC tax details. Each detail carries a final total,
 * withheld tax, three monthly figures and a list of Lookup entries that map companies to vouchers.
 */
using System;
using System.Collections.Generic;

using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GenerateTaxCertificateCoyListResponse
    {
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// A plain bool, false unless set.
        /// </summary>
        public bool IsSelected { get; set; }
    }
    public class GenerateTaxCertificateCoyListRequest
    {
        /// <summary>
        /// Non-nullable dates, whereas the generate request below uses nullable ones.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string CoyId { get; set; }
    }
    public class GenerateTaxCertificateRequest
    {
        /// <summary>
        /// Nullable, so the request may leave the commit choice unset.
        /// </summary>
        public bool? IsCommit { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Null unless supplied; each entry describes one supplier and ATC code.
        /// </summary>
        public List<GenerateTaxCertificateTaxDetails> TaxDetails { get; set; }
    }
    public class GenerateTaxCertificateTaxDetails
    {
        public string CoyId { get; set; }
        public string SupplierId { get; set; }
        public string ATCId { get; set; }
        public string ATCCode { get; set; }
        public decimal? FinalTotal { get; set; }
        public decimal? WithholdTaxValue { get; set; }
        /// <summary>
        /// Three nullable monthly figures kept next to FinalTotal; this class does not sum them.
        /// </summary>
        public decimal? FirstMonth { get; set; }
        public decimal? SecondMonth { get; set; }
        public decimal? ThirdMonth { get; set; }
        /// <summary>
        /// A list of Lookup entries, null unless supplied.
        /// </summary>
        public List<Lookup> CoyVoucherMapping { get; set; }
    }
}

/*
 * Returns one voucher line for an asset: companies, voucher, supplier, account, text, currency
 * with amount and base amount, status, post date and document references.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class UnrecordedAssetsResponse
    {
        public string CoyId { get; set; }
        public string LineCoyId { get; set; }
        public string VoucherId { get; set; }
        public string Supplier { get; set; }
        public string AccountId { get; set; }
        public string AccountDescription { get; set; }
        public string Text { get; set; }
        public string Currency { get; set; }
        public decimal? Amount { get; set; }
        public decimal? BaseAmount { get; set; }
        /// <summary>
        /// Status and DocumentCount are plain ints, so both read as 0 when not set, unlike the
        /// nullable amounts and useful life.
        /// </summary>
        public int Status { get; set; }
        public DateTime? PostDate { get; set; }
        public string IndId { get; set; }
        public string CompanyId { get; set; }
        public string GltId { get; set; }
        public int? UsefulLifeInMonths { get; set; }
        public string DocumentId { get; set; }
        public int DocumentCount { get; set; }
        public string JrnType { get; set; }
        public string OrderNo { get; set; }
        public string DocumentEttId { get; set; }
    }
}

/*
 * Holds one mapping row as plain properties; IsDeleted defaults to false and UpdatedOn to
 * DateTime.MinValue when they are not set.
 */
using System;

namespace EvraTo.Contracts.Custom.Belvito
{
    public class CompanyMarketplaceSupplierMapping
    {
        public string CamId { get; set; }
        public string CmpId { get; set; }
        public string CompanyName { get; set; }
        public string MarketplaceMerchantId { get; set; }
        public bool IsDeleted { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime UpdatedOn { get; set; }
    }
}

/*
 * A plain data holder with no logic that pairs each order amount (goods or services, delivery,
 * packaging) with the matching invoice amount. Beside those pairs it keeps the invoice tax, date
 * and freight limit, the comparator status and warnings, and the user the order is allocated to.
 * Each amount is nullable, so a missing value can be told apart from zero.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// An order compared with its invoice, line amounts on both sides.
    /// </summary>
    public class InvoiceComparatorDetail
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string AllocatedUserId { get; set; }
        public string AllocatedUserName { get; set; }
        public UserSecurityRole AllocatedUserRole { get; set; }
        public decimal? OrderGoodsServiceAmount { get; set; }
        public decimal? InvoiceGoodsServiceAmount { get; set; }
        public decimal? OrderDeliveryAmount { get; set; }
        public decimal? InvoiceDeliveryAmount { get; set; }
        public decimal? OrderPackagingAmount { get; set; }
        public decimal? InvoicePackagingAmount { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public decimal? InvoiceTaxAmount { get; set; }
        public decimal? FreightLimit { get; set; }
        public InvoiceComparatorStatus StatusInComparator { get; set; }
        /// <summary>
        /// Nullable, so a row can leave the warning level unset, while StatusInComparator always
        /// holds a value, its enum default when not assigned.
        /// </summary>
        public WarningPriority? ComparatorWarningType { get; set; }
        public List<ComparatorWarning> WarningList { get; set; }
        public string EttId { get; set; }
        public string InvoiceDocumentId { get; set; }
        public string InvoiceId { get; set; }
    }
}

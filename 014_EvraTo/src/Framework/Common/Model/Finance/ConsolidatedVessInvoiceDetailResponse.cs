/*
 * One line of a consolidated vessel invoice as returned, with the same members, types and
 * nullability as ConsolidatedVessInvoiceDetailRequest.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedVessInvoiceDetailResponse
    {
        public string AccountId { get; set; }

        /// <summary>
        /// Attribute and Invline read as 0 when absent, because only they and the string members
        /// are not declared nullable.
        /// </summary>
        public int Attribute { get; set; }

        public string CurrencyId { get; set; }

        public decimal? DiscountAmount { get; set; }

        public decimal? DiscountPercentage { get; set; }

        public string IndId { get; set; }

        public string InvId { get; set; }

        public int Invline { get; set; }

        public decimal? LineItemBase { get; set; }
        public DateTime? LineItemDate { get; set; }
        public string LineItemDesc { get; set; }

        public decimal? LineItemEur { get; set; }

        public decimal? LineItemHcur { get; set; }

        public decimal? LineItemLocal { get; set; }

        /// <summary>
        /// Quantity stays a double next to decimal amounts, so combining it with LineItemRate
        /// requires a cast.
        /// </summary>
        public double? LineItemQty { get; set; }

        public decimal? LineItemRate { get; set; }

        public string LineItemRef { get; set; }

        public decimal? LineItemTotal { get; set; }

        public string LineItemUom { get; set; }

        public decimal? LineItemUsd { get; set; }

        public decimal? MultipliedBy { get; set; }

        public decimal? TaxAmount { get; set; }

        public string TaxCode { get; set; }

        public string IndCoyId { get; set; }
    }
}

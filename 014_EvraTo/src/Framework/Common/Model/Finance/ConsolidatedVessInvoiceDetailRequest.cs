/*
 * One line of a consolidated vessel invoice as sent in a request. The line's amount is held in
 * several currency columns, beside tax, discount, quantity and rate values, and the line is linked
 * to its invoice through InvId and Invline.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedVessInvoiceDetailRequest
    {
        public string AccountId { get; set; }

        /// <summary>
        /// Attribute and Invline are non-nullable ints and read as 0 when not supplied, while the
        /// numeric line values are nullable.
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

        /// <summary>
        /// Separate columns hold the amount in each currency form: Base, Eur, Hcur, Local and Usd.
        /// None of them is derived from another in this type.
        /// </summary>
        public decimal? LineItemEur { get; set; }

        public decimal? LineItemHcur { get; set; }

        public decimal? LineItemLocal { get; set; }

        /// <summary>
        /// The quantity is a double, while every money field is a decimal. Multiplying them needs
        /// an explicit cast in C#.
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

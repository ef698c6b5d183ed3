/*
 * Holds one detail line of a sales invoice: the account, date, reference and text, an amount in
 * five currency views, and a set of auxiliary coding fields.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class EntitySalesInvoiceDetailLine
    {
        public string IndId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string AccId { get; set; }
        /// <summary>
        /// A 16-bit status that defaults to zero when not set, since it is not nullable.
        /// </summary>
        public Int16 IndAuxStatus { get; set; }
        /// <summary>
        /// Five nullable amounts, one for each currency view named in the property. Nothing here
        /// keeps them consistent with each other or with CurrId.
        /// </summary>
        public decimal? IndAmountBase { get; set; }
        public decimal? IndAmountCurr { get; set; }
        public decimal? IndAmountLocal { get; set; }
        public decimal? IndAmountUsd { get; set; }
        public decimal? IndAmountEuro { get; set; }
        public string CurrId { get; set; }
        public string IndRef { get; set; }
        public string IndText1 { get; set; }

        public string IndVessel { get; set; }

        public string IndAuxVessel { get; set; }
        public string IndAuxGen1 { get; set; }
        public string IndAuxGen2 { get; set; }
        public string IndAuxGen3 { get; set; }
        public string IndSeasonal { get; set; }
        public string IndNationality { get; set; }
        public string IndRank { get; set; }
        public string AuoShortCode { get; set; }
        public string IndHfmc1 { get; set; }
        public string IndHfmc3 { get; set; }
        /// <summary>
        /// A plain int, so it reads as zero when the caller leaves it unset.
        /// </summary>
        public int IndRecNo { get; set; }
        public string IndPoaccType { get; set; }
    }
}

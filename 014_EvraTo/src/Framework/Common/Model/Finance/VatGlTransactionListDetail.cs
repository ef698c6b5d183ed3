/*
 * One GL transaction row: date, voucher, document id and count, payrun number, currency,
 * reference, text, amounts, open state, journal and account details.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VatGlTransactionListDetail
    {
        public string GltId { get; set; }
        public DateTime? GltDateTran { get; set; }
        public string GltVoucher { get; set; }
        public string DocId { get; set; }
        public int? DocCount { get; set; }
        public string GltPayrunno { get; set; }
        public string CurId { get; set; }
        public string GltRef { get; set; }
        public string GltText { get; set; }
        /// <summary>
        /// There are two amounts, GltAmountOrig and GltAmountBase, both nullable decimals.
        /// </summary>
        public decimal? GltAmountOrig { get; set; }
        public decimal? GltAmountBase { get; set; }
        /// <summary>
        /// GltOpen is a nullable int, not a bool.
        /// </summary>
        public int? GltOpen { get; set; }
        public string JrnType { get; set; }
        public string JrnShortDesc { get; set; }
        public string JrnDesc { get; set; }
        public string AccountId { get; set; }
        public string AccountIdDesc { get; set; }
    }
}

/*
 * Carries an editable purchase-order invoice: order, vessel, supplier and voucher identifiers,
 * currency, and nullable amounts for goods, freight, packaging, accruals and taxes 2 to 4 with a
 * total. It also holds invoice details such as the date, ids, journal type and a proforma flag.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Finance
{
   public class EditPoInvDetail
    {
        public string CoyId { get; set; }
        public string OrdNumber { get; set; }
        public string VesName { get; set; }
        public string SupName { get; set; }
        public string VoucherNumber { get; set; }
        public string Currency { get; set; }
        public Decimal? POAccruals { get; set; }
        public Decimal? GoodsAmt { get; set; }
        public Decimal? FreightAmt { get; set; }
        public Decimal? Tax2Amt { get; set; }
        public Decimal? Tax3Amt { get; set; }
        public Decimal? Tax4Amt { get; set; }
        /// <summary>
        /// TotalAmt is stored as given and is not computed here from the other amounts.
        /// </summary>
        public Decimal? TotalAmt { get; set; }
        public String SupReferNumber { get; set; }
        /// <summary>
        /// InvDate is not nullable, unlike the amounts, so an unset date arrives as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime InvDate { get; set; }
        public String InvId { get; set; }
        public String InvDocId { get; set; }
        public JournalType? JournalType { get; set; }
        public String InvSupName { get; set; }
        public String InvSupId { get; set; }
        public decimal? PackagingAmt { get; set; }
        public bool? IsProformaInv { get; set; }
    }
}

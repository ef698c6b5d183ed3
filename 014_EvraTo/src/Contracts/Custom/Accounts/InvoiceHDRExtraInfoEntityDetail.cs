/*
 * Extra header-level data kept per invoice: Ihe-prefixed ids, audit fields, net value, promised
 * date, service period bounds and an unallocated-cash flag. It also holds PrjId with its
 * description, TravelPnrcode, and AtcId with ATCCode.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceHDRExtraInfoEntityDetail
    {
        public string AtcId { get; set; }
        public string IheCoyId { get; set; }
        public string IheCreatedBy { get; set; }
        /// <summary>
        /// All the Ihe dates, the net value and the unallocated-cash flag use Nullable&lt;T&gt;, so
        /// each can be absent independently of the others.
        /// </summary>
        public Nullable<DateTime> IheCreatedOn { get; set; }
        public string IheId { get; set; }
        public string IheInhId { get; set; }
        public Nullable<decimal> IheNetValue { get; set; }
        public Nullable<DateTime> IhePromisedDate { get; set; }
        public Nullable<DateTime> IheSrvPeriodFrom { get; set; }
        public Nullable<DateTime> IheSrvPeriodTo { get; set; }
        public Nullable<bool> IheUnallocatedCash { get; set; }
        public string IheUpdatedBy { get; set; }
        public Nullable<DateTime> IheUpdatedOn { get; set; }
        public string IheVoucher { get; set; } 
        public string PrjId { get; set; } 
        public string TravelPnrcode { get; set; } 
        /// <summary>
        /// ProjectDescription and ATCCode sit beside the PrjId and AtcId keys as text shown with
        /// them.
        /// </summary>
        public string ProjectDescription { get; set; }
        public string ATCCode { get; set; }
    }
}

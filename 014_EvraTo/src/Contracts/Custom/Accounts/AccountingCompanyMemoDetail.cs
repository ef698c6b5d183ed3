/*
 * Holds one memo tied to a CoyId: title, message, recipient and reply value.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountingCompanyMemoDetail
    {
        public string AcmId { get; set; }
        public string AcmMessage { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt;, so null is distinct from zero.
        /// </summary>
        public Nullable<int> AcmReplied { get; set; }
        public string AcmTitle { get; set; }
        public string AcmTo { get; set; }
        public string CoyId { get; set; }
        public string MntId { get; set; }
    }
}

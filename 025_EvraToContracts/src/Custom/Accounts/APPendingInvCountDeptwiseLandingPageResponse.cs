/*
 * Reports how many invoices remain pending for one accounting company in four separate department
 * counts (accounts, crew, QA, technical), with identifier and description for display.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class APPendingInvCountDeptwiseLandingPageResponse
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// The four counts are independent and no total is carried, so a caller wanting one sums
        /// them.
        /// </summary>
        [DataMember]
        public int TotalPendingInvoiceAccounts { get; set; }

        [DataMember]
        public int TotalPendingInvoiceCrew { get; set; }

        [DataMember]
        public int TotalPendingInvoicesQA { get; set; }

        [DataMember]
        public int TotalPendingInvoicesTechnical { get; set; }
    }
}

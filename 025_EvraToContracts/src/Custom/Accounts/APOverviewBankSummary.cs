/*
 * Summarises one accounting company's bank position: vessel name, base currency, an optional total
 * selected for payment, and the list of bank detail records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class APOverviewBankSummary
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string ManagementVesselName { get; set; }

        [DataMember]
        public string BaseCurrency { get; set; }

        [DataMember]
        public decimal? SelectForPaymentTotal { get; set; }

        /// <summary>
        /// Null unless filled; deserialization does not create an empty list for an absent member.
        /// </summary>
        [DataMember]
        public List<AccountingCompanyBankDetail> BankDetails { get; set; }
    }
}

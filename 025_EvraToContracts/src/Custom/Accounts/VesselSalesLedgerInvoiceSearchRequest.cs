/*
 * Holds the filters and options for a vessel sales ledger invoice search: account and company, an
 * as-at date, a status category, four fetch flags, an effective-date range, and a destination bank
 * account and currency.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselSalesLedgerInvoiceSearchRequest
    {
        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public DateTime? AsAtDate { get; set; }

        /// <summary>
        /// StatusCategory is a non-nullable enum, so when it is not set it holds the enum's zero
        /// value.
        /// </summary>
        [DataMember]
        public SalesInvoiceStatusViewCategory StatusCategory { get; set; }

        /// <summary>
        /// The fetch flags are plain bools that default to false when left out.
        /// </summary>
        [DataMember]
        public bool FetchDescription { get; set; }

        [DataMember]
        public bool FetchManagementOffice { get; set; }

        [DataMember]
        public bool FetchOwner { get; set; }

        [DataMember]
        public bool IsFetchAccount { get; set; }

        /// <summary>
        /// FromEffectiveDate and ToEffectiveDate are both nullable, so either end of the range may
        /// be left null.
        /// </summary>
        [DataMember]
        public DateTime? FromEffectiveDate { get; set; }

        [DataMember]
        public DateTime? ToEffectiveDate { get; set; }

        [DataMember]
        public string DestinationBankAccount { get; set; }

        [DataMember]
        public string DestinationCurrencyId { get; set; }
    }
}

/*
 * Carries the parameters of an accounts payable invoice request as a WCF data contract, so
 * DataContractSerializer writes and reads every property marked DataMember. It holds only data and
 * no logic, and the receiving service decides which fields it uses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class AccountsPayableInvoiceToConfirmRequest
    {
        [DataMember]
        public string AccoutingCompanyId { get; set; }

        [DataMember]
        public string PayeeId { get; set; }

        [DataMember]
        public string PaymentAccountCode { get; set; }

        /// <summary>
        /// Nullable, so a caller can leave the date unset instead of sending a default DateTime.
        /// </summary>
        [DataMember]
        public DateTime? DateStateChange { get; set; }

        [DataMember]
        public string InvoiceCurrencyId { get; set; }

        [DataMember]
        public InvoicePaymentTypeEnum InvoicePaymentType { get; set; }

        [DataMember]
        public string PayRunNumber { get; set; }

        [DataMember]
        public bool IsEmailRequested { get; set; }

        [DataMember]
        public string ReportIdentifier { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        /// <summary>
        /// No list property has an initializer, so a receiver sees null rather than an empty list
        /// when a sender leaves one unset.
        /// </summary>
        [DataMember]
        public List<string> CcEmail { get; set; }

        [DataMember]
        public bool IsFetchAccounts { get; set; }
        [DataMember]
        public string AstId { get; set; }

        [DataMember]
        public List<string> Vouchers { get; set; }

        [DataMember]
        public bool ShowDiscount { get; set; }

        [DataMember]
        public List<string> PayRunNoteNumbers { get; set; }

        [DataMember]
        public bool InvoiceType { get; set; }

        [DataMember]
        public string InhKidNumber { get; set; }
    }
}

/*
 * Request for crew invoices to confirm, keyed by accounting company, currency, payee, bank account
 * and payment account fields. Its dates are nullable and stay null when the caller omits them.
 * IsFetchAccounts is a plain bool, so an omitted value reads as false.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CrewInvoicesToConfirmRequest
    {
        [DataMember]
        public string AccoutingCompanyId { get; set; }

        [DataMember]
        public string PtaId { get; set; }

        [DataMember]
        public string PaymentCurrency { get; set; }
        [DataMember]
        public DateTime? SelectedForPaymentDate { get; set; }

        /// <summary>
        /// Non-nullable enum: if it is omitted it deserializes as the enum's zero value, not as
        /// unset.
        /// </summary>
        [DataMember]
        public InvoicePaymentTypeEnum InvoicePaymentType { get; set; }
        [DataMember]
        public bool IsFetchAccounts { get; set; }

        [DataMember]
        public string AstId { get; set; }
        [DataMember]
        public string BankAccountNumber { get; set; }
        [DataMember]
        public DateTime? DateStateChange { get; set; }
        [DataMember]
        public string InvoiceCurrencyId { get; set; }
        [DataMember]
        public string PaymentAccountCode { get; set; }

        [DataMember]
        public string PayeeId { get; set; }

    }
}

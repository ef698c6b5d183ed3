/*
 * Request data contract with company and customer ids, a pay run number, paid dates, bank account
 * numbers, amounts paired with *Base values, payment type, method and note, and free-text remarks.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class FinaliseInvoiceRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        
        [DataMember]
        public string PayRunNumber { get; set; }

        /// <summary>
        /// Nullable, so a missing date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? InvoicePaidDate { get; set; }

        [DataMember]
        public DateTime? CustomerPaidDate { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public string InvoiceCurrencyId { get; set; }

        [DataMember]
        public string BankAccountNumber { get; set; }

        [DataMember]
        public string CustomerBankAccountNumber { get; set; }
        

        /// <summary>
        /// The amount is nullable but ReceivedAmountBase is not, so a missing base value
        /// deserializes as 0 and zero cannot be told from absent; BankCharges and WithholdingTax
        /// follow the same pairing.
        /// </summary>
        [DataMember]
        public decimal? ReceivedAmount { get; set; }

        [DataMember]
        public decimal ReceivedAmountBase { get; set; }

        [DataMember]
        public decimal? BankCharges { get; set; }

        [DataMember]
        public decimal BankChargesBase { get; set; }

        /// <summary>
        /// Serialized as BankCurrencyID with capital ID; member names are case sensitive on the
        /// wire.
        /// </summary>
        [DataMember]
        public string BankCurrencyID { get; set; }

        [DataMember]
        public decimal ExchangeDifferenceBase { get; set; }

        [DataMember]
        public string Remarks { get; set; }

        [DataMember]
        public string PayType { get; set; }

        [DataMember]
        public string PayMethod { get; set; }

        [DataMember]
        public string PayNoteNumber { get; set; }

        /// <summary>
        /// Unlike the other pairs, both invoice amounts are non-nullable and default to 0.
        /// </summary>
        [DataMember]
        public decimal InvoiceAmount { get; set; }

        [DataMember]
        public decimal InvoiceAmountBase { get; set; }

        [DataMember]
        public bool IsFetchAccounts { get; set; }

        [DataMember]
        public decimal? WithholdingTax { get; set; }

        [DataMember]
        public decimal WithholdingTaxBase { get; set; }


        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string CustomerId { get; set; }
    }
}

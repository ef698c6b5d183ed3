/*
 * Response to a payment confirmation: payee and pay run, validation errors, bank name, account and
 * currency, invoice and bank rates, voucher numbers, vessel name, pay note number, invoice
 * currency, InhKidNumber and a lock flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ConfirmPaymentResponse
    {
        [DataMember]
        public string PayeeId { get; set; }
        [DataMember]
        public string PayrunNumber { get; set; }
        /// <summary>
        /// Null unless the producer assigns a list.
        /// </summary>
        [DataMember]
        public List<string> ValidationErrors { get; set; }
        [DataMember]
        public String BankName { get; set; }
        [DataMember]
        public decimal InvoiceRate { get; set; }
        [DataMember]
        public decimal BankRate { get; set; }
        [DataMember]
        public String BankCurrency { get; set; }    
        [DataMember]
        public String BankAccountNumber { get; set; }
        [DataMember]
        public DateTime? InhDatePaymentSelected { get; set; }
        [DataMember]
        public List<string> VoucherNumbers { get; set; }
        [DataMember]
        public String VesselName { get; set; }
        [DataMember]
        public String PayNoteNumber { get; set; }
        [DataMember]
        public String InvCurId{ get; set; }
        [DataMember]
        public string InhKidNumber { get; set; }
        /// <summary>
        /// The false initializer matches the bool default, so the value is false whether or not
        /// initializers run during deserialization.
        /// </summary>
        [DataMember]
        public bool IsInvLock { get; set; } = false;
    }
}

/*
 * Result of confirming one payee's payment within a pay run. It carries the bank and currency
 * details, the vouchers involved and any validation errors.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConfirmPaymentNSResponse
    {
        public string PayeeId { get; set; }
        public string PayrunNumber { get; set; }
        public List<string> ValidationErrors { get; set; }
        public string BankName { get; set; }
        /// <summary>
        /// Two separate rates are returned. BankCurrency and InvCurId name the currencies that each
        /// side is in.
        /// </summary>
        public decimal InvoiceRate { get; set; }
        public decimal BankRate { get; set; }
        public string BankCurrency { get; set; }
        public string BankAccountNumber { get; set; }
        public DateTime? InhDatePaymentSelected { get; set; }
        public List<string> VoucherNumbers { get; set; }
        public string VesselName { get; set; }
        public string PayNoteNumber { get; set; }
        public string InvCurId { get; set; }
        public string InhKidNumber { get; set; }
    }
}

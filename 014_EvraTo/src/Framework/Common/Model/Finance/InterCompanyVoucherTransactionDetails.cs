using EvraTo.DataServices.Shared.Contracts.Accounts;
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// This class hold single transaction detail for inter comapny Gl Voucher 
    /// </summary>
    public class InterCompanyVoucherTransactionDetails
    {
        /// <summary>
        /// This property hold sequence Number or sl
        /// </summary>
        public int RecordNo { get; set; }
        /// <summary>
        /// This properly hold transaction date
        /// </summary>
        public DateTime? TransactionDate { get; set; }
        /// <summary>
        /// This property hold Debit Account id and name 
        /// </summary>
        public GeneralLedgerVoucherAccount DebitAccount { get; set; }
        /// <summary>
        /// This property hold credit account Id and Name
        /// </summary>
        public GeneralLedgerVoucherAccount CreditAccount { get; set; }
        /// <summary>
        /// This property hold transaction amount
        /// </summary>
        public decimal? Amount { get; set; }
        /// <summary>
        /// This property hold transaction currency
        /// </summary>
        public string CurrencyId { get; set; }
        /// <summary>
        /// This proerty hold amount in company functional currency
        /// </summary>
        public decimal? FuncAmount { get; set; }
        /// <summary>
        /// This proerty hold transaction refence
        /// </summary>
        public string Reference { get; set; }
        /// <summary>
        /// This property hold transaction remarks
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// This property hold Interco company id
        /// </summary>
        public string InterCoCoyId { get; set; }
        /// <summary>
        /// This property hold Iterco account id and name
        /// </summary>
        public GeneralLedgerVoucherAccount InterCoAccount { get; set; }
        /// <summary>
        /// this property hold main company account 
        /// in format AccountId+''+AccountName
        /// </summary>
        public string MainCompanyAccount { get; set; }
        /// <summary>
        /// This property hold for balancing entry of interco account if intercompany account not available on main account
        /// in format AccountId+''+AccountName
        /// </summary>
        public string BalancingInterCo { get; set; }

    }
}

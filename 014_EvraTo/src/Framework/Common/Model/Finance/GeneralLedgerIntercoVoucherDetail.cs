using System;
using System.Text;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One transaction line of an intercompany GL voucher, carrying both the main company side and
    /// the intercompany side.
    /// </summary>
    public class GeneralLedgerIntercoVoucherDetail
    {
        /// <summary>
        /// This property hold sequance Number or sl
        /// </summary>
        public int RecordNo { get; set; }
        /// <summary>
        /// The Amount field is in this currency; the other amount fields restate it.
        /// </summary>
        public string CurrencyId { get; set; }

        public DateTime? TransactionDate { get; set; }

        public string Reference { get; set; }

        public string Remarks { get; set; }

        /// <summary>
        /// Amount, AmountBase and AmountLocal are nullable, while AmountEuro and AmountUSD default
        /// to zero when unset.
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// A line with no euro figure reads as zero here, not null, so zero cannot be told apart
        /// from missing.
        /// </summary>
        public decimal AmountEuro { get; set; }

        public decimal AmountUSD { get; set; }

        /// <summary>
        /// Base amount is in the company currency named by BaseCurrencyId.
        /// </summary>
        public decimal? AmountBase { get; set; }

        public decimal? AmountLocal { get; set; }

        /// <summary>
        /// Debit and credit accounts are held as separate objects, so either may be null on a
        /// partly filled line.
        /// </summary>
        public GeneralLedgerVoucherAccount DebitAccount { get; set; }

        public GeneralLedgerVoucherAccount CreditAccount { get; set; }
        /// <summary>
        /// The accounting company this line posts to, which may differ from the voucher's parent
        /// company.
        /// </summary>
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        /// <summary>
        /// This property hold Account Id of main company
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// This property hold Account Name of main company
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// This property hold Id of the Account which is used in intercompany and not available on main company
        /// </summary>
        public string IntercoAccountId { get; set; }
        /// <summary>
        /// This property hold name of the Account which is used in intercompany and not available on main company
        /// </summary>
        public string IntercoAccountName { get; set; }
        /// <summary>
        /// This property hold account Id of balancing intercompany
        /// </summary>
        public string BalancingIntercoAccountId { get; set; }
        /// <summary>
        /// This property hold account name  of balancing intercompany
        /// </summary>
        public string BalancingIntercoAccountName { get; set; }

        /// <summary>
        /// This property hold account Id of main company
        /// </summary>
        public string MainIntercoAccountId { get; set; }
        /// <summary>
        /// This property hold account name of main company
        /// </summary>
        public string MainIntercoAccountName { get; set; }
        /// <summary>
        /// This property hold General Id
        /// </summary>
        public string GeiId { get; set; }

        /// <summary>
        /// This property hold voucher jv Id
        /// </summary>
        public string GltId { get; set; }
        /// <summary>
        /// This property hold Interco Confirmation Company Id (not used for now )
        /// </summary>
        public string IntercoCoyId { get; set; }
        /// <summary>
        ///  This property hold Interco Confirmation Company Name (not used for now )
        /// </summary>
        public string IntercoCoyName { get; set; }
        /// <summary>
        /// This property hold Jv voucher
        /// </summary>
        public string GltVoucher { get; set; }
        /// <summary>
        /// This property hold Jv type
        /// </summary>
        public string VoucherJournalType { get; set; }
        /// <summary>
        /// This property hold jv header status
        /// </summary>
        public string GltStatus { get; set; }
        /// <summary>
        /// This property hold interco voucher interco's Id
        /// </summary>
        public string InterCoGltId { get; set; }
        /// <summary>
        ///  This property hold interco vouher transaction type
        /// </summary>
        public string TransactionType { get; set; }
        /// <summary>
        /// This property hold Account code
        /// </summary>
        public string AccountCode { get; set; }
        /// <summary>
        /// /// This property hold Company base currency
        /// </summary>
        public string BaseCurrencyId { get; set; }
        /// <summary>
        /// Nullable, so an unset deletion state is kept apart from false.
        /// </summary>
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// Collects validation messages for this line; a null builder needs creating before
        /// messages are appended.
        /// </summary>
        public StringBuilder Errors { get; set; }
        /// <summary>
        /// Nullable, unlike RecordNo, so an unset position is distinct from line zero.
        /// </summary>
        public int? LineNumber { get; set; }
        /// <summary>
        /// This property hold InterCo karma General ledger transaction header
        /// </summary>
        public string InterCoChhId { get; set; }
        /// <summary>
        /// This property hold InterCo Account Currency Type
        /// </summary>
        public string IntercoAccCurrencyType { get; set; }
        /// <summary>
        /// This property hold InterCo Account Currency 
        /// </summary>
        public string IntercoAccCurrencyId { get; set; }
    }
}

/*
 * Defines 49 account type members, each carrying an EnumValueData attribute whose Name is a spaced
 * display text and whose KeyValue keeps the identifier's exact spelling. No member has an explicit
 * number, so values run from 0 in declaration order up to 48.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Account Type.
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// PostingAndReporting takes 0 and each following member one more. Inserting or reordering
        /// members shifts every later number, so only appending keeps existing integer values
        /// stable.
        /// </summary>
        [EnumValueData(Name = "Posting And Reporting", KeyValue = "PostingAndReporting")]
        PostingAndReporting,

        [EnumValueData(Name = "Posting", KeyValue = "Posting")]
        Posting,

        [EnumValueData(Name = "Detail", KeyValue = "Detail")]
        Detail,

        /// <summary>
        /// NotSet is an ordinary member with value 3, not the default. default(AccountType) is 0,
        /// which is PostingAndReporting.
        /// </summary>
        [EnumValueData(Name = "Not Set", KeyValue = "NotSet")]
        NotSet,

        [EnumValueData(Name = "Debit And Credit", KeyValue = "DebitAndCredit")]
        DebitAndCredit,

        [EnumValueData(Name = "Nominal Account", KeyValue = "NominalAccount")]
        NominalAccount,

        [EnumValueData(Name = "Entity Posting", KeyValue = "EntityPosting")]
        EntityPosting,

        /// <summary>
        /// Profit_and_Loss (value 7) keeps its underscores in KeyValue, while Name shows them as
        /// spaces.
        /// </summary>
        [EnumValueData(Name = "Profit and Loss", KeyValue = "Profit_and_Loss")]
        Profit_and_Loss,

        [EnumValueData(Name = "Heading", KeyValue = "Heading")]
        Heading,

        [EnumValueData(Name = "Entity", KeyValue = "Entity")]
        Entity,

        [EnumValueData(Name = "Balance Sheet", KeyValue = "BalanceSheet")]
        BalanceSheet,

        /// <summary>
        /// AllAccount (11) and AllAccounts (39) are separate members whose keys differ by one
        /// trailing letter.
        /// </summary>
        [EnumValueData(Name = "All Account", KeyValue = "AllAccount")]
        AllAccount,

        [EnumValueData(Name = "Summary", KeyValue = "Summary")]
        Summary,

        [EnumValueData(Name = "All Accounts Except Posting And Functional Accounts", KeyValue = "AllAccountsExceptPostingAndFunctionalAccounts")]
        AllAccountsExceptPostingAndFunctionalAccounts,

        [EnumValueData(Name = "On Balance", KeyValue = "OnBalance")]
        OnBalance,

        /// <summary>
        /// The single-letter members P (15), C (16) and G (25) use their identifier unchanged for
        /// both Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "P", KeyValue = "P")]
        P,

        [EnumValueData(Name = "C", KeyValue = "C")]
        C,

        [EnumValueData(Name = "Ledger Accounts", KeyValue = "LedgerAccounts")]
        LedgerAccounts,

        [EnumValueData(Name = "Balance", KeyValue = "Balance")]
        Balance,

        [EnumValueData(Name = "Postable", KeyValue = "Postable")]
        Postable,

        [EnumValueData(Name = "General", KeyValue = "General")]
        General,

        [EnumValueData(Name = "Financial", KeyValue = "Financial")]
        Financial,

        [EnumValueData(Name = "Credit Or Debit", KeyValue = "CreditOrDebit")]
        CreditOrDebit,

        [EnumValueData(Name = "Normal", KeyValue = "Normal")]
        Normal,

        [EnumValueData(Name = "Neither", KeyValue = "Neither")]
        Neither,

        [EnumValueData(Name = "G", KeyValue = "G")]
        G,

        [EnumValueData(Name = "Account No", KeyValue = "AccountNo")]
        AccountNo,

        [EnumValueData(Name = "Range", KeyValue = "Range")]
        Range,

        [EnumValueData(Name = "Total", KeyValue = "Total")]
        Total,

        [EnumValueData(Name = "Master Account", KeyValue = "MasterAccount")]
        MasterAccount,

        [EnumValueData(Name = "Account", KeyValue = "Account")]
        Account,

        [EnumValueData(Name = "Posting Account", KeyValue = "PostingAccount")]
        PostingAccount,

        [EnumValueData(Name = "Summary Account", KeyValue = "SummaryAccount")]
        SummaryAccount,

        /// <summary>
        /// POSTING (33) and Posting (1) have keys that differ only in letter case, so they are told
        /// apart only by a case-sensitive comparison of KeyValue.
        /// </summary>
        [EnumValueData(Name = "POSTING", KeyValue = "POSTING")]
        POSTING,

        [EnumValueData(Name = "Ledger", KeyValue = "Ledger")]
        Ledger,

        [EnumValueData(Name = "Operating", KeyValue = "Operating")]
        Operating,

        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group,

        [EnumValueData(Name = "Valid", KeyValue = "Valid")]
        Valid,

        [EnumValueData(Name = "Operations", KeyValue = "Operations")]
        Operations,

        [EnumValueData(Name = "All Accounts", KeyValue = "AllAccounts")]
        AllAccounts,

        [EnumValueData(Name = "Revenue", KeyValue = "Revenue")]
        Revenue,

        [EnumValueData(Name = "Detail Or Posting", KeyValue = "DetailOrPosting")]
        DetailOrPosting,

        /// <summary>
        /// VESSEL has value 42, and its Name and KeyValue are both upper case.
        /// </summary>
        [EnumValueData(Name = "VESSEL", KeyValue = "VESSEL")]
        VESSEL,

        [EnumValueData(Name = "Head Account", KeyValue = "HeadAccount")]
        HeadAccount,

        /// <summary>
        /// DEBIT (44) and Debit (46) are another pair whose keys differ only in letter case.
        /// </summary>
        [EnumValueData(Name = "DEBIT", KeyValue = "DEBIT")]
        DEBIT,

        [EnumValueData(Name = "Not Available", KeyValue = "NotAvailable")]
        NotAvailable,

        [EnumValueData(Name = "Debit", KeyValue = "Debit")]
        Debit,

        [EnumValueData(Name = "Cost Account", KeyValue = "CostAccount")]
        CostAccount,

        /// <summary>
        /// Statistic is last with value 48. A member appended after it would take 49 without
        /// changing any existing value.
        /// </summary>
        [EnumValueData(Name = "Statistic", KeyValue = "Statistic")]
        Statistic
    }
}

/*
 * Shapes one bank statement transaction row: its date, nullable debit, credit and closing balance,
 * reconciliation flags and error text. The description is kept both as plain text and as a
 * BankStatementDetailedDescription made of named string parts.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class BankStatementTransactionDetailsResponse
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string Btdid { get; set; } = string.Empty;
        public System.DateTime? Date { get; set; }
        public string DetailedDescription { get; set; }
        public BankStatementDetailedDescription BankStatementDetailedDescription { get; set; }
        /// <summary>
        /// Debit and Credit are separate nullable decimals, so a row may have either, both or
        /// neither set.
        /// </summary>
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
        public decimal? ClosingBalance { get; set; }
        public bool? IsReconcilable { get; set; }
        public bool? IsContainsInvoice { get; set; }
        public string ReconcileErrors { get; set; }
    }

    /// <summary>
    /// Holds the description split into named string members; every one is a string, ValueDate
    /// included, so no date conversion happens here.
    /// </summary>
    public class BankStatementDetailedDescription
    {
        public string FTC { get; set; }
        public string FTD { get; set; }
        public string YourRef { get; set; }
        public string Ref { get; set; }
        public string ValueDate { get; set; }
        public string Beneficiary { get; set; }
        public string BI { get; set; }
        public string BO { get; set; }
        public string OA { get; set; }
        public string AB { get; set; }
        public string BN { get; set; }
        public string VSGL00 { get; set; }
        public string InvNo { get; set; }
    }

}

/*
 * Submission checklist with a count of credit amounts, a count of missing documents for credit
 * amounts, a list of ADMforCashAccountDetails, and whether a cash advance summary report exists.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class SubmissionDocumentCheckList
    {
        public int CreditAmountCount { get; set; }
        public int DocumentMissingCountForCreditAmount { get; set; }
        public List<ADMforCashAccountDetails> ADMforCashAccountList { get; set; }
        public bool CashAdvanceSummaryReportExist { get; set; }
    }
}

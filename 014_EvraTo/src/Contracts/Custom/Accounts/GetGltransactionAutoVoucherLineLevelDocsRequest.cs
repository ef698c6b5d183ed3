/*
 * Accounting company id with a transaction date and journal type, both nullable so either can be
 * omitted.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetGltransactionAutoVoucherLineLevelDocsRequest
    {
        public string AccountingCompanyId { get; set; }
        public Nullable<DateTime> TransactionDate { get; set; }
        public Nullable<JournalType> JournalType { get; set; }
    }
}

/*
 * Holds one memo of an accounting company: its id, title, type, date, SentFrom and SentTo text,
 * and whether a reply is required.
 */
using System;
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountingCompanyMemoResponse
    {
        public string MemoId { get; set; }
        public bool ReplyRequired { get; set; }
        public string Title { get; set; }
        public DateTime? MemoDate { get; set; }
        public string MemoType { get; set; }
        public string SentFrom { get; set; }
        public string SentTo { get; set; }
    }
}

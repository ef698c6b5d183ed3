/*
 * Returns one invoice memo with its sender, recipient, reply flag, type, category, title and text.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class InvoiceMemoResponse
    {
        public string MemoId { get; set; }
        public string SentFrom { get; set; }
        public string SentTo { get; set; }
        public bool ReplyRequired { get; set; }
        public string MemoType { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime MemoDate { get; set; }
        public string MemoMessage { get; set; }
        public string MemoCategory { get; set; }
        public bool IsMemoCreatedInSales { get; set; }
    }
}

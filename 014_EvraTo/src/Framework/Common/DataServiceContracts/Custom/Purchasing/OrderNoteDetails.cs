/*
 * Holds one memo or note on an order: sender, recipient company and user, title, message, dates,
 * note type details and email parameters, plus reply tracking fields and a flag for refetching
 * after save.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class OrderNoteDetails
    {
        public string MorId { get; set; }
        public string CoyId { get; set; }
        public DateTime MorDate { set; get; }
        public string MorFrom { set; get; }
        public string MorMessage { set; get; }
        /// <summary>
        /// MorReplied and OntReplyRequested are ints rather than bools, and only MorReplied is
        /// nullable.
        /// </summary>
        public int? MorReplied { set; get; }
        public string MorTitle { set; get; }
        public string MorTo { set; get; }
        public string MorToCompanyId { set; get; }
        public string MorToUserId { set; get; }
        /// <summary>
        /// MorUpdatedBy is the only virtual member here, so it is the only one a derived class can
        /// override.
        /// </summary>
        public virtual string MorUpdatedBy { get; set; }
        public DateTime MorUpdatedOn { set; get; }
        public string OntId { set; get; }
        public string OrdOrderNo { set; get; }
        public string RepliedToMemoId { get; set; }
        public OrderNoteTypeDetails OrderNoteType { get; set; }
        public MemoEmailParameters EmailParameters { set; get; }
        public bool RefetchAfterSave { get; set; }
        public int OntReplyRequested { set; get; }

        public string UsrDisplayName { get; set; }
        public bool ReplyPending { get; set; }
    }
}

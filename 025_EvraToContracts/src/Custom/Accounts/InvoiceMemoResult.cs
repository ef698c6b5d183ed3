/*
 * Describes one memo attached to an invoice header: its sender, receiver detail, title, message,
 * resolved flag, note type, targets and audit fields.
 */
#region References
using System;
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class InvoiceMemoResult
    {
        #region Properties
        [DataMember]
        public string ImeId { get; set; }

        [DataMember]
        public string InvoiceHeaderId { get; set; }

        [DataMember]
        public string FromId { get; set; }

        [DataMember]
        public string ReceiverDetail { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Date and UpdatedOn are not nullable, so each holds DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public DateTime UpdatedOn { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// IsResolved defaults to false, so a memo reads as unresolved unless the sender sets this
        /// flag.
        /// </summary>
        [DataMember]
        public bool IsResolved { get; set; }

        [DataMember]
        public string MemoNoteTypeId { get; set; }

        /// <summary>
        /// ToUserId and ToCompanyId are independent strings, and the contract does not require
        /// either one to be set.
        /// </summary>
        [DataMember]
        public string ToUserId { get; set; }

        [DataMember]
        public string ToCompanyId { get; set; }
        #endregion
    }
}

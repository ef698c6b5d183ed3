/*
 * Carries an invoice id with a numeric and a string identifier, a reason and the memo title,
 * subject and office title that go with it.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class UpdateEntityComparatorInvoiceRequest
    {
        [DataMember]
        public string InvoiceComparatorId { get; set; }

        /// <summary>
        /// SciId is an int rather than a string, so an unset value arrives as 0.
        /// </summary>
        [DataMember]
        public int SciId { get; set; }

        [DataMember]
        public string DirId { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public string MemoTitle { get; set; }

        [DataMember]
        public string MemoSubject { get; set; }

        [DataMember]
        public string OfficeTitleForMemo { get; set; }
    }
}

using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /* Class that containing the details of an OrderMemo.
     * */
    using System;
    using System.Web.Script.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data contract for a memo attached to an order.
    /// </summary>
    [DataContract]
    public class OrderMemoDetail
    {
        /* Property that gets the MorId of the memo */
        [DataMember]
        public string MorId { get; set; }
        /* Property that gets the Id of the message to which the current Memo is a reply to. */
        [DataMember]
        public string RepliedToMemoId { get; set; }

        /* Property that gets the date on which the memo was sent */
        [DataMember]
        public DateTime MemoDate { get; set; }
        /* Property that gets the Title of the Memo */
        [DataMember]
        public string Title { get; set; }
        /* Property that gets the Category of the memo. */
        [DataMember]
        public OrderMemoType? Category { get; set; }
        /* Property that contains the 'From' user */
        [DataMember]
        public string From { get; set; }
        /* Property that gets the role of the sender of the memo */
        [DataMember]
        public string SenderRole { get; set; }
        /* Property that contains the 'To' user */
        [DataMember]
        public string To { get; set; }

        /* Property that indicates if the memo is replied */
        [DataMember]
        public Nullable<bool> IsReplied { get; set; }
        /* Property that contains the message of the memo */
        [DataMember]
        public string Message { get; set; }

        /* Property that contains the CoyId */
        [DataMember]
        public string CoyId { get; set; }
        /* Property that contains the OrderNumber */
        [DataMember]
        public string OrderNumber { get; set; }
        /* Property that indicates the recipient type */
        [DataMember]
        public RecipientType Recipient { get; set; }
        /* Property that indicates the "To" user id */
        [DataMember]
        public string MemoToUserId { get; set; }

        /* Property that contains the CompanyId */
        [DataMember]
        public string CompanyId { get; set; }
        
        /* Property that contains the Name of the Receiver */
        [DataMember]
        public string ReceiverName { get; set; }

    }
}

/*
 * Data contract of three int counts, awaiting approval, rejected and draft, each deserializing to
 * 0 when absent from the message.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class GLVoucherCountDetail
    {
        [DataMember]
        public int AwaitingApprovalCount { get; set; }

        [DataMember]
        public int RejectedCount { get; set; }

        [DataMember]
        public int DraftCount { get; set; }
    }
}

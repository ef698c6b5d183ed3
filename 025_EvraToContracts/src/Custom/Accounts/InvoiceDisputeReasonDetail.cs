/*
 * Data contract for one entry with DirId, a description and an int SciId.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class InvoiceDisputeReasonDetail
    {
        [DataMember]
        public string DirId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int SciId { get; set; }
    }
}

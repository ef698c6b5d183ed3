/*
 * Request data contract naming a CoyId and voucher, with a non-nullable IsForAR flag that reads
 * false when omitted.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class InvoiceDetReq
    {
        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string Voucher { get; set; }

        [DataMember]
        public bool IsForAR { get; set; }
    }
}

/*
 * Request naming a company and voucher number, plus destinations of this same type, which could
 * themselves nest further lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CopyGLVoucherRequest
    {
        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string VoucherNumber { get; set; }

        [DataMember]
        public List<CopyGLVoucherRequest> DestinationVouchers { get; set; }
    }
}

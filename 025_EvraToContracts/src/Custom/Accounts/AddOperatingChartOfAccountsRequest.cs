/*
 * One row for an operating chart addition, pairing the ChdAcc id and description with the CmhAcc
 * id and description.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AddOperatingChartOfAccountsRequest
    {
        [DataMember]
        public string ChdAccId { get; set; }

        [DataMember]
        public string ChdAccDesc { get; set; }

        [DataMember]
        public string CmhAccId { get; set; }

        [DataMember]
        public string CmhAccDesc { get; set; }
    }
}

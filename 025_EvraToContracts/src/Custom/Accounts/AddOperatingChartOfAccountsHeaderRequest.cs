/*
 * Groups operating chart account additions under one header. It holds the CmhId and ChhId values,
 * a parent account id, and the list of AddOperatingChartOfAccountsRequest rows to add.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AddOperatingChartOfAccountsHeaderRequest
    {
        [DataMember]
        public string CmhId { get; set; }

        [DataMember]
        public string ChhId { get; set; }

        [DataMember]
        public string ParentCmhAccId { get; set; }

        [DataMember]
        public List<AddOperatingChartOfAccountsRequest> OperatingChartOfAccountsRequestList { get; set; }
    }
}

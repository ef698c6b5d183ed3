/*
 * Response contract for a client chart header: id, description, company type as a string (unlike
 * the enum in ClientChartHeaderRequest) and a deletion flag.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ClientChartHeaderResponse
    {
        [DataMember]
        public string ClientChartHeaderId { get; set; }

        [DataMember]
        public string ClientChartHeaderDescription { get; set; }

        [DataMember]
        public string ClientChartCoyType { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }
    }
}

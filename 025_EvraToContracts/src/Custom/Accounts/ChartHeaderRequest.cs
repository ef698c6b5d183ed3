/*
 * Request contract with two strings, a company group and a company type.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ChartHeaderRequest
    {
        [DataMember]
        public string CoyGroup { get; set; }

        [DataMember]
        public string CoyType { get; set; }
    }
}

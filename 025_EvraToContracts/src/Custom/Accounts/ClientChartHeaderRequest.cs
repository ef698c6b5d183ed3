/*
 * Request contract for a client chart header: a description string plus AccountUsedBy and
 * ChartHeaderStatus enum values.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ClientChartHeaderRequest
    {
        [DataMember]
        public string ChartDescription { get; set; }

        [DataMember]
        public AccountUsedBy CoyType { get; set; }

        [DataMember]
        public ChartHeaderStatus Status { get; set; }
    }
}

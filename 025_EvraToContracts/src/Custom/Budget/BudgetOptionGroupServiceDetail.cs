/*
 * One selectable management service for a budget option: the service id and name, whether it is
 * selected, and an included-group id.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOptionGroupServiceDetail
    {
        [DataMember]
        public string ManagementServiceId { get; set; }
        [DataMember]
        public string ManagementService { get; set; }
        [DataMember]
        public bool IsSelected { get; set; }
        [DataMember]
        public string GroupServicesIncludedId { get; set; }

    }
}

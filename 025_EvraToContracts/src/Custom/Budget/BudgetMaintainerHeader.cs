/*
 * Describes a maintainer header by id, name, description, data type and active flag, without the
 * effective date, cloning and currency members of the detail contract.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetMaintainerHeader
    {
        [DataMember]
        public string HeaderId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DataType { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}

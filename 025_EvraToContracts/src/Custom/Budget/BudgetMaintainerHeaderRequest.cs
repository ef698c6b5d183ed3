/*
 * Filters maintainer headers by identifier and wage scale type id, with a nullable active flag and
 * year so either filter can be left unset.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetMaintainerHeaderRequest
    {
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public int? Year { get; set; }

        [DataMember]
        public string WagesScaleTypesId { get; set; }
    }
}

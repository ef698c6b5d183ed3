/*
 * Holds one external cost line with its description, its parent's description, a type label and a
 * non-nullable decimal cost that reads as 0 when unset.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetExternalData
    {
        [DataMember]
        public string ParentDescription { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public decimal Cost { get; set; }

        [DataMember]
        public string ExternalDataType { get; set; }
    }
}

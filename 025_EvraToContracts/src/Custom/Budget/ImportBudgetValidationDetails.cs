/*
 * Reports the outcome of budget import validation as a message, the account identifiers it
 * concerns and an IsBudget flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class ImportBudgetValidationDetails
    {
        [DataMember]
        public List<string> AccountIds { get; set; }
        [DataMember]
        public string ValidationMessage { get; set; }
        [DataMember]
        public bool IsBudget { get; set; }
    }
}

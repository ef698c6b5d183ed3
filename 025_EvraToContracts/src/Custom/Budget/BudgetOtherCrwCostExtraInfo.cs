/*
 * Quantity, multiplier, period and scope of an other crew cost. All three numbers are non-nullable
 * and default to 0.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOtherCrwCostExtraInfo
    {
        [DataMember]
        public Int32 Quantity { get; set; }
        [DataMember]
        public decimal Multiplier { get; set; }
        [DataMember]
        public decimal Period { get; set; }
        [DataMember]
        public string ScopeId { get; set; }
    }
}

/*
 * Pairs a condition id with a stock quantity; Quantity is a plain int, so it reads 0 when not
 * supplied.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class ConditionBasedStock
    {
        [DataMember]
        public string ConditionId { get; set; }

        [DataMember]
        public int Quantity { get; set; }
    }
}

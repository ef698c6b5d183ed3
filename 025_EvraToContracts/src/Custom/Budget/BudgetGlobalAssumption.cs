/*
 * Carries one global assumption as a short code and key value that take effect from a date, plus a
 * row number.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetGlobalAssumption
    {
        [DataMember]
        public string ShortCode { get; set; }

        [DataMember]
        public string KeyValue { get; set; }

        [DataMember]
        public DateTime EffectiveFrom { get; set; }

        [DataMember]
        public int RowNumber { get; set; }
    }
}

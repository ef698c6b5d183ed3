/*
 * Reports, for one budget and account code, whether a difference was found, with an optional
 * invoice type.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetDifferenceStatus
    {
        [DataMember]
        public string BudgetId { get; set; }

        [DataMember]
        public bool HasDifference { get; set; }

        [DataMember]
        public string AccountCodeId { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        /// <summary>
        /// Nullable, so null means no invoice type, distinct from 0.
        /// </summary>
        [DataMember]
        public int? InvoiceType { get; set; }
    }
}

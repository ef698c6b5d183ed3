/*
 * Records a count for one month of one year as three integers; nothing here limits Month or Year
 * to a valid range.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class ProcurementStatistic
    {
        [DataMember]
        public int Count { get; set; }

        [DataMember]
        public int Month { get; set; }
        
        [DataMember]
        public int Year { get; set; }
    }
}

/*
 * Holds incident counts by category and a matching rate for each category, all as int.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class IncidentRates
    {
        /// <summary>
        /// Order fixes the serialized sequence. The eleven counts come first (Order 1 to 11), then
        /// the eleven rates in the same category sequence (Order 12 to 22), so each rate sits
        /// eleven places after its count. For example, Fatal is at 1 and FatalRate at 12, and
        /// UnSafe is at 11 and UnSafeRate at 22.
        /// </summary>
        [DataMember(Order = 1)]
        public int Fatal { get; set; }

        [DataMember(Order = 2)]
        public int MTC { get; set; }

        [DataMember(Order = 3)]
        public int RWC { get; set; }

        [DataMember(Order = 4)]
        public int FAC { get; set; }

        [DataMember(Order = 5)]
        public int LWC { get; set; }

        [DataMember(Order = 6)]
        public int LTI { get; set; }

        [DataMember(Order = 7)]
        public int TRC { get; set; }

        [DataMember(Order = 8)]
        public int TACC { get; set; }

        [DataMember(Order = 9)]
        public int TINC { get; set; }

        [DataMember(Order = 10)]
        public int NM { get; set; }

        [DataMember(Order = 11)]
        public int UnSafe { get; set; }

        /// <summary>
        /// Rates are int like the counts, so they hold whole numbers only. Adding a category means
        /// adding both a count and a rate and shifting Order values to keep the eleven-place
        /// pairing.
        /// </summary>
        [DataMember(Order = 12)]
        public int FatalRate { get; set; }

        [DataMember(Order = 13)]
        public int MTCRate { get; set; }

        [DataMember(Order = 14)]
        public int RWCRate { get; set; }

        [DataMember(Order = 15)]
        public int FACRate { get; set; }

        [DataMember(Order = 16)]
        public int LWCRate { get; set; }

        [DataMember(Order = 17)]
        public int LTIRate { get; set; }

        [DataMember(Order = 18)]
        public int TRCRate { get; set; }

        [DataMember(Order = 19)]
        public int TACCRate { get; set; }

        [DataMember(Order = 20)]
        public int TINCRate { get; set; }

        [DataMember(Order = 21)]
        public int NMRate { get; set; }

        [DataMember(Order = 22)]
        public int UnSafeRate { get; set; }
    }
}

/*
 * One menu entry for access mapping, nested under its parent through ParentSMNId and flagged for
 * quick-link use and access.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Security
{
    [DataContract]
    public class MenuDetailsForMapping
    {
        [DataMember]
        public string SMNId { get; set; }
        [DataMember]
        public string MenuName { get; set; }
        [DataMember]
        public string ParentSMNId { get; set; }
        [DataMember]
        public bool IsQuickLink { get; set; }
        /// <summary>
        /// Ordering is offered both as an int and as a decimal; the decimal can place an entry
        /// between two whole positions, such as 1.5 between 1 and 2.
        /// </summary>
        [DataMember]
        public int? MenuSequence { get; set; }
        [DataMember]
        public decimal? MenuSequenceDec { get; set; }
        [DataMember]
        public bool HasAccess { get; set; }
        [DataMember]
        public int IsVesselView { get; set; }
    }
}

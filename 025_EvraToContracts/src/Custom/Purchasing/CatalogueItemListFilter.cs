/*
 * Filters a catalogue item list by catalogue and by duration, given either as an id or as an
 * optional date range.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class CatalogueItemListFilter
    {
        [DataMember]
        public string CatalogueId { get; set; }
        [DataMember]
        public string DurationId { get; set; }
        [DataMember]
        public DateTime? DurationStartDate { get; set; }
        [DataMember]
        public DateTime? DurationExpiryDate { get; set; }
        /// <summary>
        /// Both flags are false when omitted, and nothing here stops a sender from setting both.
        /// </summary>
        [DataMember]
        public bool IsRecentDuration { get; set; }
        [DataMember]
        public bool IsExcludingRecentDurationItem { get; set; }
    }
}

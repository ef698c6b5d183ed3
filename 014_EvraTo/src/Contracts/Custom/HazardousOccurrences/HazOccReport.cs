/*
 * Data contract describing one hazardous-occurrence report type: its type id, identifier, short
 * and long descriptions, a hint, an integer Order and whether child reports may be linked.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccReport
    {
        [DataMember]
        public string ReportTypeId { get; set; }

        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string LongDescription { get; set; }

        [DataMember]
        public string Hint { get; set; }

        /// <summary>
        /// A non-nullable int, so it is 0 when absent from incoming data.
        /// </summary>
        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public bool EnableLinkChildReport { get; set; }

    }
}

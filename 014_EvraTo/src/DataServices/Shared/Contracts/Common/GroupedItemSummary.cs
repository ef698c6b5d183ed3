using System.Runtime.Serialization;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// One group of a grouped list: its value (Identifier, or Description when it has no id),
    /// the text shown for it and how many records it holds.
    /// </summary>
    [DataContract]
    public class GroupedItemSummary
    {
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int NumberOfRecords { get; set; }
    }
}

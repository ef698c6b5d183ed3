/*
 * Describes one journal type with its entry, short and long descriptions, company type, sequence
 * and category, all held as strings.
 */
#region References
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class JournalTypeDetails
    {
        #region Properties
        [DataMember]
        public string JournalType { get; set; }

        [DataMember]
        public string JournalEntry { get; set; }

        [DataMember]
        public string JournalShortDesc { get; set; }

        [DataMember]
        public string JournalDesc { get; set; }

        [DataMember]
        public string JournalCoyType { get; set; }

        /// <summary>
        /// JournalSequence is a string, so sorting by it compares text: "10" sorts before "9".
        /// </summary>
        [DataMember]
        public string JournalSequence { get; set; }

        [DataMember]
        public string JournalCategory { get; set; }
        #endregion
    }
}

/*
 * Data contract pairing a list of question entries with two separate free-text comments, one for
 * substandard acts and one for substandard conditions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccDirectCause
    {
        /// <summary>
        /// There is no initializer, so this stays null unless a caller or the serializer assigns a
        /// list.
        /// </summary>
        [DataMember]
        public List<HazOccQuestions> DirectCauses { get; set; }

        [DataMember]
        public string SubStandardActComment
        {
            get;
            set;
        }

        [DataMember]
        public string SubStandardConditionComment
        {
            get;
            set;
        }
    }
}

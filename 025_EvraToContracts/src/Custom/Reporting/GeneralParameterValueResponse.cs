/*
 * One selectable value of a general parameter, with a description and a short code. OrderSeq is an
 * int used to sort values and is 0 when omitted.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Reporting
{
    [DataContract]
    public class GeneralParameterValueResponse
    {
        [DataMember]
        public string ValueId { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string ShortCode { get; set; }
        [DataMember]
        public int OrderSeq { get; set; }
    }
}

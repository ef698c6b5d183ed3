/*
 * Data contract mapping a rank to a vessel type under a complement header, with the rank
 * description and an IsMapped flag. It declares no constructor and relies on the default one.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class ComplementAssumptionDetail
    {
        [DataMember]
        public string ComplementDetailid { get; set; }
        [DataMember]
        public string RankId { get; set; }
        [DataMember]
        public string VesselTypeId { get; set; }
        [DataMember]
        public bool IsMapped { set; get; }
        [DataMember]
        public string HeaderId { get; set; }
        [DataMember]
        public string RankDescription { get; set; }

    }
}

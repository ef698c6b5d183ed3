/*
 * One communication type entry with string identifiers, name, satcom and type text, and an
 * optional preferred sequence that is null when unset.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class CommunicationTypeDetail
    {
        public string CtyId { get; set; }
        public string CtcId { get; set; }
        public string CtyName { get; set; }
        public string CtySatcom { get; set; }
        public string CtyType { get; set; }
        public int? CtyPreferredSeq { get; set; }
    }
}

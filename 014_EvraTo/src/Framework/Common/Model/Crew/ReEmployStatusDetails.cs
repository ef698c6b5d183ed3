/*
 * Holds one re-employ status entry: an id, a description and two independent boolean flags.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class ReEmployStatusDetails
    {
        public string CRSId { get; set; }
        public string CRSDescription { get; set; }
        public bool CRSReEmploy { get; set; }
        public bool CRSPendingNonReEmploy { get; set; }
    }
}

/*
 * Carries a BptId and a vessel type flag for choosing which XMLs to merge.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetElectronicDetailXMLsToMergeRequest
    {
        public string BptId { get; set; }
        public bool IsVesselType { get; set; }
    }
}

/*
 * Request naming a source by its SourceId and VlkIdSource.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class GetMappedMaintainerRiskAssessmentDetailRequest
    {
        public string SourceId { get; set; }
        public string VlkIdSource { get; set; }
    }
}

/*
 * Holds the source and target PhaId values of a copy request.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CopyPayscaleRankEquivalentDetailsRequest
    {
        public string SourcePhaId { get; set; }
        public string TargetPhaId { get; set; }
    }
}

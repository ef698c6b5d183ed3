/*
 * Request keys: a PhaId and a payscale rank id, both plain strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class PayscaleRankEquivalentDetailsRequest
    {
        public string PhaId { get; set; }
        public string PayscaleRankId { get; set; }
    }
}

/*
 * Returns an SvlId alongside the ErrorUpdateResponse produced for it.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class BerthRequirePayscaleResponse
    {
        public string SvlId { set; get; }
        public ErrorUpdateResponse UpdateResponse { set; get; }

    }
}

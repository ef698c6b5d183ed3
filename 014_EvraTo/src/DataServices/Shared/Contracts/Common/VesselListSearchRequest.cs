/*
 * Carries a single RequestSource string, which is null unless a caller sets it.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VesselListSearchRequest
    {
        public string RequestSource { get; set; }
    }
}

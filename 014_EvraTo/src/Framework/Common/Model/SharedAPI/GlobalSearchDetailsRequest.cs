/*
 * Carries free search text and a flag selecting the vessel view.
 */
namespace EvraTo.Framework.Common.Model.SharedAPI
{
    public class GlobalSearchDetailsRequest
    {
        public string SearchText { get; set; }
        public bool IsVesselView { get; set; }
    }
}

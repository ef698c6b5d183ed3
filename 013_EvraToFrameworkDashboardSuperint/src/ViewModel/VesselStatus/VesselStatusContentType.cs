/*
 * Selects the vessel status content: Map is 0, Timeline is 1.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.VesselStatus
{
    internal enum VesselStatusContentType
    {
        Map,
        Timeline
    }
}

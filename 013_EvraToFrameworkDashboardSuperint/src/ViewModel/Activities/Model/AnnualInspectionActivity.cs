/*
 * Subclass of VesselActivity that adds no members, so only its type distinguishes it.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model
{
    class AnnualInspectionActivity: VesselActivity
    {
    }
}

/*
 * Declares no members; all its data comes from the VesselActivity base class.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model
{
    class InspectionActivity : VesselActivity
    {
    }
}

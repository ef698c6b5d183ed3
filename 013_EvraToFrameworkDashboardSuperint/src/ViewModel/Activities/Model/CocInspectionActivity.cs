/*
 * Adds nothing to VesselActivity; code can tell it apart only by its runtime type.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model
{
    class CocInspectionActivity : VesselActivity
    {
    }
}

/*
 * Empty subclass of VesselActivity; it holds only the inherited date and string properties.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model
{
    class VirInspectionActivity : VesselActivity
    {
    }
}

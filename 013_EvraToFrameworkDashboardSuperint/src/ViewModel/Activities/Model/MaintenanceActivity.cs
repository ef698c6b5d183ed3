/*
 * Empty subclass of VesselActivity; only the type name sets it apart from others.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model
{
    class MaintenanceActivity : VesselActivity
    {
    }
}

/*
 * Empty subclass of VesselActivity, carrying exactly the inherited date, vessel and activity
 * fields.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model
{
    class CriticalMaintenanceActivity : VesselActivity
    {
    }
}

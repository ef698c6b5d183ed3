/*
 * Subclass of VesselActivity with no extra data, distinguished only by its type.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model
{
    class RiskAssessmentActivity : VesselActivity
    {
    }
}

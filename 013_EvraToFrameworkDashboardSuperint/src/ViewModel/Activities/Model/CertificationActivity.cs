/*
 * Extends VesselActivity with one extra settable string, Organization, which is null until set.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model
{
    class CertificationActivity : VesselActivity
    {
        public string Organization { get; set; }
    }
}

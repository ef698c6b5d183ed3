/*
 * Reuses the certificate count model for stop-sailing certificates: once the protected base
 * constructor has created the shared parameter, it sets the filter's mandatory flag to null rather
 * than true or false, selects the Stop_Sailing_On_Expiry impact, and builds the five counts with
 * the "Stop Sailing" description.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// Represents the stop sailing certificate dashboard count model.
    /// </summary>
    public class StopSailingCertificateDashboardCountViewModel : MandatoryCertificateDashboardCountViewModel
    {
        public StopSailingCertificateDashboardCountViewModel(INavigationContext context, int overDueCount,
                                                             int dueInSevenDaysCount, int dueInThirtyDaysCount,
                                                             int dueInSixtyDaysCount, int dueInNinetyDaysCount) :
            base(context, "Stop Sailing", "#FF2499CE")
        {
            if (_parameter != null)
            {
                _parameter.CertificateFilter.IsMandatory = null;
                _parameter.CertificateFilter.CertificateImpactId = CertificateImpact.Stop_Sailing_On_Expiry;
            }
            // Needed here because the protected base constructor does not call OnInitialised, so
            // without it the five count properties would stay unset.
            OnInitialised(overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, _parameter, "Stop Sailing");
        }
    }
}

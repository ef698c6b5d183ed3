/*
 * Reuses the certificate count model for non-mandatory certificates: once the protected base
 * constructor has created the shared parameter, it marks the filter not mandatory with the
 * Non_Mandatory impact and builds the five counts.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class NonMandatoryCertificateDashboardCountViewModel : MandatoryCertificateDashboardCountViewModel
    {
        public NonMandatoryCertificateDashboardCountViewModel(INavigationContext context, int overDueCount,
                                                       int dueInSevenDaysCount, int dueInThirtyDaysCount,
                                                       int dueInSixtyDaysCount, int dueInNinetyDaysCount) :
            base(context, "Non Mandatory", "#FF2499CE")
        {
            if (_parameter != null)
            {
                _parameter.CertificateFilter.IsMandatory = false;
                _parameter.CertificateFilter.CertificateImpactId = CertificateImpact.Non_Mandatory;
            }
            // Called here because the protected base constructor builds no counts; the overdue
            // range the public base constructor sets is not applied in this class.
            OnInitialised(overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, _parameter, "Non Mandatory");
        }
    }
}

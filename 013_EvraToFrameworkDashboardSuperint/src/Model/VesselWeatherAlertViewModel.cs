/*
 * Pairs a rolled-up forecast alert with voyage landing-page details in a plain holder that raises
 * no change notification.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModelBase;

    public class VesselWeatherAlertViewModel
    {
        public RolledUpForecastAlert RolledUpForecastAlert { get; set; }

        public VoyageLandingPageDetailsViewModel VoyageLandingPageDetails { get; set; }
    }
}

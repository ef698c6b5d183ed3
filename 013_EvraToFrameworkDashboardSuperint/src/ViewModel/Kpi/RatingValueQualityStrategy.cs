/*
 * Maps a rating KPI value to a quality flag: below 3 gives false, above 3 gives true, and exactly
 * 3 stays null.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Kpi
{
    internal class RatingValueQualityStrategy : IValueQualityStrategy
    {
        public bool? GetValueQuality(KpiIndicatorViewModel viewModel)
        {
            bool? valueQuality = null;
            // Example: 2 gives false, 3 falls through both branches to null, and 5 gives true.
            if (viewModel.Value < 3)
            {
                valueQuality = false;
            }
            else if (viewModel.Value > 3)
            {
                valueQuality = true;
            }

            return valueQuality;
        }
    }
}

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Kpi
{
    /// <summary>
    /// Default implementation of the IValueQualityStrategy interface, used by the Kpi indicator view model.
    /// </summary>
    internal class DefaultValueQualityStrategy : IValueQualityStrategy
    {
        /// <summary>
        /// Gets the KPI value quality.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <returns>True if the value quality is good, false if it is bad and null if it cannot be determined.</returns>
        public bool? GetValueQuality(KpiIndicatorViewModel viewModel)
        {
            bool? isGood = null;

            // Written as a negation so a NaN value, which fails every comparison, falls into this
            // branch; a value of zero or below, or NaN, rates as good.
            if (!(viewModel.Value > 0))
            {
                isGood = true;
            }
            else if (!(viewModel.Value < 10))
            {
                isGood = false;
            }

            // Values strictly between 0 and 10, for example 5, stay null as undetermined.
            return isGood;
        }
    }
}

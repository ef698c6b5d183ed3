namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Kpi
{
    /// <summary>
    /// Interface for getting value quality from view model
    /// </summary>
    internal interface IValueQualityStrategy
    {
        /// <summary>
        /// Gets the value quality.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <returns></returns>
        bool? GetValueQuality(KpiIndicatorViewModel viewModel);
    }
}

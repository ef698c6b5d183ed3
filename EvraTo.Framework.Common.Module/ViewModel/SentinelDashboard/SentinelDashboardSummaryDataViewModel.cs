using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// One bar of a sentinel dashboard summary: a health colour (its key) and how many vessels
    /// have it.
    /// </summary>
    public class SentinelDashboardSummaryDataViewModel : ObservableObject
    {
        private string _healthColor;
        private int _totalVessels;
        private int _colorSortOrder;

        public string HealthColor
        {
            get { return _healthColor; }
            set { Set(() => HealthColor, ref _healthColor, value); }
        }

        public int TotalVessels
        {
            get { return _totalVessels; }
            set { Set(() => TotalVessels, ref _totalVessels, value); }
        }

        /// <summary>
        /// The order of the colour in the summary, as SetHealthColorKPI sets it.
        /// </summary>
        public int ColorSortOrder
        {
            get { return _colorSortOrder; }
            set { Set(() => ColorSortOrder, ref _colorSortOrder, value); }
        }

        /// <summary>
        /// Orders the bar by its colour: red, amber, green, then any other.
        /// </summary>
        public void SetHealthColorKPI()
        {
            ColorSortOrder = SentinelDashboardVesselDetailViewModel.SortOrderOf(HealthColor);
        }
    }
}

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
    }
}

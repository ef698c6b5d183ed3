/*
 * Carries a title and off-hire, speed and fuel under-performance counts as plain ints that read 0
 * until set; it can only be built with a key and filter index.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal class OverviewPerformanceViewModel : BaseOverviewViewModel
    {
        public string Title { get; set; }
        public int OffHireCount { get; set; }
        public int UnderPerformanceSpeedCount { get; set; }
        public int UnderPerformanceFuelCount { get; set; }

        public OverviewPerformanceViewModel(string key,int filterIndex) : base(key,filterIndex)
        {
        }
    }
}

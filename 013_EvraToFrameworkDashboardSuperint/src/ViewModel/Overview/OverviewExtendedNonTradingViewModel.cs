/*
 * Carries a title and a vessel count that reads 0 until set; the only constructor passes key and
 * filter index to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class OverviewExtendedNonTradingViewModel : BaseOverviewViewModel
    {
        public string Title { get; set; }
        public int VesselCount { get; set; }

        public OverviewExtendedNonTradingViewModel(string key,int filterIndex):base(key,filterIndex)
        {
            
        }
    }
}

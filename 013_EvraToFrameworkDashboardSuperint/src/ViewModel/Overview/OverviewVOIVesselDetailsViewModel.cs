/*
 * Carries one statistic row, an Id and Statistic string with an int Count; its only constructor
 * passes key and filter index to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal class OverviewVOIVesselDetailsViewModel : BaseOverviewViewModel
    {
        public string Id { get; set; }
        public string Statistic { get; set; }
        public int Count { get; set; }
        
        public OverviewVOIVesselDetailsViewModel(string key,int filterIndex):base(key,filterIndex)
        {
            
        }
    }
}

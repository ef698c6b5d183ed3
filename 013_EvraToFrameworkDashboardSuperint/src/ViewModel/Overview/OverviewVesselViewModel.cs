/*
 * Carries a title and In24Hrs, In48Hrs and In120Hrs values, all held as strings rather than
 * counts; key and filter index go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal class OverviewVesselViewModel : BaseOverviewViewModel
    {
        public string Title { get; set; }
        public string In24Hrs { get; set; }
        public string In48Hrs { get; set; }
        public string In120Hrs { get; set; }

        public OverviewVesselViewModel(string key,int filterIndex) : base(key,filterIndex)
        {
        }

        public OverviewVesselViewModel()
        {
        }
    }
}

/*
 * Carries one crew tile as three strings, title, tooltip and value, so the value is kept as text
 * rather than a number; key and filter index go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal class OverviewCrewViewModel : BaseOverviewViewModel
    {
        public OverviewCrewViewModel(string key, int filterIndex) : base(key, filterIndex)
        {
        }

        public OverviewCrewViewModel()
        {
        }

        public string Title { get; set; }
        public string Tooltip { get; set; }
        public string Value { get; set; }
    }
}

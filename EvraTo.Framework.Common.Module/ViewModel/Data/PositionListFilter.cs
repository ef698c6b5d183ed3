using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// What a vessel position map shows besides the vessels: the warehouses, and each vessel's
    /// journey (its past positions).
    /// </summary>
    public class PositionListFilter : BaseViewModel
    {
        private bool _showWarehouses;
        private bool _showJourney;

        public bool ShowWarehouses
        {
            get { return _showWarehouses; }
            set { Set(() => ShowWarehouses, ref _showWarehouses, value); }
        }

        public bool ShowJourney
        {
            get { return _showJourney; }
            set { Set(() => ShowJourney, ref _showJourney, value); }
        }
    }
}

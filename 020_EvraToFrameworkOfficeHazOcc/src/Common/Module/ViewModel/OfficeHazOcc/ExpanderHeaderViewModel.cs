using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// The header of one expander section of the investigation tabs: its title.
    /// </summary>
    public class ExpanderHeaderViewModel : BaseViewModel
    {
        private string _title;

        public ExpanderHeaderViewModel(INavigationContext navigationContext, string title)
            : base(navigationContext)
        {
            _title = title;
        }

        /// <summary>
        /// The title the expander shows.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }
    }
}

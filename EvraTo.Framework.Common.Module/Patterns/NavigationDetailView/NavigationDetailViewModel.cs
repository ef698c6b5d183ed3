using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.NavigationDetailView
{
    /// <summary>
    /// A page that shows one item in a detail pane (no side list): the pane is created once and
    /// refreshed with the parameter the page is navigated with.
    /// </summary>
    public abstract class NavigationDetailViewModel : BaseNavigationViewModel
    {
        private INavigationChild _detail;

        protected NavigationDetailViewModel(string title, string description, BaseIconViewModel icon)
            : base(title, description, icon)
        {
        }

        public INavigationChild Detail
        {
            get { return _detail; }
            private set { Set(() => Detail, ref _detail, value); }
        }

        protected abstract INavigationChild CreateDetail();

        protected override void Initialise()
        {
            base.Initialise();

            _detail?.Cleanup();
            Detail = CreateDetail();
            _detail?.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
            RefreshDetail(parameter);
        }

        /// <summary>
        /// Shows the item in the detail pane.
        /// </summary>
        protected virtual void RefreshDetail(object parameter)
        {
            _detail?.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (_detail != null)
            {
                _detail.Cleanup();
                _detail = null;
            }

            base.Cleanup();
        }
    }
}

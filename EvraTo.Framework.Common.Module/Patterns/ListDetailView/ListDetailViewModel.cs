using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.ListDetailView
{
    /// <summary>
    /// A page made of a side list and a detail pane: it loads the list with the page's parameter
    /// and shows the detail of the item selected in it.
    /// </summary>
    public abstract class ListDetailViewModel<T> : BaseNavigationViewModel
    {
        #region Fields

        private INavigationChildCollection _sideList;
        private INavigationChild _detail;

        #endregion

        #region Constructors

        protected ListDetailViewModel(string title, string description, BaseIconViewModel icon)
            : base(title, description, icon)
        {
        }

        #endregion

        #region Properties

        public INavigationChildCollection SideList
        {
            get { return _sideList; }
            private set { Set(() => SideList, ref _sideList, value); }
        }

        public INavigationChild Detail
        {
            get { return _detail; }
            private set { Set(() => Detail, ref _detail, value); }
        }

        #endregion

        #region Parts

        /// <summary>
        /// The side list; a page whose detail finds its item by itself has none.
        /// </summary>
        protected virtual INavigationChildCollection CreateSideList()
        {
            return null;
        }

        protected abstract INavigationChild CreateDetail();

        #endregion

        #region Navigation

        /// <summary>
        /// Creates the side list and the detail pane once; a selection in the list refreshes the
        /// detail with the selected item.
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();

            CleanupParts();

            SideList = CreateSideList();
            Detail = CreateDetail();

            var sideList = _sideList as ISideList;
            if (sideList != null)
            {
                sideList.SelectionChanged += SideListOnSelectionChanged;
            }

            _sideList?.Initialise();
            _detail?.Initialise();
        }

        /// <summary>
        /// Reloads the side list for the page's parameter.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
            _sideList?.Refresh(parameter);
        }

        private void SideListOnSelectionChanged(object selectedItem)
        {
            _detail?.Refresh(selectedItem);
        }

        #endregion

        private void CleanupParts()
        {
            var sideList = _sideList as ISideList;
            if (sideList != null)
            {
                sideList.SelectionChanged -= SideListOnSelectionChanged;
            }

            _sideList?.Cleanup();
            _detail?.Cleanup();
            _sideList = null;
            _detail = null;
        }

        public override void Cleanup()
        {
            CleanupParts();
            base.Cleanup();
        }
    }
}

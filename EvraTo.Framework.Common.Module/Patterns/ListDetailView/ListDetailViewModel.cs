using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.ListDetailView
{
    /// <summary>
    /// A page made of a side list and a detail pane: it loads the list with the page's parameter
    /// and shows the detail of the item selected in it. The side list reports its selection by
    /// SelectionChanged, or (as a tree or lookup of the side list does) by a SelectionMessage of T
    /// sent with the page's navigation context id.
    /// </summary>
    public abstract class ListDetailViewModel<T> : BaseNavigationViewModel
    {
        #region Fields

        private INavigationChildCollection _sideList;
        private INavigationChild _detail;
        private object _shownItem;
        private bool _isItemShown;
        private bool _isShownFromSideList;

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
        /// Creates the side list and the detail pane once; a selection in the list, or a selection
        /// message of the page's context, refreshes the detail with the selected item.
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

            Messenger.Default.Register<SelectionMessage<T>>(this, OnSelectionMessage);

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
            ShowDetail(selectedItem, true);
        }

        private void OnSelectionMessage(SelectionMessage<T> message)
        {
            if (message == null || NavigationContext == null || message.ContextId != NavigationContext.ID)
            {
                return;
            }

            ShowDetail(message.SelectedItem, false);
        }

        /// <summary>
        /// The item that one way has just shown, reported again by the other way (a side list
        /// whose selection both raises SelectionChanged and sends the message), is shown once.
        /// </summary>
        private void ShowDetail(object selectedItem, bool fromSideList)
        {
            if (_isItemShown && _isShownFromSideList != fromSideList && ReferenceEquals(_shownItem, selectedItem))
            {
                return;
            }

            _shownItem = selectedItem;
            _isShownFromSideList = fromSideList;
            _isItemShown = true;
            _detail?.Refresh(selectedItem);
        }

        #endregion

        private void CleanupParts()
        {
            Messenger.Default.Unregister<SelectionMessage<T>>(this, OnSelectionMessage);
            _shownItem = null;
            _isItemShown = false;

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

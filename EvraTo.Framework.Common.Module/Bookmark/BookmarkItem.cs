using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Bookmark
{
    /// <summary>
    /// An entry of a long form's bookmark list: the section it names (its header), the control the
    /// view scrolls to when it is chosen, its icon, whether the section is required and whether
    /// it currently passes its validation; sections may hold sub-sections.
    /// </summary>
    public class BookmarkItem : ObservableObject
    {
        #region Fields

        private string _headerName;
        private string _controlNameToNavigate;
        private string _pathIconName;
        private bool _isTopNode;
        private bool _isRequired;
        private bool _isValidItem = true;
        private SpecialisedObservableCollection<BookmarkItem> _childItems;

        #endregion

        #region Properties

        public string HeaderName
        {
            get { return _headerName; }
            set { Set(() => HeaderName, ref _headerName, value); }
        }

        /// <summary>
        /// The x:Name of the view's section (usually an expander) to bring into view.
        /// </summary>
        public string ControlNameToNavigate
        {
            get { return _controlNameToNavigate; }
            set { Set(() => ControlNameToNavigate, ref _controlNameToNavigate, value); }
        }

        /// <summary>
        /// The key of the geometry resource shown as the entry's icon.
        /// </summary>
        public string PathIconName
        {
            get { return _pathIconName; }
            set { Set(() => PathIconName, ref _pathIconName, value); }
        }

        public bool IsTopNode
        {
            get { return _isTopNode; }
            set { Set(() => IsTopNode, ref _isTopNode, value); }
        }

        public bool IsRequired
        {
            get { return _isRequired; }
            set { Set(() => IsRequired, ref _isRequired, value); }
        }

        /// <summary>
        /// False while the section holds a validation error.
        /// </summary>
        public bool IsValidItem
        {
            get { return _isValidItem; }
            set { Set(() => IsValidItem, ref _isValidItem, value); }
        }

        public SpecialisedObservableCollection<BookmarkItem> ChildItems
        {
            get { return _childItems; }
            set { Set(() => ChildItems, ref _childItems, value); }
        }

        #endregion
    }
}

/*
 * Holds one entry of the guidance document add menu, which can nest child entries through
 * ChildMenuList; every property raises change notification through Set, and the start view model's
 * Add method reads the routing fields.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DocumentMaintainer
{
    public class MarineDocumentMaintainerTypeViewModel : BaseViewModel
    {
        #region Fields

        private string _menuName;
        /// <summary>
        /// Entries are enabled unless set otherwise.
        /// </summary>
        private bool _isEnabled = true;
        /// <summary>
        /// Null for leaf entries, and for the upload entry when no categories were loaded.
        /// </summary>
        private SpecialisedObservableCollection<MarineDocumentMaintainerTypeViewModel> _childMenuList;
        private bool _isExpandable;
        /// <summary>
        /// True for category entries, which lead to the upload view or the link dialog; false for
        /// all other entries.
        /// </summary>
        private bool _isAttachmentMenu;
        private string _subModuleId;
        /// <summary>
        /// Compared in Add with the Crew and Guidance key values to choose between the upload view
        /// and the link dialog.
        /// </summary>
        private string _documentCategoryTypeId;
        /// <summary>
        /// CreateAddMenu fills this with the same value as DocumentCategoryTypeId.
        /// </summary>
        private string _sourceId;
        private string _documentCategoryName;

        #endregion Fields

        #region Properties

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        public string MenuName
        {
            get { return _menuName; }
            set { Set(() => MenuName, ref _menuName, value); }
        }

        public SpecialisedObservableCollection<MarineDocumentMaintainerTypeViewModel> ChildMenuList
        {
            get { return _childMenuList; }
            set { Set(() => ChildMenuList, ref _childMenuList, value); }
        }

        public bool IsExpandable
        {
            get { return _isExpandable; }
            set { Set(() => IsExpandable, ref _isExpandable, value); }
        }

        public bool IsAttachmentMenu
        {
            get { return _isAttachmentMenu; }
            set { Set(() => IsAttachmentMenu, ref _isAttachmentMenu, value); }
        }

        public string SubModuleId
        {
            get { return _subModuleId; }
            set { Set(() => SubModuleId, ref _subModuleId, value); }
        }

        public string DocumentCategoryTypeId
        {
            get { return _documentCategoryTypeId; }
            set { Set(() => DocumentCategoryTypeId, ref _documentCategoryTypeId, value); }
        }

        public string SourceId
        {
            get { return _sourceId; }
            set { Set(() => SourceId, ref _sourceId, value); }
        }

        public string DocumentCategoryName
        {
            get { return _documentCategoryName; }
            set { Set(() => DocumentCategoryName, ref _documentCategoryName, value); }
        }

        #endregion Properties
    }
}

/*
 * Runs the documents tab: a folder tree beside published and draft file listings for the selected
 * folder, plus toolbar menus whose tiles depend on permission keys. Selecting a tree node,
 * changing a date or document-type filter, or searching all lead to RefreshDocumentItems. That
 * method builds a search request, loads label columns and optional search ids, then pushes folder,
 * label, security and bucket settings into both listings before refreshing them. Refresh destroys
 * and rebuilds the tree and its folder actions, and keeps the selected folder id and tree search
 * text so the new tree can reselect the same folder. Initialise must run before any filtering,
 * because ApplyFilterAction does nothing until the filter view exists. Cleanup unregisters the
 * messenger tokens and releases every collection and menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Grid;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.DocumentManager.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Overview
{
    /// <summary>
    /// The tree and its folder actions are replaced on each Refresh, while the published and draft
    /// listings are created once and kept until Cleanup.
    /// </summary>
    public class DocumentOverviewTabViewModel : TabItemViewModel
    {
        #region <Variables>

        #region <Action>

        /// <summary>
        /// Initialise sets this to LocateFolderWithSearch, so callers can pass a folder id and a
        /// search text. It stays null until Initialise has run.
        /// </summary>
        public Action<string, string> LocateFolderInTree;

        #endregion

        #region <Backing Fields>

        /// <summary>
        /// Given to the constructor and handed to the side filter view in Initialise. Cleanup
        /// clears it.
        /// </summary>
        private List<CloudEntityExtensionDetail> _allowedFileTypes = null;


        /// <summary>
        /// SetSelectedDmId captures this before the tree is destroyed, and RefreshDocumentTree
        /// passes it to the new tree so the same folder is selected again. If nothing is selected
        /// it keeps its previous value.
        /// </summary>
        private string _selectedDmId;
        private string _oldFolderId;
        /// <summary>
        /// Starts true so the first listing refresh loads the draft count.
        /// GetAllDraftFileCountAsync sets it back to false, and RefreshDraftCount(true) sets it
        /// again so the next listing refresh fetches a fresh count.
        /// </summary>
        private bool _refreshDraftCount = true;
        /// <summary>
        /// Published listing is shown by default. False means the draft listing is shown.
        /// </summary>
        private bool _isPublishedListingVisible = true;
        private List<string> _oldDocumentTypeList;
        /// <summary>
        /// True only while SetDates runs. The StartDate and EndDate setters rerun the filter only
        /// while it is false.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Draft count from the API. The Draft tiles copy it only when their menu is built, so a
        /// new value appears only after the menu is rebuilt.
        /// </summary>
        private int _draftFilesCount;
        /// <summary>
        /// Holds the tree's search text while the tree is rebuilt. CleanupDocumentTree saves it and
        /// InitialiseDocumentTree restores it.
        /// </summary>
        private string _documentTreeSearchText;

        //fileCount
        private int _retrieveFileCount;
        /// <summary>
        /// Cloud folder name read in GetBucketName and passed to both listings. It stays null until
        /// RefreshAsync has loaded it, and it keeps its old value if the lookup fails.
        /// </summary>
        private string _bucketName;

        /// <summary>
        /// One-shot request to show the draft listing after the next listing refresh.
        /// RefreshDocumentItemsAsync reads it and resets it whenever it decides which listing to
        /// show.
        /// </summary>
        private bool _selectDraftSectionOnNavigate = false;
        #endregion

        #region <Tree>
        /// <summary>
        /// Null between CleanupDocumentTree and InitialiseDocumentTree. Every use checks for null
        /// first.
        /// </summary>
        private DocumentManagerOfficeTreeCollection? _documentTree;

        public DocumentManagerOfficeTreeCollection DocumentTree
        {
            get { return _documentTree; }
            set { Set(() => DocumentTree, ref _documentTree, value); }
        }
        #endregion

        #region <Item Search Results>

        #region <Publish>

        /// <summary>
        /// InitialiseDocumentItems assigns this field directly, so the view first hears about the
        /// collection when OnPublishRefreshComplete raises PublishedDocumentItems.
        /// </summary>
        private DocumentManagerOfficePublishedFileFolderCollection? _publishedDocumentItems;

        public DocumentManagerOfficePublishedFileFolderCollection PublishedDocumentItems
        {
            get { return _publishedDocumentItems; }
            set { Set(() => PublishedDocumentItems, ref _publishedDocumentItems, value); }
        }

        #endregion

        #region <Draft>

        /// <summary>
        /// Created only when the user holds the draft permission key, so it can stay null for the
        /// whole life of the tab.
        /// </summary>
        private DocumentManagerOfficeDraftFileFolderCollection? _draftDocumentItems;

        public DocumentManagerOfficeDraftFileFolderCollection DraftDocumentItems
        {
            get { return _draftDocumentItems; }
            set { Set(() => DraftDocumentItems, ref _draftDocumentItems, value); }
        }
        #endregion

        #endregion

        #region <Actions>

        #region <Folder Actions>

        /// <summary>
        /// Built from the current tree, so it is discarded and rebuilt on every Refresh together
        /// with the tree.
        /// </summary>
        private MenuItem? _folderActions;

        public MenuItem FolderActions
        {
            get { return _folderActions; }
            set { Set(() => FolderActions, ref _folderActions, value); }
        }

        #endregion

        #region <Toolbar Actions>

        private MenuItem? _actions = null;

        /// <summary>
        /// Built on first read and kept until Cleanup.
        /// </summary>
        public MenuItem Actions
        {
            get
            {
                return _actions ?? (_actions = CreateActions());
            }
        }


        /// <summary>
        /// Its backing field is declared with the other command fields further down. The command is
        /// created on first read.
        /// </summary>
        public RelayCommand VesselManagementCommand
        {
            get
            {
                return _vesselManagementCommand ?? (_vesselManagementCommand = new RelayCommand(VesselManagement));
            }
        }

        #endregion

        #region <Vessel Management Actions>

        private MenuItem? _vesselManagementActions = null;

        /// <summary>
        /// Built once, on first read. Without the vessel permission key it is an empty menu, and
        /// the permission is not checked again later.
        /// </summary>
        public MenuItem VesselManagementActions
        {
            get
            {
                return _vesselManagementActions ?? (_vesselManagementActions = CreateVesselManagementMenuItem());
            }
        }
        #endregion

        #region <Other Actions>

        private MenuItem? _otherActions = null;

        /// <summary>
        /// Built once, on first read. Its Draft tile keeps the count from that moment, unlike
        /// RetrieveActions, which is rebuilt whenever a count arrives.
        /// </summary>
        public MenuItem OtherActions
        {
            get
            {
                return _otherActions ?? (_otherActions = CreateOtherAction());
            }
        }

        #endregion

        #endregion

        #region <Filter>

        private DocumentOverViewSideFilterViewModel? _defectsFilterView = null;
        /// <summary>
        /// Created in Initialise. ApplyFilterAction does nothing while this is null.
        /// </summary>
        public DocumentOverViewSideFilterViewModel DefectsFilterView
        {
            get { return _defectsFilterView; }
            set { Set(() => DefectsFilterView, ref _defectsFilterView, value); }
        }
        private bool _isOverviewTab;
        /// <summary>
        /// Set true by OnSelected and false by OnUnSelected.
        /// </summary>
        public bool IsOverviewTab
        {
            get { return _isOverviewTab; }
            set { Set(() => IsOverviewTab, ref _isOverviewTab, value); }
        }

        private DateTime? _startDate;
        private DateTime? _endDate;

        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            // Keeps the range ordered. If the new start is later than EndDate, the end moves up to
            // match. For example, with the end on day 10, setting the start to day 15 moves the
            // end to day 15 as well. The end is written to its field directly, so the EndDate
            // setter does not run and the filter runs only once. When EndDate is null the
            // comparison is false and nothing moves.
            set
            {
                if (Set(() => StartDate, ref _startDate, value))
                {
                    if (value.HasValue && value > EndDate)
                    {
                        _endDate = value;

                        RaisePropertyChanged(() => EndDate);
                    }

                    if (!_isInitialized)
                    {
                        ApplyFilterAction();
                    }
                }
            }
        }

        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            // Mirror of StartDate: an end earlier than StartDate pulls the start back to it. A
            // null StartDate leaves the start alone.
            set
            {
                if (Set(() => EndDate, ref _endDate, value))
                {
                    if (value.HasValue && value < StartDate)
                    {
                        _startDate = value;

                        RaisePropertyChanged(() => StartDate);
                    }

                    if (!_isInitialized)
                    {
                        ApplyFilterAction();
                    }
                }
            }
        }
        #endregion

        #region <TemplateMaintainer Actions>

        private MenuItem? _templateMaintainerActions = null;

        /// <summary>
        /// CreateTemplateMaintainerActions returns null without the permission key. In that case
        /// the null-coalescing getter calls it again, and checks the permission again, on every
        /// read.
        /// </summary>
        public MenuItem TemplateMaintainerActions
        {
            get
            {
                return _templateMaintainerActions ?? (_templateMaintainerActions = CreateTemplateMaintainerActions());
            }
        }
        #endregion

        #region <Search>

        private string? _searchText;

        public string SearchText
        {
            get
            {
                return _searchText;
            }
            // Typing does not search. It only updates whether the search and clear commands can
            // run. The search itself runs through SearchCommand.
            set
            {
                if (Set(() => SearchText, ref _searchText, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private string? _highlightText;

        /// <summary>
        /// Copied from SearchText at the end of each listing refresh, so highlighting shows the
        /// last search that ran, not the text being typed.
        /// </summary>
        public string HighlightText
        {
            get
            {
                return _highlightText;
            }
            set
            {
                Set(() => HighlightText, ref _highlightText, value);
            }
        }

        private bool _isSearchEnabled;

        /// <summary>
        /// True when the last listing refresh ran with non-blank search text. SetIsSearchEnabled
        /// writes it through its field.
        /// </summary>
        public bool IsSearchEnabled
        {
            get
            {
                return _isSearchEnabled;
            }
            set
            {
                Set(() => IsSearchEnabled, ref _isSearchEnabled, value);
            }
        }

        //visibility of lv
        public bool IsPublishedListingVisible
        {
            get
            {
                return _isPublishedListingVisible;
            }
            // Switching listings clears the selection in both, so actions bound to the selected
            // entity cannot target a row in the hidden listing.
            set
            {
                if (Set(() => IsPublishedListingVisible, ref _isPublishedListingVisible, value))
                {
                    if (PublishedDocumentItems != null)
                    {
                        PublishedDocumentItems.SelectedEntity = null;
                    }

                    // The draft selection is cleared only under the draft permission key, the same
                    // key that decides whether the draft listing exists.
                    if (DraftDocumentItems != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission)
                    {
                        DraftDocumentItems.SelectedEntity = null;
                    }
                }
            }
        }

        #endregion

        #region <Retrieve Actions>

        private MenuItem? _retrieveActions = null;

        /// <summary>
        /// GetAllDraftFileCountAsync and RetrieveDocumentFileDetailCount replace this menu each
        /// time they finish, so its tile counts follow the latest fetched values.
        /// </summary>
        public MenuItem RetrieveActions
        {
            get
            {
                return _retrieveActions ?? (_retrieveActions = CreateRetrieveActions());
            }
        }
        #endregion

        private bool _showDraftFiles = false;

        /// <summary>
        /// Recomputed on each listing refresh from the selected folder's security and the draft
        /// permission key. The draft listing is refreshed only while it is true.
        /// </summary>
        public bool ShowDraftFiles
        {
            get
            {
                return _showDraftFiles;
            }
        }

        /// <summary>
        /// One column per label whose parent is the selected folder's label type. Cleared to null
        /// at the start of each listing refresh.
        /// </summary>
        private SpecialisedObservableCollection<LabelsAdditionalColumn> _additionalColumns;

        public SpecialisedObservableCollection<LabelsAdditionalColumn> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }

        /// <summary>
        /// Attaching this property in XAML to a RadTreeView stores that control in the static
        /// treeView field, which ScrollToSelectedTreeNode needs to find item containers.
        /// </summary>
        public static readonly DependencyProperty RadTreeViewProperty = DependencyProperty.RegisterAttached("TreeView", typeof(RadTreeView), typeof(DocumentOverviewTabViewModel),
         new FrameworkPropertyMetadata(OnRadTreeViewChanged));

        public static void SetTreeView(DependencyObject element, RadTreeView value)
        {
            element.SetValue(RadTreeViewProperty, value);
        }

        public static RadTreeView GetTreeView(DependencyObject element)
        {
            return (RadTreeView)element.GetValue(RadTreeViewProperty);
        }

        /// <summary>
        /// Static, so every instance of this tab shares one tree view. The last attachment wins,
        /// and Cleanup on any instance clears it.
        /// </summary>
        private static RadTreeView treeView = null;

        /// <summary>
        /// The "as" cast leaves the field null if the property is attached to an element that is
        /// not a RadTreeView.
        /// </summary>
        public static void OnRadTreeViewChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            treeView = obj as RadTreeView;
        }



        #endregion

        #region <Property Methods>

        #endregion

        #region <Relay Commands> 

        #region <Toolbar Command>

        private RelayCommand? _vesselManagementCommand = null;

        private RelayCommand? _refreshCommand = null;


        /// <summary>
        /// Bound to the parameterless Refresh, which is not the Refresh(object) override that runs
        /// RefreshAsync.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh));
            }
        }
        #endregion

        #region <TemplateMaintainer Command>

        private RelayCommand? _openTemaplateMaintainerCommand = null;

        public RelayCommand OpenTemplateMaintainerCommand
        {
            get
            {
                return _openTemaplateMaintainerCommand ?? (_openTemaplateMaintainerCommand = new RelayCommand(OpenTemplateMaintainer));
            }
        }
        #endregion

        #region <Search Commands> 

        private RelayCommand? _searchCommand = null;

        public RelayCommand SearchCommand
        {
            get
            {
                // Can run only while SearchText has non-whitespace content.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand? _clearSearchCommand = null;

        public RelayCommand ClearSearchCommand
        {
            get
            {
                // Can run while text is typed or while a search is active, so a finished search
                // can still be cleared after its text is deleted.
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch, CanClearSearch));
            }
        }
        #endregion

        #region <DetailsView Command>

        private RelayCommand<string>? _locateFolderCommand;
        public RelayCommand<string> LocateFolderCommand
        {
            // Its parameter is the id of the folder to reveal in the tree.
            get { return _locateFolderCommand ?? (_locateFolderCommand = new RelayCommand<string>(LocateFolder)); }
        }

        #endregion

        #region <Other Commands>

        private RelayCommand? _navigateDraftFilesCommand = null;

        public RelayCommand NavigateDraftFilesCommand
        {
            get
            {
                // Can run only with the draft permission key.
                return _navigateDraftFilesCommand ?? (_navigateDraftFilesCommand = new RelayCommand(NavigateDraftFiles, CanNavigateDraftFiles));
            }
        }

        private RelayCommand? _setPublishedListingVisibilityCommand;
        public RelayCommand SetPublishedListingVisibilityCommand
        {
            get
            {
                return _setPublishedListingVisibilityCommand ?? (_setPublishedListingVisibilityCommand = new RelayCommand(SetPublishedListingVisibility));
            }
        }

        private RelayCommand? _setDraftListingVisibilityCommand;
        public RelayCommand SetDraftListingVisibilityCommand
        {
            get
            {
                return _setDraftListingVisibilityCommand ?? (_setDraftListingVisibilityCommand = new RelayCommand(SetDraftListingVisibility));
            }
        }
        #endregion

        #region <Retrieve Actions>

        private RelayCommand? _openRetrieveDocumentCommand = null;

        public RelayCommand OpenRetrieveDocumentCommand
        {
            get
            {
                return _openRetrieveDocumentCommand ?? (_openRetrieveDocumentCommand = new RelayCommand(RetrieveDocument, CanRetrieveDocument));
            }
        }
        #endregion
        #endregion

        #region <Constructors>

        /// <summary>
        /// Design-time constructor. It registers no messenger handlers and leaves the collections
        /// null.
        /// </summary>
        public DocumentOverviewTabViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            //Required for design-time instantiation, do not remove
            if (IsInDesignMode)
            {

            }
        }



        /// <summary>
        /// Registers under tokens prefixed with this tab's ID, so only messages addressed to this
        /// instance reload it. Cleanup unregisters with the same tokens.
        /// </summary>
        public DocumentOverviewTabViewModel(INavigationContext context, List<CloudEntityExtensionDetail> allowedFileTypes) : base(context, "DOCUMENTS", true)
        {
            _allowedFileTypes = allowedFileTypes;
            Messenger.Default.Register<bool>(this, this.ID + "RefreshPage", OnPageRefresh);
            Messenger.Default.Register<bool>(this, this.ID + "RefreshPageAndSelectPublish", RefreshPageAndSelectPublish);
        }

        /// <summary>
        /// SetDates runs first, before the filter view exists, and writes the date fields without
        /// running a filter. The filter view is then wired back to ApplyFilterAction, and the
        /// restore count is fetched without being awaited. The tree and listings are built later,
        /// by RefreshAsync.
        /// </summary>
        public override void Initialise()
        {
            SetDates();

            DefectsFilterView = new DocumentOverViewSideFilterViewModel(this.NavigationContext, _allowedFileTypes);
            DefectsFilterView.ApplyFilterAction = ApplyFilterAction;

            LocateFolderInTree = LocateFolderWithSearch;

            UpdateRetrieveDocumentFileDetailCount();
        }
        #endregion

        #region <ITab>

        /// <summary>
        /// Starts RefreshAsync without waiting for it.
        /// </summary>
        public override void Refresh(object parameter)
        {
            _ = RefreshAsync();
        }


        /// <summary>
        /// The explicit RaisePropertyChanged notifies even when Set found the value unchanged.
        /// </summary>
        protected override void OnSelected()
        {
            this.IsOverviewTab = true;
            RaisePropertyChanged(() => IsOverviewTab);
            base.OnSelected();
        }

        protected override void OnUnSelected()
        {
            this.IsOverviewTab = false;
            RaisePropertyChanged(() => IsOverviewTab);
            base.OnUnSelected();
        }
        #endregion

        #region <Private Methods> 
        /// <summary>
        /// The bucket name is awaited first so ApplyFilterAction passes a loaded name to the
        /// listings. The tree must exist before folder actions can be created from it and before
        /// RefreshDocumentTree can reload it.
        /// </summary>
        private async Task RefreshAsync()
        {
            await GetBucketName();
            InitialiseDocumentItems();
            InitialiseDocumentTree();
            InitialiseFolderActions();

            RefreshDocumentTree();
            ApplyFilterAction();
        }

        /// <summary>
        /// Rebuilds only when the field was cleared. CreateFolderActions returns null while there
        /// is no tree.
        /// </summary>
        private void InitialiseFolderActions()
        {
            if (_folderActions == null)
            {
                FolderActions = CreateFolderActions();
            }
        }

        /// <summary>
        /// A single medium Refresh tile bound to RefreshCommand.
        /// </summary>
        private MenuItem CreateActions()
        {
            return new MenuItem()
            {
                Items =
                {
                    new MenuItem("Refresh","Refresh","RefreshGeometry",RefreshCommand){DisplaySize=DisplaySize.TileMedium},
                }
            };
        }

        /// <summary>
        /// Opens the vessel whitelist dialog. The Unity overrides supply an empty parameter
        /// dictionary and this tab's navigation context by constructor parameter name.
        /// </summary>
        private void VesselManagement()
        {
            var dialogParameters = new Dictionary<string, object>();
            var additionalParameters = new Microsoft.Practices.Unity.ParameterOverrides
            {
                { "parameters", dialogParameters },
                { "navigationContext", this.NavigationContext }
            };
            VMService.DialogService.ShowInContext("DocumentManager", "VesselWhitelistView", additionalParameters,NavigationContext);
        }

        /// <summary>
        /// The selected id must be captured before the tree is destroyed, or the new tree could not
        /// reselect the folder. The draft count fetch is started without awaiting. The listings are
        /// created if missing but not reloaded here; the tree reaches them through
        /// OnTreeNodeSelectionChanged.
        /// </summary>
        private void Refresh()
        {
            SetSelectedDmId();

            CleanupDocumentTree();
            CleanupFolderActions();

            RefreshDraftCount();
            InitialiseDocumentItems();
            InitialiseDocumentTree();
            InitialiseFolderActions();

            RefreshDocumentTree();
            UpdateRetrieveDocumentFileDetailCount();
        }

        /// <summary>
        /// Writing the restored item's id into the selected node makes SetSelectedDmId, inside
        /// Refresh, reselect that id. Where there is no node or no id, the current selection stays.
        /// </summary>
        private void RefreshAfterRetrieveFile(string retrieveDmId, bool isRetrievedFileIsDraft)
        {
            if (!string.IsNullOrEmpty(retrieveDmId))
            {
                if (_documentTree != null && _documentTree.SelectedTreeNode != null)
                {
                    _documentTree.SelectedTreeNode.DmId = retrieveDmId;
                }
            }


            if (VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission)
            {
                // A restored draft switches to the draft listing, and a restored published file
                // switches to the published one.
                this.IsPublishedListingVisible = !(isRetrievedFileIsDraft);
            }

            Refresh();
        }

        /// <summary>
        /// While the tree has search text, the node picked in the right-side listing wins over the
        /// tree selection. With no selected node, _selectedDmId keeps its previous value.
        /// </summary>
        private void SetSelectedDmId()
        {
            if (_documentTree != null)
            {
                if (_documentTree.SelectedTreeNode != null)
                {
                    if (!string.IsNullOrWhiteSpace(_documentTree.SearchText) && _documentTree.RightSideListingSelectedTreeNode != null)
                    {
                        _selectedDmId = _documentTree.RightSideListingSelectedTreeNode.DmId;
                    }
                    else
                    {
                        _selectedDmId = _documentTree.SelectedTreeNode.DmId;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for this tab's "RefreshPage" message. A false payload is ignored.
        /// </summary>
        private void OnPageRefresh(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                Refresh();
            }
        }
        /// <summary>
        /// The published listing is made visible before the refresh so the reload lands on it.
        /// </summary>
        private void RefreshPageAndSelectPublish(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                IsPublishedListingVisible = true;
                Refresh();
            }
        }

        /// <summary>
        /// Awaits the draft count before the full Refresh, and Refresh starts a further count fetch
        /// of its own.
        /// </summary>
        private async Task OnPageRefreshAsync(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                await GetAllDraftFileCountAsync();
                Refresh();
            }
        }

        /// <summary>
        /// Wires the tree's busy, selection, refresh-complete and folder-deletion callbacks to this
        /// tab. The last callback keeps the restore count current after a folder is deleted. The
        /// search text saved before the previous tree was destroyed is restored here.
        /// </summary>
        private void InitialiseDocumentTree()
        {
            if (_documentTree == null)
            {
                DocumentTree = new DocumentManagerOfficeTreeCollection(NavigationContext, this.ID)
                {
                    OnAddIsBusyCalled = AddIsBusy,
                    OnRemoveIsBusyCalled = RemoveIsBusy,
                    OnTreeNodeSelectionChanged = OnTreeNodeSelectionChanged,
                    OnRefreshComplete = OnTreeRefreshComplete,
                    OnDeleteFolderRetrieveCountUpdate = UpdateRetrieveDocumentFileDetailCount,
                };
                DocumentTree.SearchText = _documentTreeSearchText;
            }
        }

        /// <summary>
        /// Once the tree has reloaded, the selected node's folder security is pushed into both
        /// listings.
        /// </summary>
        private void OnTreeRefreshComplete()
        {
            UpdateListingSecurity();
        }
        /// <summary>
        /// Each tree selection change reruns the filter for the newly selected folder.
        /// </summary>
        private void OnTreeNodeSelectionChanged()
        {
            ApplyFilterAction();
        }

        /// <summary>
        /// Safe to call repeatedly: each listing is created only while its field is null.
        /// RefreshCollections points back to RefreshDocumentItems, so a listing can ask this tab to
        /// reload both listings with a request of its own.
        /// </summary>
        private void InitialiseDocumentItems()
        {
            if (_publishedDocumentItems == null)
            {
                _publishedDocumentItems = new DocumentManagerOfficePublishedFileFolderCollection(NavigationContext, this.ID)
                {
                    OnAddIsBusyCalled = AddIsBusy,
                    OnRemoveIsBusyCalled = RemoveIsBusy,
                    OnFolderDoubleClicked = RaiseOnFolderDoubleClicked,
                    RefreshCollections = RefreshDocumentItems,
                    OnRefreshComplete = OnPublishRefreshComplete,
                    RefreshDraftCount = RefreshDraftCount,
                    RefreshOverviewListingAction = RefreshOverviewListing
                };
            }

            if (_draftDocumentItems == null)
            {
                // Without the permission key the draft field stays null. A later call creates it
                // if the permission is granted by then.
                if (VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission)
                {
                    _draftDocumentItems = new DocumentManagerOfficeDraftFileFolderCollection(NavigationContext, this.ID)
                    {
                        OnAddIsBusyCalled = AddIsBusy,
                        OnRemoveIsBusyCalled = RemoveIsBusy,
                        OnFolderDoubleClicked = RaiseOnFolderDoubleClicked,
                        OnRefreshComplete = OnDraftRefreshComplete,
                        RefreshCollections = RefreshDocumentItems,
                        RefreshDraftCount = RefreshDraftCount,
                        RefreshOverviewListingAction= RefreshOverviewListing

                    };
                }
            }
        }

        /// <summary>
        /// A full Refresh, then a direct reload of both listings with their existing requests.
        /// </summary>
        private void RefreshOverviewListing(bool isRecordDeleted)
        {
            Refresh();
            RefreshDetailListing(isRecordDeleted);
        }

        /// <summary>
        /// Raises the property so bindings read the collection, which was created through its field
        /// without notification.
        /// </summary>
        private void OnDraftRefreshComplete()
        {
            if (_draftDocumentItems != null)
            {
                RaisePropertyChanged(() => DraftDocumentItems);
            }
        }

        private void OnPublishRefreshComplete()
        {
            if (_publishedDocumentItems != null)
            {

                RaisePropertyChanged(() => PublishedDocumentItems);
                // Counts only file rows. For example, 3 folders and 5 files give FilesCount 5.
                PublishedDocumentItems.FilesCount = PublishedDocumentItems.Count(x => x.IsFile);
            }
        }


        /// <summary>
        /// Stores the draft flag for the async refresh to read, then starts it without awaiting.
        /// Overlapping calls share the one flag.
        /// </summary>
        private void RefreshDocumentItems(DocumentManagerDetailsSearchRequest request,bool showDraftSection= false)
        {
            _selectDraftSectionOnNavigate = showDraftSection;
            _ = RefreshDocumentItemsAsync(request);
        }

        private void UpdateListingSecurity()
        {
            // False when there is no tree or no selected node.
            bool loggedInUserHasFolderSecurity = (_documentTree != null && _documentTree.SelectedTreeNode != null && _documentTree.SelectedTreeNode.LoggedInUserHasFolderSecurity) ? true : false;

            if (_publishedDocumentItems != null)
            {
                _publishedDocumentItems.SetSelectedTreeFolderSecurity(loggedInUserHasFolderSecurity);
                _publishedDocumentItems.RaiseCommandChanges();

            }

            if (_draftDocumentItems != null)
            {
                _draftDocumentItems.SetSelectedTreeFolderSecurity(loggedInUserHasFolderSecurity);
                _draftDocumentItems.RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Outline: add search ids when searching, refresh the draft count if flagged, read the
        /// selected node's settings, load label columns, choose the visible listing, push the
        /// settings into each listing and refresh it, then update highlight and search state.
        /// </summary>
        private async Task RefreshDocumentItemsAsync(DocumentManagerDetailsSearchRequest request)
        {
            AddIsBusy();

            // Search ids are fetched only when SearchText has non-whitespace content. Otherwise
            // the request keeps whatever the caller put in it.
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                await SetRequestForSearch(request);
            }

            if (_refreshDraftCount && VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission)
            {
                await GetAllDraftFileCountAsync();
            }


            string? folderName = null;
            bool loggedInUserHasFolderSecurity = true;
            int? dmLabelTypeId = null;

            // With no selected node there is no folder name and no label type, and folder security
            // defaults to true, unlike UpdateListingSecurity, which defaults to false.
            var selectedTreeNode = _documentTree?.SelectedTreeNode;
            if (selectedTreeNode != null)
            {
                folderName = selectedTreeNode.FolderFileName;
                loggedInUserHasFolderSecurity = selectedTreeNode.LoggedInUserHasFolderSecurity;
                dmLabelTypeId = selectedTreeNode.DmLabelTypeId;
            }

            // Cleared before the label fetch so columns from the previous folder do not stay. They
            // are rebuilt only when matching labels are found.
            AdditionalColumns = null;
            var labelDetailsList = await GetLabelDetailsByParentId(dmLabelTypeId);

            // Only labels whose ParentLabelId equals the node's label type become columns. For
            // example, with type 7, labels under parent 7 are kept and any others are dropped.
            if (dmLabelTypeId != null && labelDetailsList != null && labelDetailsList.Any(x => x.ParentLabelId == dmLabelTypeId))
            {
                SetAdditionalColumn(labelDetailsList.Where(x => x.ParentLabelId == dmLabelTypeId).ToList());
            }


            // Drafts are shown only when both the folder security and the draft permission key
            // allow it.
            _showDraftFiles = loggedInUserHasFolderSecurity && VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission;
            RaisePropertyChanged(() => ShowDraftFiles);

            //set selected collection type
            if (_selectDraftSectionOnNavigate && _showDraftFiles)
            {
                // A pending draft request switches to the draft listing only when drafts may be
                // shown. When they may not, the published listing is forced and the request
                // dropped. Otherwise the current choice stays.
                IsPublishedListingVisible = false;
                _selectDraftSectionOnNavigate = false;
            }
            else if (!_showDraftFiles)
            {
                IsPublishedListingVisible = true;
                _selectDraftSectionOnNavigate = false;
            }

            if (_publishedDocumentItems != null)
            {
                // Every setting is pushed before Refresh so the reload uses this folder's request,
                // labels, security and bucket.
                _publishedDocumentItems.SetSearchRequest(request);
                _publishedDocumentItems.SetFolderName(folderName);
                _publishedDocumentItems.SetDmLabelTypeId(dmLabelTypeId);
                _publishedDocumentItems.AddAdditionalColumns(_additionalColumns);
                _publishedDocumentItems.SetParentFolderMappings(selectedTreeNode?.MappedRoles);
                _publishedDocumentItems.SetLabelDetailsList(labelDetailsList);
                _publishedDocumentItems.SetSelectedTreeFolderSecurity(loggedInUserHasFolderSecurity);
                _publishedDocumentItems.SetBucketName(_bucketName);
                _publishedDocumentItems.Refresh();
                _publishedDocumentItems.RaiseCommandChanges();
            }

            if (_showDraftFiles == true && _draftDocumentItems != null)
            {
                _draftDocumentItems.SetSearchRequest(request);
                _draftDocumentItems.SetFolderName(folderName);
                _draftDocumentItems.SetDmLabelTypeId(dmLabelTypeId);
                _draftDocumentItems.AddAdditionalColumns(_additionalColumns);
                _draftDocumentItems.SetParentFolderMappings(selectedTreeNode?.MappedRoles);
                _draftDocumentItems.SetLabelDetailsList(labelDetailsList);
                _draftDocumentItems.SetSelectedTreeFolderSecurity(loggedInUserHasFolderSecurity);
                _draftDocumentItems.SetBucketName(_bucketName);

                _draftDocumentItems.Refresh();
                _draftDocumentItems.RaiseCommandChanges();
            }
            else if (_showDraftFiles == false && _draftDocumentItems != null)
            {
                // When drafts may not be shown for this folder, the draft listing is reset rather
                // than reloaded.
                _draftDocumentItems.Reset();
            }

            // Run last so highlight and search state describe the request that was just sent.
            HighlightText = SearchText;
            SetIsSearchEnabled(!string.IsNullOrWhiteSpace(SearchText));
            ClearIsBusy();
        }

        /// <summary>
        /// Returns null for a null label type, for a cancelled call, and for an empty result, so
        /// callers test only for null. The token passed to Task.Run only stops the work from
        /// starting if it is already cancelled.
        /// </summary>
        private async Task<List<SearchLabelResponseDto>?> GetLabelDetailsByParentId(int? labelTypeID)
        {
            if (labelTypeID != null)
            {
                AddIsBusy();

                var token = GetCurrentCancellationToken();
                List<SearchLabelResponseDto>? response = null;
                try
                {
                    response = await Task.Run(() => VMService.DataService.DocumentManagerAPI.GetLabelListbyParentId((int)labelTypeID), token);
                }
                catch (OperationCanceledException)
                {
                    //DO NOTHING
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    return response;
                }
            }

            return null;
        }

        /// <summary>
        /// Each label becomes one column: its id as identifier and sub-category, and its name
        /// upper-cased as header, or an empty header when the name is blank. For example, id 12
        /// named "Port" gives Identifier "12" and header "PORT", with a width between 60 and 180.
        /// </summary>
        private void SetAdditionalColumn(List<SearchLabelResponseDto>? data)
        {
            if (data != null)
            {
                this.AdditionalColumns = new SpecialisedObservableCollection<LabelsAdditionalColumn>(this.NavigationContext, data.Select(x => new LabelsAdditionalColumn(NavigationContext)
                {
                    Identifier = x.LabelId.ToString(),
                    SubCategoryId = x.LabelId,
                    SubCategoryName = x.LabelName,
                    Header = !string.IsNullOrWhiteSpace(x.LabelName) ? x.LabelName.ToUpper() : String.Empty,
                    ContentTemplate = "LabelAdditionalColumnCellValueTemplate",
                    HeaderStyle = "SubCategoryHeaderStyle",
                    MaxWidth = 180,
                    MinWidth = 60,
                }));
            }
        }

        /// <summary>
        /// Reloads the tree with the id captured by SetSelectedDmId so the same folder is
        /// reselected.
        /// </summary>
        private void RefreshDocumentTree()
        {
            if (_documentTree != null)
            {
                _documentTree.RefreshTree(_selectedDmId);
            }
        }

        /// <summary>
        /// Empty menu without the vessel permission key. Otherwise it holds one medium tile bound
        /// to VesselManagementCommand.
        /// </summary>
        private MenuItem CreateVesselManagementMenuItem()
        {
            var menuItem = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("DocumentManager", "5B240905-144C-4CCE-A07F-32D1EEFC6CC5").Permission)
            {
                menuItem.Items.Add
                (
                    new MenuItem("Vessel Management", "Vessel Management", "VesselGeometry", VesselManagementCommand) { DisplaySize = DisplaySize.TileMedium }
                );
            }

            return menuItem;
        }

        private MenuItem? CreateFolderActions()
        {
            if (_documentTree == null)
            {
                return null;
            }

            return _documentTree.CreateFolderActions();
        }

        /// <summary>
        /// Adds the Draft tile only with the draft permission key. The tile's count is copied from
        /// _draftFilesCount when the menu is built.
        /// </summary>
        private MenuItem CreateOtherAction()
        {
            MenuItem otherActions = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission)
            {
                var draftCommand = new MenuItem()
                {
                    Command = NavigateDraftFilesCommand,
                    Label = "Draft",
                    DisplaySize = DisplaySize.TileMedium,
                    Icon = "DraftVouchersGeometry",
                    Count = _draftFilesCount,
                    ShowCount = true

                };
                otherActions.Items.Add(draftCommand);
            }
            return otherActions;
        }

        /// <summary>
        /// Double-clicking a folder row hands it to the tree's NavigateFolder.
        /// </summary>
        private void RaiseOnFolderDoubleClicked(OfficeDocManFileFolderResponseViewModel item)
        {
            if (_documentTree != null)
            {
                _documentTree.NavigateFolder(item);
            }
        }

        /// <summary>
        /// Does nothing before Initialise has created the filter view. The folder is the selected
        /// node's id, or null when none is selected. The fresh request holds only the folder and
        /// the types; search details are added in RefreshDocumentItemsAsync when SearchText is set.
        /// </summary>
        private void ApplyFilterAction()
        {
            if (DefectsFilterView != null)
            {
                var documentTypeList = GetSelectedDocumentTypeFilters();
                var folderId = (_documentTree != null && _documentTree.SelectedTreeNode != null) ? _documentTree.SelectedTreeNode.DmId : null;

                RefreshDocumentItems(GetDocumentManagerSearchRequest(folderId, documentTypeList));
                _oldFolderId = folderId;
                _oldDocumentTypeList = documentTypeList;
            }
        }

        /// <summary>
        /// Only the document types and the folder are set. Search text and ids are filled in later
        /// when a search is active.
        /// </summary>
        private DocumentManagerDetailsSearchRequest GetDocumentManagerSearchRequest(string? folderId, List<string> documentTypeList)
        {
            return new DocumentManagerDetailsSearchRequest()
            {
                DocumentTypeList = documentTypeList,
                FolderId = folderId
            };
        }

        /// <summary>
        /// Returns an empty list when nothing is checked. Otherwise it returns the identifier of
        /// each checked entry's Lookup entity.
        /// </summary>
        private List<string> GetSelectedDocumentTypeFilters()
        {
            if (_defectsFilterView != null && _defectsFilterView.DocumentTypesList != null && _defectsFilterView.DocumentTypesList.Items != null && _defectsFilterView.DocumentTypesList.Items.Any(f => f.IsChecked))
            {
                return _defectsFilterView.DocumentTypesList.Items.Where(f => f.IsChecked).Select(f => ((MenuItemCheckbox<Lookup>)f).Entity.Identifier).ToList();
            }

            return new List<string>();
        }

        #region <Date Filter>
        /// <summary>
        /// End is today at midnight and start is 30 days earlier. For example, at 14:20 on day D
        /// the end is D at 00:00 and the start is D minus 30 at 00:00. The fields are written
        /// directly, so neither the setters' ordering rule nor their filter run takes part.
        /// </summary>
        public void SetDates()
        {
            _isInitialized = true;

            _endDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day); //Today

            _startDate = _endDate.Value.AddDays(-30);

            RaisePropertyChanged(() => EndDate);
            RaisePropertyChanged(() => StartDate);

            _isInitialized = false;
        }


        #endregion

        #region <Document Tree SubFolder Locator>

        /// <summary>
        /// Starts the tree walk without waiting for it.
        /// </summary>
        private void LocateFolder(string folderId)
        {
            _ = LocateFolderAsync(folderId);
        }

        /// <summary>
        /// Callback from the draft dialog. The draft flag is read by the next listing refresh,
        /// which the new tree selection triggers.
        /// </summary>
        private void LocateFolderName(string folderId, bool selectDraftSection)
        {
            _selectDraftSectionOnNavigate = selectDraftSection;
            _ = LocateFolderAsync(folderId);
        }

        /// <summary>
        /// SearchText is set before the walk so the listing refresh triggered by the new selection
        /// runs as a search.
        /// </summary>
        private void LocateFolderWithSearch(string folderId, string searchText)
        {
            SearchText = searchText;
            _ = LocateFolderAsync(folderId);
        }

        /// <summary>
        /// The walk starts at the first root node and, for each breadcrumb level in turn, expands
        /// the current node and moves to the child with that level's DmId. If a node has no
        /// children, the remaining levels are skipped and that node stays selected. If a node has
        /// children but none match, the selection becomes null. Nothing happens when the hierarchy
        /// or the tree is empty.
        /// </summary>
        private async Task LocateFolderAsync(string folderId)
        {
            var folderHierarchy = await GetFolderHierarchy(folderId);
            if (folderHierarchy != null && folderHierarchy.Any() && this.DocumentTree != null && this.DocumentTree.Any())
            {
                var selectedFolder = this.DocumentTree.FirstOrDefault();

                foreach (var folder in folderHierarchy)
                {
                    if (selectedFolder != null && selectedFolder.ChildNodes != null && selectedFolder.ChildNodes.Any())
                    {
                        selectedFolder.IsExpanded = true;

                        if (selectedFolder.ChildNodes != null && selectedFolder.ChildNodes.Any())
                            selectedFolder = selectedFolder.ChildNodes.FirstOrDefault(x => x.DmId == folder.DmId);
                    }
                }
                this.DocumentTree.SelectedTreeNode = selectedFolder;

                ScrollToSelectedTreeNode();
            }
        }

        /// <summary>
        /// Any exception while loading gives null, and so does an empty result. Levels are sorted
        /// by descending OrderNo, so the walk in LocateFolderAsync visits the highest OrderNo
        /// first.
        /// </summary>
        private async Task<List<DocumentManagerBreadCrumbResponse>?> GetFolderHierarchy(string folderId)
        {
            var request = new DocumentManagerBreadCrumbRequest() { DmId = folderId };

            List<DocumentManagerBreadCrumbResponse>? response = null;
            AddIsBusy();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.DocumentManagerAPI.GetDocumentBreadCrumb(request, GetCurrentCancellationToken());
                }
            }
            catch (Exception)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                return response.OrderByDescending(x => x.OrderNo).ToList();
            }

            return null;
        }

        /// <summary>
        /// Uses the shared static tree view. ContainerFromItemRecursive returns null when no
        /// container is found, and then nothing is scrolled.
        /// </summary>
        private void ScrollToSelectedTreeNode()
        {
            var treeViewItem = treeView.ContainerFromItemRecursive(this.DocumentTree.SelectedTreeNode);
            if (treeViewItem != null)
            {
                treeViewItem.BringIntoView();
            }
        }
        #endregion Document Tree SubFolder Locator>
        #region <TemplateMaintainer Actions>

        /// <summary>
        /// Returns null without the template permission key, which makes the
        /// TemplateMaintainerActions getter ask again on each read.
        /// </summary>
        private MenuItem? CreateTemplateMaintainerActions()
        {
            if (VMService.ModuleService.GetSecurityKey("DocumentManager", "2CD2415B-764B-4570-AEDD-99953C4A5144").Permission)
            {
                var menuItem = new MenuItem();
                menuItem.Items.Add
                (
                    new MenuItem("Template Maintainer", "Template Maintainer", "DocumentGeometry", OpenTemplateMaintainerCommand) { DisplaySize = DisplaySize.TileMedium }
                );

                return menuItem;

            }

            return null;
        }

        /// <summary>
        /// Opens the template maintainer with no extra parameters.
        /// </summary>
        private void OpenTemplateMaintainer()
        {
            VMService.ModuleNavigationService.DocumentManager.NavigateToDocumentTemplateMaintainerView(this.NavigationContext, null);
        }
        #endregion
        #region <Search>

        /// <summary>
        /// The commands are created lazily, so the null-conditional calls skip any command that has
        /// not been read yet.
        /// </summary>
        private void RaiseCommandChanges()
        {
            _searchCommand?.RaiseCanExecuteChanged();
            _clearSearchCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Writes the field and notifies even when the value is unchanged, then refreshes both
        /// commands' CanExecute.
        /// </summary>
        private void SetIsSearchEnabled(bool isSearchEnabled)
        {
            _isSearchEnabled = isSearchEnabled;

            RaisePropertyChanged(() => IsSearchEnabled);

            RaiseCommandChanges();
        }

        /// <summary>
        /// Typed text or an active search both make clearing possible.
        /// </summary>
        private bool CanClearSearch()
        {
            return !string.IsNullOrWhiteSpace(this.SearchText) || IsSearchEnabled;
        }

        /// <summary>
        /// Text and highlight are always cleared, but the listings reload only if a search was
        /// active. The request is taken from the visible listing, with its search text removed and
        /// the current type filters read again. It stays null when no listing supplies one.
        /// </summary>
        private void ClearSearch()
        {
            this.SearchText = null;
            this.HighlightText = null;

            if (_isSearchEnabled)
            {
                DocumentManagerDetailsSearchRequest request = null;
                if (IsPublishedListingVisible && _publishedDocumentItems != null)
                {
                    request = _publishedDocumentItems.GetSearchRequest();
                }
                else if (_draftDocumentItems != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission)
                {
                    request = _draftDocumentItems.GetSearchRequest();
                }

                if (request != null)
                {
                    request.SearchText = null;
                    request.DocumentTypeList = GetSelectedDocumentTypeFilters();
                }

                // Switched off before the reload. SearchText is now null, so
                // RefreshDocumentItemsAsync skips the search id lookup.
                SetIsSearchEnabled(false);
                InitialiseDocumentItems();

                RefreshDocumentItems(request);

                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Same rule that SearchCommand uses for CanExecute.
        /// </summary>
        private bool CanSearch()
        {
            return !string.IsNullOrWhiteSpace(this.SearchText);
        }
        private void Search()
        {
            _ = SearchAsync();
        }

        /// <summary>
        /// Starts from an empty request. Because SearchText is non-blank, RefreshDocumentItemsAsync
        /// fills in the text, types, folder and search ids.
        /// </summary>
        private async Task SearchAsync()
        {
            var request = new DocumentManagerDetailsSearchRequest();
            InitialiseDocumentItems();

            RefreshDocumentItems(request);
        }


        /// <summary>
        /// Fills the request in place with the search text, the checked types and the selected
        /// folder. It then fetches one id list for uploaded files and one for drafts, and gives
        /// each listing its own list. The return value is always false.
        /// </summary>
        private async Task<bool> SetRequestForSearch(DocumentManagerDetailsSearchRequest request)
        {
            if (request == null)
            {
                request = new DocumentManagerDetailsSearchRequest();
            }

            if (request != null)
            {
                request.SearchText = SearchText;
                request.DocumentTypeList = GetTypeListForSearch();
                request.FolderId = (_documentTree != null
                   && _documentTree.SelectedTreeNode != null) ? _documentTree.SelectedTreeNode.DmId : null;
                List<DocumentManagerSearchResponse>? draftEttIds = null;
                List<DocumentManagerSearchResponse>? publishEttids = null;

                if (_publishedDocumentItems != null)
                {
                    publishEttids = await GetEttIdsForDocumentSearch(request);
                    _publishedDocumentItems.SetRequestedEttIds(publishEttids);
                }

                if (_draftDocumentItems != null)
                {
                    draftEttIds = await GetEttIdsForDocumentSearch(request, false);
                    _draftDocumentItems.SetRequestedEttIds(draftEttIds);
                }
            }

            return false;
        }

        /// <summary>
        /// Same result as GetSelectedDocumentTypeFilters: the identifiers of the checked types, or
        /// an empty list.
        /// </summary>
        private List<string> GetTypeListForSearch()
        {
            List<string> documentTypesList = new List<string>();
            if (_defectsFilterView != null && _defectsFilterView.DocumentTypesList != null)
            {
                documentTypesList.AddRange(_defectsFilterView.DocumentTypesList.Items.Where(f => f.IsChecked).Select(f => ((MenuItemCheckbox<Lookup>)f).Entity.Identifier));
            }

            return documentTypesList;
        }

        #endregion

        #region <Other Commands>

        /// <summary>
        /// Same draft permission key that controls the draft listing.
        /// </summary>
        private bool CanNavigateDraftFiles()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission;
        }
        /// <summary>
        /// The draft dialog gets callbacks: a folder-name click reveals that folder with the draft
        /// listing selected, and its other callbacks mark the draft count for refresh and reload
        /// the listings.
        /// </summary>
        private void NavigateDraftFiles()
        {
            var parameters = new DocumentManagerParameter();
            parameters.ParentId = this.ID;
            parameters.OnFolderNameClicked = LocateFolderName;
            parameters.RefreshDraftCount = RefreshDraftCount;
            parameters.RefreshOverviewListing = RefreshDetailListing;
            VMService.ModuleNavigationService.DocumentManager.NavigateToDraftDetailsDialog(this.NavigationContext, parameters);
        }

        /// <summary>
        /// Reloads both listings with their current requests. The draft count is fetched only when
        /// flagged. A deletion also refreshes the restore count.
        /// </summary>
        private void RefreshDetailListing(bool isRecordDeleted)
        {
            if (_draftDocumentItems != null)
                _draftDocumentItems.Refresh();

            if (_publishedDocumentItems != null)
                _publishedDocumentItems.Refresh();

            if (_refreshDraftCount)
                RefreshDraftCount();

            if (isRecordDeleted)
                UpdateRetrieveDocumentFileDetailCount();
        }

        /// <summary>
        /// The count covers all folders only when the view-all permission key is held. The finally
        /// block always clears the flag and rebuilds RetrieveActions, so a cancelled call keeps the
        /// previous count. OtherActions is not rebuilt here.
        /// </summary>
        private async Task GetAllDraftFileCountAsync()
        {
            var request = new DocumentManagerSearchRequest()
            {
                HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey("DocumentManager", "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission
            };
            try
            {
                _draftFilesCount = await VMService.DataService.DocumentManagerAPI.GetAllDraftFileCount(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //DO NOTHING
            }
            finally
            {
                _refreshDraftCount = false;
                _retrieveActions = CreateRetrieveActions();
                RaisePropertyChanged(() => RetrieveActions);
            }
        }

        /// <summary>
        /// Fetches now. The bool overload below only marks the count for the next listing refresh.
        /// </summary>
        private void RefreshDraftCount()
        {
            _ = GetAllDraftFileCountAsync();
        }

        /// <summary>
        /// A true argument sets the flag. A false argument leaves it as it is.
        /// </summary>
        private void RefreshDraftCount(bool refreshDraftCount)
        {
          if(refreshDraftCount)  _refreshDraftCount = true;
        }
        /// <summary>
        /// The published listing needs no permission.
        /// </summary>
        private void SetPublishedListingVisibility()
        {
            IsPublishedListingVisible = true;
        }

        /// <summary>
        /// The draft listing can be chosen only with the draft permission key.
        /// </summary>
        private void SetDraftListingVisibility()
        {
            if (VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission)
            {
                IsPublishedListingVisible = false;
            }
        }

        /// <summary>
        /// Tiles in order: restore, template maintainer and draft, each shown only with its
        /// permission key, then Refresh, which is always present. The counts are copied at build
        /// time, so this menu is rebuilt whenever a count changes.
        /// </summary>
        private MenuItem CreateRetrieveActions()
        {
            var retrieveActions = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("DocumentManager", "721EC3FE-39A1-4830-B376-2DC0886F40B5").Permission)
            {
                retrieveActions.Items.Add
                    (
                        new MenuItem("Restore Files", "Restore Deleted Files", "RetrieveGeometry", OpenRetrieveDocumentCommand)
                        {
                            DisplaySize = DisplaySize.TileMedium,
                            Count = _retrieveFileCount,
                            ShowCount = true
                        }
                    );
            }

            if (VMService.ModuleService.GetSecurityKey("DocumentManager", "2CD2415B-764B-4570-AEDD-99953C4A5144").Permission)
            {
                retrieveActions.Items.Add
                (
                    new MenuItem("Template Maintainer", "Template Maintainer", "DocumentGeometry", OpenTemplateMaintainerCommand) { DisplaySize = DisplaySize.TileMedium }
                );

            }

            if (VMService.ModuleService.GetSecurityKey("DocumentManager", "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7").Permission)
            {
                var draftCommand = new MenuItem()
                {
                    Command = NavigateDraftFilesCommand,
                    Label = "Draft",
                    DisplaySize = DisplaySize.TileMedium,
                    Icon = "DraftVouchersGeometry",
                    Count = _draftFilesCount,
                    ShowCount = true

                };
                retrieveActions.Items.Add(draftCommand);
            }


            retrieveActions.Items.Add
              (
                  new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshCommand) { DisplaySize = DisplaySize.TileMedium }
              );


            return retrieveActions;
        }
        #endregion

        #region <Retrieve Document>

        /// <summary>
        /// Opens the restore dialog with the filter's document types and a callback that reselects
        /// and reloads after a file is restored. The filter view must already exist, so Initialise
        /// must have run.
        /// </summary>
        private void RetrieveDocument()
        {
            VMService.ModuleNavigationService.DocumentManager.NavigateToRetrieveDocumentDialog(this.NavigationContext,
                new DocumentManagerParameter
                {
                    RefreshAfterSave = RefreshAfterRetrieveFile,
                    FileTypes = this.DefectsFilterView.GetFilterDocumentTypeList(),
                });
        }

        private bool CanRetrieveDocument()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "721EC3FE-39A1-4830-B376-2DC0886F40B5").Permission;
        }

        /// <summary>
        /// Counts restorable files of the checked types, across all folders only with the view-all
        /// key. Any failure keeps the old count. The finally block rebuilds RetrieveActions either
        /// way.
        /// </summary>
        private async Task RetrieveDocumentFileDetailCount(CancellationToken token)
        {
            this.AddIsBusy();

            try
            {
                RetrieveDocumentFileDetailRequest request = new RetrieveDocumentFileDetailRequest()
                {
                    HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey("DocumentManager", "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission,
                    FileTypes = GetSelectedDocumentTypeFilters(),

                };

                _retrieveFileCount = await VMService.DataService.DocumentManagerCoreAPI.RetrieveDocumentFileDetailCount(request, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();

                _retrieveActions = CreateRetrieveActions();
                RaisePropertyChanged(() => RetrieveActions);
            }
        }



        /// <summary>
        /// Starts the count fetch without waiting, using the tab's current cancellation token.
        /// </summary>
        private void UpdateRetrieveDocumentFileDetailCount()
        {
            _ = RetrieveDocumentFileDetailCount(GetCurrentCancellationToken());
        }
        /// <summary>
        /// Published searches ask for the FileUploaded status and draft searches for the Draft
        /// status, both with the request's folder and types. Returns null if the call is cancelled.
        /// </summary>
        private async Task<List<DocumentManagerSearchResponse>?> GetEttIdsForDocumentSearch(DocumentManagerDetailsSearchRequest request, bool isPublished = true)
        {
            List<DocumentManagerSearchResponse>? ettIds = null;
            List<string> statusIds = new List<string>();

            if (isPublished)
            {
                statusIds.Add(EnumsHelper.GetKeyValue(DocumentManagerFileStatus.FileUploaded));
            }
            else
            {
                statusIds.Add(EnumsHelper.GetKeyValue(DocumentManagerFileStatus.Draft));
            }

            DocumentManagerSearchRequest requestEttIds = new DocumentManagerSearchRequest()
            {
                FileVersionStatusId = statusIds,
                FolderId = request.FolderId,
                DocumentTypeList = request.DocumentTypeList,
                HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey("DocumentManager", "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission
            };

            try
            {
                ettIds = await VMService.DataService.DocumentManagerCoreAPI.GetEttIdsForDocumentSearch(requestEttIds, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            return ettIds;
        }

        #endregion

        #region <Get Bucket Name>

        /// <summary>
        /// Looks up a fixed table name. On cancellation or an empty result the earlier bucket name
        /// is kept.
        /// </summary>
        private async Task GetBucketName()
        {
            AddIsBusy();

            CloudEntityTableDetail? table = null;
            string etxId = "GLAS00000226";
            try
            {
                if (!string.IsNullOrWhiteSpace(etxId))
                {
                    table = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudTableDetailByTableName(etxId, null, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
                //DO NOTHING
            }
            finally
            {
                RemoveIsBusy();
            }

            if (table != null)
            {
                _bucketName = table.EtxCloudFolder;
            }
        }
        #endregion
        #endregion

        #region <Cleanup>

        /// <summary>
        /// Saves the tree's search text before cleanup so the next tree can restore it. The field
        /// is cleared without notification. The new tree is assigned through the property, which
        /// does notify.
        /// </summary>
        private void CleanupDocumentTree()
        {
            if (_documentTree != null)
            {
                _documentTreeSearchText = _documentTree.SearchText;
                _documentTree.Cleanup();
                _documentTree = null;
            }
        }

        /// <summary>
        /// Cleared so InitialiseFolderActions builds a new menu from the new tree.
        /// </summary>
        private void CleanupFolderActions()
        {
            if (_folderActions != null)
            {
                _folderActions.Cleanup();
                _folderActions = null;
            }


        }

        /// <summary>
        /// Unregisters with the same tokens used in the constructor, then cleans up and releases
        /// each collection and menu. Clearing the static tree view affects every instance of this
        /// tab. The command fields are cleared, so their getters would create new commands if read
        /// again.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, this.ID + "RefreshPage", OnPageRefresh);
            Messenger.Default.Unregister<bool>(this, this.ID + "RefreshPageAndSelectPublish", RefreshPageAndSelectPublish);

            if (_documentTree != null)
            {
                _documentTree.Cleanup();
                _documentTree = null;
            }

            if (_draftDocumentItems != null)
            {
                _draftDocumentItems.Cleanup();
                _draftDocumentItems = null;
            }

            if (_publishedDocumentItems != null)
            {
                _publishedDocumentItems.Cleanup();
                _publishedDocumentItems = null;
            }

            if (_folderActions != null)
            {
                _folderActions.Cleanup();
                _folderActions = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_vesselManagementActions != null)
            {
                _vesselManagementActions.Cleanup();
                _vesselManagementActions = null;
            }

            if (_oldDocumentTypeList != null)
            {
                _oldDocumentTypeList.Clear();
                _oldDocumentTypeList = null;
            }

            if (treeView != null)
            {
                treeView = null;
            }

            if (_templateMaintainerActions != null)
            {
                _templateMaintainerActions.Cleanup();
                _templateMaintainerActions = null;
            }

            _refreshCommand = null;
            _openTemaplateMaintainerCommand = null;
            _searchCommand = null;
            _clearSearchCommand = null;
            _locateFolderCommand = null;

            if (_retrieveActions != null)
            {
                _retrieveActions.Cleanup();
                _retrieveActions = null;
            }

            if (_openRetrieveDocumentCommand != null)
            {
                _openRetrieveDocumentCommand = null;
            }

            _setDraftListingVisibilityCommand = null;
            _setPublishedListingVisibilityCommand = null;
            _allowedFileTypes = null;
            base.Cleanup();
        }
        #endregion
    }
}

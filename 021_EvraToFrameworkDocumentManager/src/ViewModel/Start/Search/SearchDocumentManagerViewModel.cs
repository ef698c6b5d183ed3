/*
 * Runs a search tab over a document manager's folders and files. Construction starts three loads
 * that run together: the folder tree, a cloud storage folder name, and label details. It also sets
 * a default date window from one year back up to the end of today. A search first validates the
 * dates and resets the previous results. When text is entered, it then asks the core API for
 * candidate PDF and Word files. Finally it passes the dates, tags, text, exact-match flag,
 * candidates and folder/file/user filters to a scrolling result collection and switches from the
 * tree to the results. Selecting a tree item rebuilds the context menu and re-checks command
 * availability, and clearing restores every filter default.
 */
using Aspose.Words;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.DocumentManager.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Search
{
    public class SearchDocumentManagerViewModel : TabItemViewModel
    {
        /// <summary>
        /// Invoked by NavigateToDocumentsTab with the folder id and the current search text; when
        /// nothing is attached the navigation command does nothing.
        /// </summary>
        public Action<string, string> OnFolderHierarchyClicked;

        #region Members

        #region Fields

        /// <summary>
        /// Filled by GetBucketName from a cloud table lookup; it reaches the scroll collection only
        /// when that collection is first created, because later searches only reset the existing
        /// collection.
        /// </summary>
        private string _bucketName;
        /// <summary>
        /// Hits built by OpenSearchDocumentInAws, one per returned match, each keyed by an id taken
        /// from the stored file key; SearchAsync sets this to null at the start of every search.
        /// </summary>
        private List<OpenSearchDocumentResponse> _searchedFilesResponse;
        /// <summary>
        /// Handed to the scroll collection's constructor together with the bucket name when that
        /// collection is first built.
        /// </summary>
        private List<SearchLabelResponseDto> _labelDetails;
        /// <summary>
        /// Candidate files for a text search, kept only with a .pdf or .docx type; emptied before
        /// each text search so an empty list means the text matched nothing.
        /// </summary>
        private List<DocumentManagerSearchResponse> _ettIds;

        private DocumentManagerTagSearchViewModel _tagSearchBox;

        /// <summary>
        /// Root level of the folder tree; each root item carries its own nested children, so the
        /// tree is reached only through this collection.
        /// </summary>
        private SpecialisedObservableCollection<DocumentManagerSearchResponseViewModel> _documents;
        private string _searchText;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isExpanded;

        private DocumentManagerSearchResponseViewModel _selectedDocument;

        /// <summary>
        /// Menu for the selected tree item; built on demand and emptied when a folder is selected
        /// so that no file actions are offered.
        /// </summary>
        private List<MenuItem> _contextMenu;

        /// <summary>
        /// False shows the folder tree and true shows search results; search and clear change it
        /// through SetShowSearchedDocument.
        /// </summary>
        private bool _showSearchedDocuments;
        private SpecialisedObservableCollection<SearchedDocumentDetailResponseViewModel> _searchedDocuments;

        private SearchedDocumentDetailResponseViewModel _selectedSearchedDocument;
        private VDocSearchScrollCollection _searchScrollCollection;

        private UserLookupControlViewModel _userLookupData;

        private string _folderName;
        private string _fileName;

        private bool _isExactMatch;
        private string _userId;

        /// <summary>
        /// Flipped by the view when the search area switches; any change wipes every filter back to
        /// its default.
        /// </summary>
        private bool _isSearchExpanderSwitched;

        #endregion

        #region Commands

        private RelayCommand<VTreeListView> _searchCommand;
        private RelayCommand<VTreeListView> _clearFilterCommand;
        private RelayCommand _viewDocumentManagerFileCommand;
        private RelayCommand _downloadFileCommand;
        private RelayCommand<SearchedDocumentDetailResponseViewModel> _openSelectedTextViewCommand;
        private RelayCommand<string> _navigateToDocumentsTabCommand;

        #endregion

        #region Properties

        public DocumentManagerTagSearchViewModel TagSearchBox
        {
            get { return _tagSearchBox; }
            set
            {
                Set(() => TagSearchBox, ref _tagSearchBox, value);
            }
        }

        public SpecialisedObservableCollection<DocumentManagerSearchResponseViewModel> Documents
        {
            get { return _documents; }
            set { Set(() => Documents, ref _documents, value); }
        }

        public string SearchText
        {
            get { return _searchText; }
            set 
            { 
                // Set returns true only when the value actually changes, so commands are
                // re-queried only on a real edit.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }

            set
            {
                // The new state is applied recursively to every loaded node; with no tree loaded
                // only the flag changes.
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (Documents != null && Documents.Any())
                    {
                        AutoExpandCollapseSections(Documents.ToList(), value);
                    }
                }
            }
        }

        public DocumentManagerSearchResponseViewModel SelectedDocument
        {
            get
            {
                return this._selectedDocument;
            }
            set
            {
                // For a folder with an existing menu, the menu is emptied. For a file, for no
                // selection, or when no menu exists yet, a fresh Download/View File menu is built.
                // Example: selecting a folder right after construction, before ContextMenu was
                // ever read, still builds the full menu.
                if (this.Set(() => this.SelectedDocument, ref this._selectedDocument, value))
                {
                    if (SelectedDocument != null && SelectedDocument.IsFolder && _contextMenu != null)
                    {
                        _contextMenu.Clear();
                        RaisePropertyChanged(() => ContextMenu);
                    }
                    else
                    {
                        _contextMenu = InitialiseContextMenu();
                        RaisePropertyChanged(() => ContextMenu);
                    }
                    // View and Download depend on the selection being a file, so their
                    // availability is re-checked after every selection change.
                    RaiseCommandChanges();

                }
            }
        }

        public List<MenuItem> ContextMenu
        {
            get
            {
                // Created on first read and kept until a folder selection or Cleanup changes it.
                return this._contextMenu ?? (this._contextMenu = InitialiseContextMenu());
            }
        }


        public bool ShowSearchedDocuments
        {
            get { return _showSearchedDocuments; }
            set { Set(() => ShowSearchedDocuments, ref _showSearchedDocuments, value); }
        }

        public SpecialisedObservableCollection<SearchedDocumentDetailResponseViewModel> SearchedDocuments
        {
            get { return _searchedDocuments; }
            set { Set(() => SearchedDocuments, ref _searchedDocuments, value); }
        }

        public SearchedDocumentDetailResponseViewModel SelectedSearchedDocument
        {
            get { return _selectedSearchedDocument; }
            set { Set(() => SelectedSearchedDocument, ref _selectedSearchedDocument, value); }
        }

        public VDocSearchScrollCollection SearchScrollCollection
        {
            get { return _searchScrollCollection;}
            set { Set(() => SearchScrollCollection, ref _searchScrollCollection, value); }
        }

        public UserLookupControlViewModel UserLookupData
        {
            get { return _userLookupData; }
            set { Set(() => UserLookupData, ref _userLookupData, value); }
        }

        public string FolderName
        {
            get { return _folderName; }
            set { Set(() => FolderName, ref _folderName, value); }
        }

        public string FileName
        {
            get { return _fileName; }
            set { Set(() => FileName, ref _fileName, value); }
        }

        public bool IsExactMatch
        {
            get { return _isExactMatch; }
            set { Set(() => IsExactMatch, ref _isExactMatch, value); }
        }

        public string UserId
        {
            get { return _userId; }
            set { Set(() => UserId, ref _userId, value); }

        }

        public bool IsSearchExpanderSwitched
        {
            get { return _isSearchExpanderSwitched; }
            set 
            { 
                if (Set(() => IsSearchExpanderSwitched, ref _isSearchExpanderSwitched, value)) 
                {
                    // Setting SearchText to null inside the reset also refreshes command
                    // availability.
                    ClearResetFilters();
                }
            }
        }

        #endregion

        #region Commands

        public RelayCommand<VTreeListView> SearchCommand
        {
            // No CanExecute predicate is given, so the command is always enabled; Search itself
            // runs the date validation.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand<VTreeListView>(Search)); }
        }

        public RelayCommand<VTreeListView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VTreeListView>(ClearFilters, CanClearFilters)); }
        }

        public RelayCommand ViewDocumentManagerFileCommand
        {
            get { return _viewDocumentManagerFileCommand ?? (_viewDocumentManagerFileCommand = new RelayCommand(ViewDocumentManagerFile, CanViewDocumentManagerFile)); }
        }

        public RelayCommand DownloadFileCommand
        {
            get { return _downloadFileCommand ?? (_downloadFileCommand = new RelayCommand(DownloadFile, CanDownloadFile)); }
        }

        public RelayCommand<SearchedDocumentDetailResponseViewModel> OpenSelectedTextViewCommand
        {
            get { return _openSelectedTextViewCommand ?? (_openSelectedTextViewCommand = new RelayCommand<SearchedDocumentDetailResponseViewModel>(OpenSelectedTextView, CanOpenSelectedTextView)); }
        }

        public RelayCommand<string> NavigateToDocumentsTabCommand
        {
            // Always enabled; the target folder id arrives as the command parameter.
            get { return _navigateToDocumentsTabCommand ?? ( _navigateToDocumentsTabCommand = new RelayCommand<string>(NavigateToDocumentsTab)); }
        }

        #endregion
        #endregion

        #region Constructor

        public SearchDocumentManagerViewModel(INavigationContext navigationContext)
            : base(navigationContext, "SEARCH", false, true)
        {
            // The user lookup and tag box are created before anything else because
            // ClearResetFilters and SetSearchParameters read them without creating them.
            InitialiseUserLookup();
            InitialiseTagSearchBox();
            // Started without awaiting, so the constructor returns while the tree and bucket name
            // are still loading.
            Task task = RunTasks();
            CreateValidationRules();
            // Starts at midnight one year back. The end is now plus one day minus one second; for
            // example, built at 14:30:00 it becomes 14:29:59 on the following day.
            FromDate = DateTime.Now.Date.AddYears(-1);
            ToDate = DateTime.Now.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and loads no lookups, tree
        /// or dates.
        /// </summary>
        public SearchDocumentManagerViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SEARCH", false, true)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Registers two rules: To date must be present, and From date must be present and not
        /// later than To date. The ordering check sits only on FromDate, so an inverted range is
        /// reported against that field.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => ToDate,
                   () =>
                   {
                       if (!ToDate.HasValue)
                           return $"To date is missing.";

                       return string.Empty;
                   });

            AddPropertyValidation(() => FromDate,
                   () =>
                   {
                       if (!FromDate.HasValue)
                           return $"From date is missing.";

                       if (ToDate.HasValue && FromDate.HasValue && ToDate.Value < FromDate.Value)
                           return $"From Date is greater than To Date.";

                       return string.Empty;
                   });
        }

        /// <summary>
        /// Releases any earlier token and creates a new current one for all three loads.
        /// GetEttIdsForDocumentSearch later reads the current token back through
        /// GetCurrentCancellationToken.
        /// </summary>
        private async Task RunTasks()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var tasks = new List<Task>
            {
                GetBucketName(token),
                LoadDocumentHierarchy(token),
                GetLabelDetailsByParentIdList(token)
            };
            // Completes only after all three loads finish; each load swallows cancellation itself
            // and leaves its target unchanged.
            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Fetches the flat list of folders and files, limited to the current vessel in vessel view
        /// and widened by the view-all-folders permission key. On cancellation documents stays null
        /// and the existing tree is kept.
        /// </summary>
        private async Task LoadDocumentHierarchy(System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            List<DocumentManagerSearchResponse> documents = null;
            var request = new DocumentManagerSearchRequest
            {
                VesselId = IsVesselView ? VMService.ModuleService.VesselDetails.VesselId : null,
                HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey(nameof(SecurityModuleKeys.DocumentManager), "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission,
            };
            try
            {
                documents = await VMService.DataService.DocumentManagerAPI.GetDocumentManagerSearch(request, cancelToken); 
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (documents != null && documents.Any())
            {
                // Folders keep their own id as identifier, while files get a "file-" prefix, so a
                // child's parent id can only match a folder. Example: folder "12" and file "12"
                // become "12" and "file-12", and an item with parent "12" attaches to the folder.
                documents.ForEach(x => x.NewIdentifier = x.IsFolder ? x.DocumentId : "file-" + x.DocumentId);
                CreateDocumentHierarchy(documents);
            }
        }

        /// <summary>
        /// Roots are items with a blank parent id. Those with a sequence number come first, ordered
        /// by it, followed by the rest ordered by name ignoring case. Example: B(seq 1), A(seq 2),
        /// c, a gives B, A, a, c. When there are no roots, Documents keeps its previous value.
        /// </summary>
        private void CreateDocumentHierarchy(List<DocumentManagerSearchResponse> documents)
        {
            List<DocumentManagerSearchResponse> documentList = new List<DocumentManagerSearchResponse>();
            documentList = documents.Where(c => string.IsNullOrWhiteSpace(c.DocumentParentId) && c.DmSequenceNo.HasValue).OrderBy(x => x.DmSequenceNo).ToList();
            documentList.AddRange(documents.Where(c => string.IsNullOrWhiteSpace(c.DocumentParentId) && !c.DmSequenceNo.HasValue).OrderBy(n => n.DocumentName, StringComparer.OrdinalIgnoreCase));
            if (documentList != null && documentList.Any())
            {
                documentList.ToList().ForEach(x =>
                {
                    // Only folders that some item names as parent get children, so empty folders
                    // keep ChildDocuments unset.
                    if (!string.IsNullOrWhiteSpace(x.NewIdentifier) && x.IsFolder && documents.Any(y => y.DocumentParentId == x.NewIdentifier))
                    {
                        x.ChildDocuments = GetChildDocuments(documents, x.NewIdentifier);
                    }
                });
                // Replaces the whole collection, which raises a property change so the tree
                // rebinds to the new roots.
                Documents = new SpecialisedObservableCollection<DocumentManagerSearchResponseViewModel>(NavigationContext, documentList.Select(x => new DocumentManagerSearchResponseViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Builds the children of one folder. Sequenced folders come first by sequence number, then
        /// unsequenced folders by name, then unsequenced files by name, with names compared
        /// ignoring case.
        /// </summary>
        private List<DocumentManagerSearchResponse> GetChildDocuments(List<DocumentManagerSearchResponse> documents, string documentId)
        {
            if (documents != null && documents.Any())
            {
                List<DocumentManagerSearchResponse> docList = new List<DocumentManagerSearchResponse>();
                List<DocumentManagerSearchResponse> docsVersionChildList = new List<DocumentManagerSearchResponse>();
                docsVersionChildList = documents.Where(c => c.DocumentParentId == documentId && c.DmSequenceNo.HasValue && c.IsFolder).OrderBy(x => x.DmSequenceNo).ToList();
                docsVersionChildList.AddRange(documents.Where(c => c.DocumentParentId == documentId && !c.DmSequenceNo.HasValue && c.IsFolder).OrderBy(n => n.DocumentName, StringComparer.OrdinalIgnoreCase));
                docsVersionChildList.AddRange(documents.Where(c => c.DocumentParentId == documentId && !c.DmSequenceNo.HasValue && !c.IsFolder).OrderBy(n => n.DocumentName, StringComparer.OrdinalIgnoreCase));
                if (docsVersionChildList != null && docsVersionChildList.Any())
                {
                    docList = new List<DocumentManagerSearchResponse>();
                    foreach (var document in docsVersionChildList)
                    {
                        // Each child is copied into a new object; any property not assigned in
                        // this initializer keeps its default on the copy placed in the tree.
                        DocumentManagerSearchResponse docs = new DocumentManagerSearchResponse
                        {
                            DocumentId = document.DocumentId,
                            DocumentParentId = document.DocumentParentId,
                            DocumentName = document.DocumentName,
                            IsFolder = document.IsFolder,
                            IsFile = document.IsFile,
                            SearchTag = document.SearchTag,
                            Author = document.Author,
                            UpdatedDate = document.UpdatedDate,
                            UpdatedDateUtc = document.UpdatedDateUtc,
                            Version = document.Version,
                            NewIdentifier = document.NewIdentifier,
                            VersionNumber = document.VersionNumber,
                            DmcId = document.DmcId,
                            EttId = document.EttId,
                            IsControlledFolder = document.IsControlledFolder,
                            DmfFileType = document.DmfFileType,
                            Notes = document.Notes,
                        };
                        
                        // Recurses once per nesting level, so parent ids must form a tree: an item
                        // that is, through its parents, its own ancestor would make the recursion
                        // never end.
                        if (document.IsFolder && documents.Any(y => y.DocumentParentId == document.NewIdentifier))
                        {
                            docs.ChildDocuments = GetChildDocuments(documents, document.NewIdentifier);
                        }
                        docList.Add(docs);
                    }
                }
                // Returns an empty list when the folder has no matching children. Null is returned
                // only when the input list itself is null or empty.
                return docList;
            }
            return null;
        }

        /// <summary>
        /// Only commands already created are notified; reading a property for a null field would
        /// create the command as a side effect. The text-view and navigation commands are not
        /// refreshed here because their availability does not change.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._searchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }
            if (this._clearFilterCommand != null)
            {
                this.ClearFilterCommand.RaiseCanExecuteChanged();
            }
            if (this._viewDocumentManagerFileCommand != null)
            {
                this.ViewDocumentManagerFileCommand.RaiseCanExecuteChanged();
            }
            if (this._downloadFileCommand != null)
            {
                this.DownloadFileCommand.RaiseCanExecuteChanged();
            }

        }

        private void Search(VTreeListView documentHierarchyTreeList)
        {
            // Validate applies the date rules registered in CreateValidationRules. SearchAsync is
            // started without awaiting, so the command returns before any results arrive.
            if (Validate())
            {
                Task task = SearchAsync(documentHierarchyTreeList);
            }
        }

        private async Task SearchAsync(VTreeListView documentHierarchyTreeList)
        {
            // Previous hits are dropped and both result lists reset before the candidate lookup,
            // so a failed lookup cannot show stale results.
            _searchedFilesResponse = null;
            InitialiseSearchedDocumentList();
            InitialiseSearchScrollCollection();
            await GetEttIdsForDocumentSearch();
            // Results show when no text was entered, meaning a search by dates, tags, folder, file
            // or user only, or when the text produced candidates. A text search with no candidates
            // leaves the current view untouched.
            if (string.IsNullOrWhiteSpace(_searchText) || (_ettIds != null && _ettIds.Any()))
            {
                // Must follow InitialiseSearchScrollCollection, since refreshing does nothing
                // while the collection is null.
                RefreshSearchScrollCollection();
                SetShowSearchedDocument(true);
                RaiseCommandChanges();
            }
        }

        private async Task GetEttIdsForDocumentSearch()
        {
            // Candidates are fetched only for non-blank text; without text, _ettIds keeps whatever
            // an earlier search left in it.
            if (!string.IsNullOrWhiteSpace(_searchText))
            {
                ClearEttIds();
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                var ettIds = new List<DocumentManagerSearchResponse>();
                DocumentManagerSearchRequest request = new DocumentManagerSearchRequest
                {
                    StartDate = _fromDate.HasValue ? ((DateTime)_fromDate).Date : (DateTime?)null,
                    EndDate = _toDate.HasValue ? ((((DateTime)_toDate).Date).AddDays(1).AddSeconds(-1)) : (DateTime?)null,
                    HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey(nameof(SecurityModuleKeys.DocumentManager), "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission,
                    FileVersionStatusId = new List<string>() { EnumsHelper.GetKeyValue(DocumentManagerFileStatus.ACTIVE) },
                    FolderName = _folderName,
                    FileName = _fileName,
                    UserId = _userId,
                    DocumentTypeList = new List<string>(){ EnumsHelper.GetKeyValue(FileType.PDF), EnumsHelper.GetKeyValue(FileType.WORD) }
                };
                try
                {
                    ettIds = await VMService.DataService.DocumentManagerCoreAPI.GetEttIdsForDocumentSearch(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // An empty or cancelled reply leaves _ettIds cleared, or null if it was never
                // created, which SearchAsync reads as no match.
                if (ettIds != null && ettIds.Any())
                {
                    _ettIds = new List<DocumentManagerSearchResponse>();
                    // Compares the file type ignoring case. Example: ".PDF" and ".docx" are kept,
                    // while ".doc" is dropped even though Word files were requested.
                    _ettIds.AddRange(ettIds.Where(f => f.DmfFileType.ToLowerInvariant() == ".pdf" || f.DmfFileType.ToLowerInvariant() == ".docx").ToList());
                }
            }
        }

        /// <summary>
        /// Empties the existing list in place instead of replacing it, so the same instance stays
        /// in use.
        /// </summary>
        private void ClearEttIds()
        {
            if (_ettIds != null)
            {
                _ettIds.Clear();
            }
        }

        /// <summary>
        /// Puts a Contains filter holding the search text on the first column. Suspending
        /// notifications while setting the operator and value makes the grid refilter once, not
        /// twice.
        /// </summary>
        private void LocalFiltering(VTreeListView documentHierarchyTreeList)
        {
            var column = documentHierarchyTreeList.Columns[0];

            if (column != null)
            {
                var descriptor = column.ColumnFilterDescriptor;

                descriptor.SuspendNotifications();
                descriptor.FieldFilter.Filter1.Operator = Telerik.Windows.Data.FilterOperator.Contains;
                descriptor.FieldFilter.Filter1.Value = this._searchText;

                descriptor.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VTreeListView documentHierarchyTreeList)
        {
            return true;
        }

        /// <summary>
        /// Resets every filter, returns from results to the folder tree, and refreshes command
        /// availability.
        /// </summary>
        private void ClearFilters(VTreeListView documentHierarchyTreeList)
        {
            ClearResetFilters();
            SetShowSearchedDocument(false);
            RaiseCommandChanges();
        }

        private void ClearResetFilters()
        {
            // Restores the same defaults the constructor sets. UserLookupData must already exist,
            // which the constructor guarantees.
            this.SearchText = null;
            FromDate = DateTime.Now.Date.AddYears(-1);
            ToDate = DateTime.Now.AddDays(1).AddSeconds(-1);
            UserLookupData.SelectedItem = null;
            UserId = null;
            IsExactMatch = false;
            FileName = null;
            FolderName = null;
            if (_tagSearchBox != null)
            {
                _tagSearchBox.ResetTagBox();
            }
        }

        /// <summary>
        /// Depth-first: each node's flag is set before its children are visited, so a whole branch
        /// opens or closes together.
        /// </summary>
        private void AutoExpandCollapseSections(List<DocumentManagerSearchResponseViewModel> documents, bool expandNode)
        {
            if (documents != null && documents.Any())
            {
                documents.ForEach(document =>
                {
                    document.IsExpanded = expandNode;
                    if ((document.ChildDocuments != null && document.ChildDocuments.Any()))
                    {
                        AutoExpandCollapseSections(document.ChildDocuments.ToList(), expandNode);
                    }

                });
            }
        }

        private bool CanViewDocumentManagerFile()
        {
            // Needs the permission key and a selected item that is a file, so folders never enable
            // View File.
            return VMService.ModuleService.GetSecurityKey(nameof(SecurityModuleKeys.DocumentManager), "A95621F7-6815-44F4-843F-00A3C139262A").Permission
                && SelectedDocument != null && SelectedDocument.IsFile;
        }

        private void ViewDocumentManagerFile()
        {
            var view = ViewDocumentManagerFileAsync();
        }

        private async Task ViewDocumentManagerFileAsync()
        {
            if (SelectedDocument != null)
            {
                AddIsBusy();
                // The extension is lowercased and split from the name. Example: "Report.PDF" sends
                // file type ".pdf" and name "Report".
                var fileType = System.IO.Path.GetExtension(SelectedDocument.DocumentName).ToLower();

                DocumentManagerFileCommentRequest fileDetails = new DocumentManagerFileCommentRequest()
                {
                    EttId = SelectedDocument.EttId,
                    FileType = fileType,
                    DmcId = SelectedDocument.DmcId,
                    FolderFileName = System.IO.Path.GetFileNameWithoutExtension(SelectedDocument.DocumentName),
                    VersionNumber = SelectedDocument.VersionNumber,
                    DmfId = SelectedDocument.DocumentId,
                    IsControlledFolder = SelectedDocument.IsControlledFolder,
                    DatId = SelectedDocument.DatId
                };
                var fileOpener = new DocumentFileOpener(NavigationContext, fileDetails, SelectedDocument.IsControlledFolder);
                await fileOpener.OpenDocumentViewer();
                // The busy indicator stays on until the viewer call returns.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Each menu item binds to a command whose CanExecute decides whether that item is enabled.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            return (new List<MenuItem>
            {
                    new MenuItem()
                    {
                        Label = "Download",
                        Command = DownloadFileCommand,
                        Icon = new ResourceIcon("DownloadGeometry"),
                    },
                    new MenuItem()
                    {
                        Label = "View File",
                        Command = ViewDocumentManagerFileCommand,
                        Icon = new ResourceIcon("ViewGeometry")
                    }
            });
        }

        private bool CanDownloadFile()
        {
            // The same permission and file checks as viewing, but items marked as URLs cannot be
            // downloaded.
            return VMService.ModuleService.GetSecurityKey(nameof(SecurityModuleKeys.DocumentManager), "A95621F7-6815-44F4-843F-00A3C139262A").Permission
                && SelectedDocument != null && SelectedDocument.IsFile && !SelectedDocument.IsURL;
        }

        private void DownloadFile()
        {
            var task = DownloadAsync();
        }


        private async Task DownloadAsync()
        {
            // Reads the selection at the moment of the call; the display name is used as the saved
            // file name, and DmfFileType is used as the file type.
            var documentManagerOpener = new CloudDocumentFileOpener(NavigationContext, SelectedDocument.EttId, SelectedDocument.DocumentId, SelectedDocument.IsControlledFolder);
            documentManagerOpener.SetCustomFileName(SelectedDocument.DocumentName);
            documentManagerOpener.SelectedFileType = SelectedDocument.DmfFileType;
            if (documentManagerOpener != null)
            {
                await documentManagerOpener.ViewDocumentManagerFileAsync(false);
            }
        }

        private void SetShowSearchedDocument(bool showSearchDocumentView)
        {
            // Writes the field and raises the change explicitly; search calls it with true and
            // clear calls it with false.
            _showSearchedDocuments = showSearchDocumentView;
            RaisePropertyChanged(() => ShowSearchedDocuments);
        }

        /// <summary>
        /// Looks up a cloud table by a fixed identifier and keeps its cloud folder as the bucket
        /// name. On cancellation or an empty reply _bucketName stays null.
        /// </summary>
        private async Task GetBucketName(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            CloudEntityTableDetail table = null;
            string etxId = "GLAS00000226";
            try
            {
                if (!string.IsNullOrWhiteSpace(etxId))
                {
                    table = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudTableDetailByTableName(etxId, null, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (table != null)
            {
                _bucketName = table.EtxCloudFolder;
            }
        }

        private async Task OpenSearchDocumentInAws()
        {
            AddIsBusy();
            // A default token cannot be cancelled, so this request always runs to completion.
            var token = new System.Threading.CancellationToken();
            var request = new OpenSearchAwsDocumentRequest()
            {
                searchText = SearchText,
                bucketName = _bucketName
            };
            List<OpenSearchAwsDocumentResponse> response = null;
            try
            {
                // Skipped when the bucket name or the search text is blank; response then stays
                // null and the hits are cleared below.
                if (request != null && !string.IsNullOrWhiteSpace(request.bucketName) && !string.IsNullOrWhiteSpace(request.searchText))
                {
                    response = await VMService.DataService.VDocumentAPI.OpenSearchAwsDocument(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (response != null && response.Any())
            {
                _searchedFilesResponse = new List<OpenSearchDocumentResponse>();
                response.ForEach(sr =>
                {
                    OpenSearchDocumentResponse openSearchDocumentResponse = new OpenSearchDocumentResponse()
                    {
                        MatchingScore = sr._score
                    };
                    if (sr._source != null && !string.IsNullOrWhiteSpace(sr._source.fileKey))
                    {
                        // Uses the key's file name without its extension as the id. Example: a key
                        // "folder/abc123.pdf" gives "abc123".
                        openSearchDocumentResponse.EttId = System.IO.Path.GetFileNameWithoutExtension(sr?._source?.fileKey);
                    }
                    if (sr.highlight != null && sr.highlight.content != null)
                    {
                        // Highlight tags, newlines and tabs become spaces, a space before a comma
                        // or colon is dropped, and the regex below collapses runs of two or more
                        // spaces. Example: "<em>Pump</em>\tcheck" becomes "Pump check".
                        openSearchDocumentResponse.SearchedContent = sr.highlight.content.Select(y => y.Replace("<em>", " ").Replace("</em>", " ").Replace("\n", " ").Replace("\t", " ").Replace(" ,", ",").Replace(" :", ":").Trim()).ToList();
                        RegexOptions options = RegexOptions.None;
                        string emptyPattern = @"[ ]{2,}";
                        openSearchDocumentResponse.SearchedContent = openSearchDocumentResponse.SearchedContent.Select(y => Regex.Replace(y, emptyPattern, " ", options)).ToList();
                    }

                    _searchedFilesResponse.Add(openSearchDocumentResponse);
                });
                // Detail lookup runs only when there was at least one hit.
                await GetSearchedDocumentsDetail();
            }
            else
            {
                _searchedFilesResponse = null;
            }
        }

        private async Task GetSearchedDocumentsDetail()
        {
            AddIsBusy();
            var token = new System.Threading.CancellationToken();
            // Sends each hit id once (null when there are no hits), the text and the date window.
            // Missing dates fall back to the constructor defaults. To is pushed forward by one day
            // minus one second without first cutting to midnight; for example, 14:29:59 becomes
            // 14:28:58... on the next day.
            var request = new SearchedDocumentDetailRequest()
            {
                EttIds = _searchedFilesResponse != null && _searchedFilesResponse.Any() ? _searchedFilesResponse.Select(x => x.EttId).Distinct().ToList() : null,
                SearchText = SearchText,
                FromDate = FromDate ?? DateTime.Now.Date.AddYears(-1),
                ToDate = ToDate.HasValue ? ToDate.Value.AddDays(1).AddSeconds(-1) : DateTime.Now.AddDays(1).AddSeconds(-1),
                HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey(nameof(SecurityModuleKeys.DocumentManager), "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission,
            };
            List<SearchedDocumentDetailResponse> response = null;
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.DocumentManagerAPI.GetSearchedDocumentsDetail(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            List<SearchedDocumentDetailResponseViewModel> searchedResponse = null;

            if (response != null && response.Any())
            {
                // Each result gets the hit with the same id. Its snippets become the tooltip list,
                // the first snippet is shown, and a missing score becomes 0. Results without a
                // matching hit keep no snippets and a score of 0.
                searchedResponse = response.Select(x => new SearchedDocumentDetailResponseViewModel(x, NavigationContext)).ToList();

                if (_searchedFilesResponse != null && _searchedFilesResponse.Any())
                {
                    foreach (var r in searchedResponse)
                    {
                        r.TooltipClickSearchAction = OpenSelectedTextView;
                        var openSearchResponse = _searchedFilesResponse.FirstOrDefault(x => x.EttId == r.EttId);
                        if (openSearchResponse != null)
                        {
                            r.SearchedContent = new SpecialisedObservableCollection<DocumentManagerTooltipSearchContent>();
                            foreach (var searchContent in openSearchResponse.SearchedContent)
                            {
                                r.SearchedContent.Add(new DocumentManagerTooltipSearchContent(NavigationContext)
                                {
                                    Content = searchContent,
                                    IsVisible = true
                                });
                            }

                            r.SearchedContentToDisplay = openSearchResponse.SearchedContent.FirstOrDefault();
                            r.MatchingScore = openSearchResponse.MatchingScore.GetValueOrDefault();
                        }
                    }
                }
            }

            // The list is reset only after the reply arrives, then filled best score first.
            InitialiseSearchedDocumentList();
            if (searchedResponse != null && searchedResponse.Any())
            {
                SearchedDocuments.AddRange(searchedResponse.OrderByDescending(x => x.MatchingScore));
            }
        }

        /// <summary>
        /// Creates the collection once; later calls keep the same instance and call its Cleanup
        /// instead of replacing it.
        /// </summary>
        private void InitialiseSearchedDocumentList()
        {
            if (_searchedDocuments == null)
            {
                SearchedDocuments = new SpecialisedObservableCollection<SearchedDocumentDetailResponseViewModel>(NavigationContext);
            }
            else
            {
                SearchedDocuments.Cleanup();
            }
        }

        private bool CanOpenSelectedTextView(SearchedDocumentDetailResponseViewModel file)
        {
            return true;
        }

        private void OpenSelectedTextView(SearchedDocumentDetailResponseViewModel file)
        {
            // Needs a file name that has an extension. Only files whose lowercased extension
            // equals the PDF key open, in the PDF processing view.
            if (file != null && !string.IsNullOrWhiteSpace(file.FileName) && !string.IsNullOrWhiteSpace(System.IO.Path.GetExtension(file.FileName)))
            {
                var fileType = System.IO.Path.GetExtension(file.FileName);
                if (fileType.ToLower() == EnumsHelper.GetKeyValue(DocumentFileType.PDF))
                {
                    DocumentManagerParameter docData = new DocumentManagerParameter()
                    {
                        EttId = file.EttId,
                        DmcId = file.DmcId,
                        FileName = GetFileNameWithoutExtension(file.FileName),
                        FileVersionNumber = file.VersionNumber,
                        FileType = fileType,
                        DMFId = file.DmfId,
                        SearchText = !string.IsNullOrWhiteSpace(file.TooltipSelectedSearchContent) ? file.TooltipSelectedSearchContent : file.SearchedContentToDisplay
                    };
                    VMService.ModuleNavigationService.DocumentManager.NavigateToPdfDocumentProcessingView(NavigationContext, docData);
                    // Clearing the picked snippet makes the next open fall back to the displayed
                    // snippet.
                    file.TooltipSelectedSearchContent = null;
                }
            }
        }

        /// <summary>
        /// Removes the extension only when it is one of the DocumentFileType key values, compared
        /// ignoring case. Example: if ".pdf" is among them, "Plan.v2.PDF" gives "Plan.v2", while
        /// "notes.xyz" is returned unchanged.
        /// </summary>
        private string GetFileNameWithoutExtension(string fileName)
        {
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                var fileTypes = EnumsHelper.GetValues<DocumentFileType>().ToList();
                var stringEnums = new List<string>();
                foreach (var fileType in fileTypes)
                {
                    stringEnums.Add(EnumsHelper.GetKeyValue(fileType));
                }

                var fileExtension = fileName.Contains(".") ? fileName.Substring(fileName.LastIndexOf('.')) : string.Empty;
                if (!string.IsNullOrWhiteSpace(fileExtension) && stringEnums.Any(ext => ext.Equals(fileExtension, StringComparison.OrdinalIgnoreCase)))
                {
                    return fileName.Substring(0, fileName.LastIndexOf('.'));
                }
            }
            return fileName;
        }

        private void NavigateToDocumentsTab(string folderId)
        {
            // Passes the current search text along with the folder id, so the receiving tab can
            // use the same text.
            if (OnFolderHierarchyClicked != null)
                OnFolderHierarchyClicked(folderId, _searchText);
        }

        /// <summary>
        /// Built on the first search with the bucket name, label details and tooltip callback;
        /// later searches call Reset on the existing instance.
        /// </summary>
        private void InitialiseSearchScrollCollection()
        {
            if (_searchScrollCollection == null)
            {
                SearchScrollCollection = new VDocSearchScrollCollection(NavigationContext, _bucketName, _labelDetails)
                {
                    TooltipClickSearchAction = OpenSelectedTextView
                };
            }
            else
            {
                SearchScrollCollection.Reset();
            }
        }

        private void RefreshSearchScrollCollection()
        {
            if (_searchScrollCollection != null)
            {
                SetSearchParameters();
                SearchScrollCollection.Refresh();
            }
        }

        /// <summary>
        /// ToDate.Value is read without a null check. Search reaches this point only after
        /// Validate, which requires ToDate. The end is stretched to 23:59:59 of ToDate's day, and
        /// the tag box must exist.
        /// </summary>
        private void SetSearchParameters()
        {
            _searchScrollCollection.SetCommonSearchParameters(
                              _fromDate,
                              _toDate.Value.Date.AddDays(1).AddSeconds(-1),
                              _tagSearchBox.GetSelectedTags());

            // Passes the candidate list itself, not a copy, along with the text and exact-match
            // flag.
            _searchScrollCollection.SetContentSearchParameters(_searchText, _isExactMatch, _ettIds);

            _searchScrollCollection.SetNonContentSearchParameters(_folderName, _fileName, _userId);
        }

        private async Task GetLabelDetailsByParentIdList(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private void InitialiseTagSearchBox()
        {
            if (_tagSearchBox == null)
            {
                // A change in the selected tags re-checks command availability.
                DocumentManagerTagSearchViewModel tagSearch = new DocumentManagerTagSearchViewModel(NavigationContext)
                {
                    OnSelectedTagsChanged = RaiseCommandChanges
                };
                TagSearchBox = tagSearch;
            }
        }

        private void InitialiseUserLookup()
        {
            // The department choices cover every value of the Departments enumeration, with none
            // preselected; CreatedByUserChanged receives the user selection.
            if (UserLookupData == null)
            {
                List<Departments> departments = EnumsHelper.GetValues<Departments>().ToList();
                List<UserDepartmentViewModel> userDepartments = new List<UserDepartmentViewModel>(departments.Select(x => new UserDepartmentViewModel(x, NavigationContext)));
                UserLookupData = new UserLookupControlViewModel(NavigationContext, departmentList: userDepartments, selectedDepartment: null, CreatedByUserChanged);
            }
        }

        /// <summary>
        /// A chosen user sets UserId for the search, and clearing the choice or picking an empty
        /// entry sets it to null.
        /// </summary>
        private void CreatedByUserChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.UserSearchResponse> user)
        {
            if (user != null && user.Entity != null)
            {
                UserId = user.Entity.UserId;
            }
            else
            {
                UserId = null;
            }
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Releases every owned child view model and collection, then nulls the command fields so a
        /// later read would create new commands. base.Cleanup runs last, after the children are
        /// gone.
        /// </summary>
        public override void Cleanup()
        {
            if (_documents != null)
            {
                _documents.Cleanup();
                _documents = null;
            }

            if (_selectedDocument != null)
            {
                _selectedDocument.Cleanup();
                _selectedDocument = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_searchedDocuments != null)
            {
                _searchedDocuments.Cleanup();
                _searchedDocuments = null;
            }

            if (_searchScrollCollection != null)
            {
                _searchScrollCollection.Cleanup();
                _searchScrollCollection = null;
            }

            if (_tagSearchBox != null)
            {
                _tagSearchBox.Cleanup();
                _tagSearchBox = null;
            }

            if (_userLookupData != null)
            {
                _userLookupData.Cleanup();
                _userLookupData = null;
            }

            if (_ettIds != null)
            {
                _ettIds.Clear();
                _ettIds = null;
            }



            _searchCommand = null;
            _clearFilterCommand = null;
            _viewDocumentManagerFileCommand = null;
            _downloadFileCommand = null;
            _openSelectedTextViewCommand = null;
            _navigateToDocumentsTabCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

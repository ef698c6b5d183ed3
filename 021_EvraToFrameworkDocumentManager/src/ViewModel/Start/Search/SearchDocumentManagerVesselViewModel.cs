/*
 * Loads a vessel's document list and shows it either as an ordered folder tree or as a paged list
 * of search results, with commands to view, download and request files. Construction and
 * OnPageRefresh run LoadDocumentHierarchy. OnSelected runs it only while Documents is still null.
 * It fetches pending document requests when flagged, then the flat document list, and nests that
 * list into parent and child nodes. A search validates the dates, fetches content-match ids and
 * pending requests in parallel, then pushes date, content and folder, file and user parameters
 * into the scroll collection and switches the view. Command availability depends on security-key
 * permissions and on the selection of the current mode, and it is re-queried whenever either
 * selection changes. Cleanup releases the collections and command references.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.DocumentManager.Data;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.DocumentManager.View.Start.Search;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Search
{
    /// <summary>
    /// Works in two modes chosen by ShowSearchedDocuments. When false, the tree in Documents and
    /// SelectedDocument drive the commands. When true, SearchScrollCollection and
    /// SelectedSearchedDocument drive them.
    /// </summary>
    public class SearchDocumentManagerVesselViewModel : TabItemViewModel
    {
        #region Event Declaration

        /// <summary>
        /// Raised by NavigateToDocumentsTab with the clicked folder id and the current search text,
        /// so the host can open that folder in another tab.
        /// </summary>
        public Action<string, string> OnFolderHierarchyClicked;
        /// <summary>
        /// Handed to every downloader this class creates as its refresh callback, and set to null
        /// in Cleanup.
        /// </summary>
        private Action RefreshFileListing;
        /// <summary>
        /// Invoked by both CallMainTabRefresh overloads through a null-conditional call, so nothing
        /// happens while it is null.
        /// </summary>
        private Action _refreshTabs;
        /// <summary>
        /// Raised with true straight after a file request is sent from RequestDocumentAsync.
        /// </summary>
        public Action<bool> UnProcessedDocumentsUpdated;

        #endregion

        #region Local Class Variable

        /// <summary>
        /// Passed to the search scroll collection's constructor, and used only the first time that
        /// collection is created.
        /// </summary>
        private string _bucketName;
        /// <summary>
        /// Pending document requests. A file whose EttId equals one of their DocumentId values is
        /// flagged IsFileRequested in the tree, and the list is also pushed into the search scroll
        /// collection.
        /// </summary>
        private List<DocumentRequestDetails> _unprocessedDocuments;
        /// <summary>
        /// Content-search matches, kept only for .pdf and .docx files. A non-blank search text
        /// refreshes the result list only when this list is non-empty.
        /// </summary>
        private List<DocumentManagerSearchResponse> _ettIds;

        #endregion

        #region public properties

        /// <summary>
        /// Root nodes of the tree. This stays null until a load returns at least one document, and
        /// OnSelected treats null as "not yet loaded".
        /// </summary>
        private SpecialisedObservableCollection<DocumentManagerVesselSearchResponseViewModel> _documents;
        public SpecialisedObservableCollection<DocumentManagerVesselSearchResponseViewModel> Documents
        {
            get { return _documents; }
            set { Set(() => Documents, ref _documents, value); }
        }

        private string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            // Only a real change re-queries command availability, because Set returns false when
            // the value is unchanged.
            set { if (Set(() => SearchText, ref _searchText, value)) { RaiseCommandChanges(); } }
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // Expanding or collapsing applies to every node of the tree, not just the roots.
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (Documents != null && Documents.Any())
                    {
                        // ToList gives the recursive walk its own list to iterate over.
                        AutoExpandCollapseSections(Documents.ToList(), value);
                    }
                }
            }
        }

        private DocumentManagerVesselSearchResponseViewModel _selectedDocument;
        /// <summary>
        /// Tree selection. The first selection change on either this property or
        /// SelectedSearchedDocument skips the context-menu rebuild, because both setters share
        /// _isInitialLoad.
        /// </summary>
        public DocumentManagerVesselSearchResponseViewModel SelectedDocument
        {
            get { return _selectedDocument; }
            set
            {
                if (Set(() => SelectedDocument, ref _selectedDocument, value))
                {
                    RaiseCommandChanges();
                    if (!_isInitialLoad)
                    {
                        // The backing field is assigned directly and the change is raised by hand,
                        // because ContextMenu is a get-only property.
                        _contextMenu = InitialiseContextMenu();
                        RaisePropertyChanged(() => ContextMenu);
                    }

                    // Cleared after the first change whatever its value, so every later selection
                    // change rebuilds the menu.
                    _isInitialLoad = false;
                }
            }
        }

        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Built lazily on first read. After that it is replaced only by the selection setters.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());

        private bool _showSearchedDocuments;
        /// <summary>
        /// True shows the search result list and false shows the tree. CanRequestFile and
        /// GetDocumentDownloaderDetail read it to decide which selection to use.
        /// </summary>
        public bool ShowSearchedDocuments
        {
            get { return _showSearchedDocuments; }
            set { Set(() => ShowSearchedDocuments, ref _showSearchedDocuments, value); }
        }

        private SpecialisedObservableCollection<SearchedDocumentDetailResponseViewModel> _searchedDocuments;
        public SpecialisedObservableCollection<SearchedDocumentDetailResponseViewModel> SearchedDocuments
        {
            get { return _searchedDocuments; }
            set { Set(() => SearchedDocuments, ref _searchedDocuments, value); }
        }

        private BaseScrollItem<SearchedDocumentDetailResponseViewModel> _selectedSearchedDocument;
        /// <summary>
        /// Selection in the result list. The result row is in Entity, which may be null even when
        /// the wrapper is set.
        /// </summary>
        public BaseScrollItem<SearchedDocumentDetailResponseViewModel> SelectedSearchedDocument
        {
            get { return _selectedSearchedDocument; }
            set
            {
                if (Set(() => SelectedSearchedDocument, ref _selectedSearchedDocument, value))
                {
                    RaiseCommandChanges();
                    if (!_isInitialLoad)
                    {
                        _contextMenu = InitialiseContextMenu();
                        RaisePropertyChanged(() => ContextMenu);
                    }

                    _isInitialLoad = false;
                }
            }
        }

        private VesselVDocSearchScrollCollection _searchScrollCollection;
        /// <summary>
        /// Created by the first search and reset on every later one, so its callbacks and bucket
        /// name stay those of the first creation.
        /// </summary>
        public VesselVDocSearchScrollCollection SearchScrollCollection
        {
            get { return _searchScrollCollection; }
            set { Set(() => SearchScrollCollection, ref _searchScrollCollection, value); }
        }

        private UserLookupControlViewModel _userLookupData;
        public UserLookupControlViewModel UserLookupData
        {
            get { return _userLookupData; }
            set { Set(() => UserLookupData, ref _userLookupData, value); }
        }

        private string _folderName;
        public string FolderName
        {
            get { return _folderName; }
            set { Set(() => FolderName, ref _folderName, value); }
        }

        private string _fileName;
        public string FileName
        {
            get { return _fileName; }
            set { Set(() => FileName, ref _fileName, value); }
        }

        private bool _isExactMatch;
        public bool IsExactMatch
        {
            get { return _isExactMatch; }
            set { Set(() => IsExactMatch, ref _isExactMatch, value); }
        }

        private string _userId;
        public string UserId
        {
            get { return _userId; }
            set { Set(() => UserId, ref _userId, value); }
        }

        private bool _isSearchExpanderSwitched;
        /// <summary>
        /// Any change, whichever direction, resets the search text, date range and exact-match flag
        /// through ClearResetFilters.
        /// </summary>
        public bool IsSearchExpanderSwitched
        {
            get { return _isSearchExpanderSwitched; }
            set
            {
                if (Set(() => IsSearchExpanderSwitched, ref _isSearchExpanderSwitched, value))
                {
                    ClearResetFilters();

                }
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created lazily on first read. Cleanup nulls several backing fields, so
        /// the next read after Cleanup builds a new instance.
        /// </summary>
        private RelayCommand<VTreeListView> _searchCommand;
        public RelayCommand<VTreeListView> SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand<VTreeListView>(Search));

        private RelayCommand<VTreeListView> _clearFilterCommand;
        public RelayCommand<VTreeListView> ClearFilterCommand => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VTreeListView>(ClearFilters));

        private RelayCommand _requestFileCommand;
        public RelayCommand RequestFileCommand => _requestFileCommand ?? (_requestFileCommand = new RelayCommand(RequestFile, CanRequestFile));

        private RelayCommand _viewDocumentCommand;
        public RelayCommand ViewDocumentCommand => _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand(ViewDocument, CanViewDocument));

        private RelayCommand _doubleClickFileCommand;
        public RelayCommand DoubleClickFileCommand => _doubleClickFileCommand ?? (_doubleClickFileCommand = new RelayCommand(DoubleClickFile, CanDoubleClickFile));

        private RelayCommand _viewDocumentManagerFileCommand;
        public RelayCommand ViewDocumentManagerFileCommand => _viewDocumentManagerFileCommand ?? (_viewDocumentManagerFileCommand = new RelayCommand(ViewDocumentManagerFile, CanViewDocumentManagerFile));

        private RelayCommand _downloadFileCommand;
        public RelayCommand DownloadFileCommand => _downloadFileCommand ?? (_downloadFileCommand = new RelayCommand(DownloadFile, CanDownloadFile));

        private RelayCommand<SearchedDocumentDetailResponseViewModel> _openSelectedTextViewCommand;
        public RelayCommand<SearchedDocumentDetailResponseViewModel> OpenSelectedTextViewCommand => _openSelectedTextViewCommand ?? (_openSelectedTextViewCommand = new RelayCommand<SearchedDocumentDetailResponseViewModel>(OpenSelectedTextView, CanOpenSelectedTextView));

        private RelayCommand<string> _navigateToDocumentsTabCommand;
        public RelayCommand<string> NavigateToDocumentsTabCommand => _navigateToDocumentsTabCommand ?? (_navigateToDocumentsTabCommand = new RelayCommand<string>(NavigateToDocumentsTab));

        #endregion

        #region Constructors

        /// <summary>
        /// Shared by both selection setters. It lets the very first selection change leave the
        /// context menu as the lazy getter built it.
        /// </summary>
        private bool _isInitialLoad = true;

        /// <summary>
        /// True makes the next LoadDocumentHierarchy fetch pending requests first. It is cleared
        /// after every fetch attempt and set again when a file request is sent.
        /// </summary>
        private bool _loadUnprocessedDocuments = true;
        /// <summary>
        /// Starts the tree load without awaiting it, then registers validation. The default range
        /// runs from midnight one year before today to one day after now minus a second. For
        /// example, at 14:30:00 on day D, ToDate becomes D+1 at 14:29:59.
        /// </summary>
        public SearchDocumentManagerVesselViewModel(INavigationContext navigationContext, Action refreshTabs)
            : base(navigationContext, "SEARCH", false, true)
        {
            RunTasks();

            CreateValidationRules();
            FromDate = DateTime.Now.Date.AddYears(-1);
            ToDate = DateTime.Now.AddDays(1).AddSeconds(-1);
        }

        public SearchDocumentManagerVesselViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SEARCH", false, true)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Local Method

        /// <summary>
        /// Loads only while Documents is null, so a tab whose earlier load was cancelled or
        /// returned nothing tries again on each selection.
        /// </summary>
        protected override void OnSelected()
        {
            if (Documents == null)
            {
                // The current token is released before a new one is created, so this load runs
                // under its own token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                _ = LoadDocumentHierarchy(token);
            }
        }

        /// <summary>
        /// A validation lambda returning an empty string means valid. The ordering check sits in
        /// the FromDate rule, so a ToDate earlier than FromDate is reported against FromDate.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => ToDate, () =>
            {

                if (ToDate == null)
                {
                    return "To date is missing.";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => FromDate, () =>
            {

                if (FromDate == null)
                {
                    return "From date is missing.";
                }

                if (ToDate != null && FromDate != null && ToDate < FromDate)
                {
                    return "From Date is greater than To Date.";
                }


                return string.Empty;
            });
        }

        /// <summary>
        /// Wraps the single hierarchy load so the constructor can start it as one task.
        /// </summary>
        private async Task RunTasks()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await Task.WhenAll(LoadDocumentHierarchy(token));
        }

        /// <summary>
        /// Cancellation is swallowed and leaves the previous list in place. The finally block
        /// clears the flag even then, so the next hierarchy load does not fetch again unless a
        /// request sets it.
        /// </summary>
        private async Task GetUnprocessedDocumentRequestAsync(CancellationToken token)
        {
            try
            {
                _unprocessedDocuments = await VMService.DataService.ReplicationCoreAPI.GetUnprocessedDocumentRequest(token);
            }
            catch (OperationCanceledException e)
            {
            }
            finally
            {
                _loadUnprocessedDocuments = false;
            }
        }

        private async Task LoadDocumentHierarchy(CancellationToken cancelToken)
        {
            // The busy indicator covers both the pending-request fetch and the document fetch, and
            // it is removed once in the finally block.
            AddIsBusy();

            if (_loadUnprocessedDocuments)
            {
                await GetUnprocessedDocumentRequestAsync(cancelToken);
            }

            List<DocumentManagerVesselSearchResponse> documents = null;

            // A vessel id is sent only in vessel view. Otherwise the request carries null.
            var request = new DocumentManagerSearchRequest { VesselId = IsVesselView ? VMService.ModuleService.VesselDetails.VesselId : null };
            try
            {
                // On cancellation, documents stays null, so the tree keeps whatever it showed
                // before.
                documents = await VMService.DataService.DocumentManagerAPI.SearchVesselDocumentManager(request, cancelToken);
            }
            catch (OperationCanceledException e)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (documents != null && documents.Any())
            {
                // Folders keep DocumentId as their identifier, while files get a "file-" prefix.
                // DocumentId "42" becomes "42" for a folder and "file-42" for a file. Children are
                // found by DocumentParentId equal to a parent's identifier, so only folder
                // identifiers match.
                documents.ForEach(x => x.NewIdentifier = x.IsFolder ? x.DocumentId : ("file-" + x.DocumentId));
                CreateDocumentHierarchy(documents);
            }
        }

        /// <summary>
        /// Roots are documents with a blank parent id. Those with a DmSequenceNo come first,
        /// ordered by it. The rest follow, ordered by DmfDocRefNo and then DocumentName, both
        /// case-insensitive. Example: A(seq 2), B(seq 1), C(ref "x"), D(ref "A") gives B, A, D, C.
        /// </summary>
        private void CreateDocumentHierarchy(List<DocumentManagerVesselSearchResponse> documents)
        {
            var filteredDocument = new List<DocumentManagerVesselSearchResponse>();
            filteredDocument = documents.Where(c => string.IsNullOrWhiteSpace(c.DocumentParentId) && c.DmSequenceNo != null).OrderBy(x => x.DmSequenceNo).ToList();
            filteredDocument.AddRange(documents.Where(c => string.IsNullOrWhiteSpace(c.DocumentParentId) && c.DmSequenceNo == null).OrderBy(n => n.DmfDocRefNo, StringComparer.OrdinalIgnoreCase).ThenBy(n => n.DocumentName, StringComparer.OrdinalIgnoreCase));

            if (documents != null && documents.Any())
            {
                if (_unprocessedDocuments != null && _unprocessedDocuments.Any())
                {
                    // The request flags are set on the shared response objects before any child
                    // copies are made, so GetChildDocuments carries IsFileRequested into the
                    // nested nodes.
                    documents.ToList().ForEach(x =>
                    {
                        if (x.IsFile && !string.IsNullOrWhiteSpace(x.EttId) &&
                           _unprocessedDocuments.Select(y => y.DocumentId).Contains(x.EttId))
                        {
                            x.IsFileRequested = true;
                        }
                    });
                }

                // Only root folders with at least one child receive ChildDocuments. Files and
                // empty folders keep theirs unset.
                filteredDocument.ToList().ForEach(x =>
                {
                    if (!string.IsNullOrWhiteSpace(x.NewIdentifier) && x.IsFolder && documents.Any(y => y.DocumentParentId == x.NewIdentifier))
                    {
                        x.ChildDocuments = GetChildDocuments(documents, x.NewIdentifier);
                    }
                });
                // The whole collection is replaced with new view models, one per root, instead of
                // being updated in place.
                Documents = new SpecialisedObservableCollection<DocumentManagerVesselSearchResponseViewModel>(NavigationContext,
                                                           filteredDocument.Select(x => new DocumentManagerVesselSearchResponseViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Builds the children of one folder identifier, recursively. Sequenced folders come first
        /// by DmSequenceNo, then unsequenced folders by name, then unsequenced files by DmfDocRefNo
        /// and name. It returns an empty list when the folder has no such children, and null only
        /// when documents is null or empty.
        /// </summary>
        private List<DocumentManagerVesselSearchResponse> GetChildDocuments(List<DocumentManagerVesselSearchResponse> documents, string documentId)
        {
            if (documents != null && documents.Any())
            {
                List<DocumentManagerVesselSearchResponse> filteredChildDocuments = new List<DocumentManagerVesselSearchResponse>();
                var orderedDocuments = documents.Where(c => c.DocumentParentId == documentId && c.DmSequenceNo != null && c.IsFolder).OrderBy(x => x.DmSequenceNo).ToList();
                orderedDocuments.AddRange(documents.Where(c => c.DocumentParentId == documentId && c.DmSequenceNo == null && c.IsFolder).OrderBy(n => n.DocumentName, StringComparer.OrdinalIgnoreCase));
                orderedDocuments.AddRange(documents.Where(c => c.DocumentParentId == documentId && c.DmSequenceNo == null && !c.IsFolder).OrderBy(n => n.DmfDocRefNo, StringComparer.OrdinalIgnoreCase).ThenBy(n => n.DocumentName, StringComparer.OrdinalIgnoreCase));

                if (orderedDocuments != null && orderedDocuments.Any())
                {
                    filteredChildDocuments = new List<DocumentManagerVesselSearchResponse>();

                    foreach (var document in orderedDocuments)
                    {
                        // Each child is a field-by-field copy, so a response property that is not
                        // listed here is lost on every node below the roots.
                        var obj = new DocumentManagerVesselSearchResponse
                        {
                            DocumentId = document.DocumentId,
                            DocumentParentId = document.DocumentParentId,
                            DocumentName = document.DocumentName,
                            IsFolder = document.IsFolder,
                            IsFile = document.IsFile,
                            SearchTag = document.SearchTag,
                            SearchTagList = document.SearchTagList,
                            Rank = document.Rank,
                            Author = document.Author,
                            UpdatedDate = document.UpdatedDate,
                            UpdatedUTCDate = document.UpdatedUTCDate,
                            Version = document.Version,
                            NewIdentifier = document.NewIdentifier,
                            DmcId = document.DmcId,
                            EttId = document.EttId,
                            DatId = document.DatId,
                            IsFileRequested = document.IsFileRequested,
                            IsDocumentAvailable = document.IsDocumentAvailable,
                            IsFileRead = document.IsFileRead,
                            VersionNumber = document.VersionNumber,
                            DmfFileType = document.DmfFileType,
                            IsControlledFolder = document.IsControlledFolder,
                            Notes = document.Notes,
                            DmfDocRefNo = document.DmfDocRefNo
                        };

                        // Recursion stops at a level where no folder has children. Parent links
                        // must therefore form a tree for this to end.
                        if (document.IsFolder && documents.Any(y => y.DocumentParentId == document.NewIdentifier))
                        {
                            obj.ChildDocuments = GetChildDocuments(documents, document.NewIdentifier);
                        }

                        filteredChildDocuments.Add(obj);
                    }
                }

                return filteredChildDocuments;
            }

            return null;
        }

        /// <summary>
        /// Re-queries CanExecute on the download, view, request and double-click commands, but only
        /// on those already created by their getters.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_searchCommand != null)
            {

            }
            if (_clearFilterCommand != null)
            {

            }

            if (_downloadFileCommand != null)
            {
                _downloadFileCommand.RaiseCanExecuteChanged();
            }
            if (_viewDocumentCommand != null)
            {
                _viewDocumentCommand.RaiseCanExecuteChanged();
            }
            if (_requestFileCommand != null)
            {
                _requestFileCommand.RaiseCanExecuteChanged();
            }
            if (_doubleClickFileCommand != null)
            {
                _doubleClickFileCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The search starts only when both date rules pass. It runs without being awaited.
        /// </summary>
        private void Search(VTreeListView documentHierarchyTreeList)
        {
            if (Validate())
            {
                _ = SearchAsync(documentHierarchyTreeList);
            }
        }

        /// <summary>
        /// Order matters here. The collections are cleared or reset first. Then content matches and
        /// pending requests are fetched in parallel. Then the listing refreshes with both, and only
        /// after that does the view switch to results. It uses the existing token instead of
        /// creating a new one.
        /// </summary>
        private async Task SearchAsync(VTreeListView documentHierarchyTreeList)
        {
            InitialiseSearchedDocumentList();
            InitialiseSearchScrollCollection();
            var token = GetCurrentCancellationToken();
            await Task.WhenAll(GetEttIdsForDocumentSearch(token), GetUnprocessedDocumentAsync());
            RefreshSearchScrollCollection();
            SetShowSearchedDocument(true);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Writes the backing field and raises the change directly instead of going through the
        /// property setter.
        /// </summary>
        private void SetShowSearchedDocument(bool showSearchDocumentView)
        {
            _showSearchedDocuments = showSearchDocumentView;
            RaisePropertyChanged(() => ShowSearchedDocuments);
        }

        private void ClearEttIds()
        {
            if (_ettIds != null)
            {
                _ettIds.Clear();
            }
        }

        //Get Ett Ids using Content or type Search
        private async Task GetEttIdsForDocumentSearch(CancellationToken token)
        {
            // With a blank search text nothing is fetched and _ettIds keeps its earlier contents,
            // which RefreshSearchScrollCollection then ignores.
            if (!string.IsNullOrWhiteSpace(_searchText))
            {
                ClearEttIds();
                AddIsBusy();
                var ettIds = new List<DocumentManagerSearchResponse>();

                // The end date is stretched to the last second of ToDate's day. Only approved file
                // versions of Word and PDF types are searched, and folder visibility depends on a
                // security-key permission.
                var request = new DocumentManagerSearchRequest
                {
                    StartDate = _fromDate?.Date,
                    EndDate = _toDate?.Date.AddDays(1).AddSeconds(-1),
                    HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey("DocumentManager", "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission,
                    FileVersionStatusId = new List<string> { DocumentManagerFileStatus.APPROVED.GetKeyValue() },
                    FolderName = _folderName,
                    FileName = _fileName,
                    UserId = _userId,
                    VesselId = VMService.ModuleService.VesselDetails != null
                        ? VMService.ModuleService.VesselDetails.VesselId
                        : null,
                    DocumentTypeList = new List<string>
                    {
                        FileType.WORD.GetKeyValue(),
                        FileType.PDF.GetKeyValue()
                    }
                };
                try
                {
                    // The service is called only when a vessel id exists. Otherwise ettIds stays
                    // an empty list, and the listing is not refreshed for this text.
                    if (request != null && !string.IsNullOrWhiteSpace(request.VesselId))
                    {
                        ettIds = await VMService.DataService.DocumentManagerCoreAPI.GetEttIdsForDocumentSearchForVessel(request,
                            token);
                    }
                }
                catch (OperationCanceledException e)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (ettIds != null && ettIds.Any())
                {
                    _ettIds = new List<DocumentManagerSearchResponse>();
                    // The extension check is case-insensitive, so ".PDF" is kept and ".doc" is
                    // dropped. _ettIds is replaced only when matches came back. Otherwise it stays
                    // cleared from the start of this method.
                    _ettIds.AddRange(ettIds.Where(f => f.DmfFileType.ToLowerInvariant() == ".pdf" || f.DmfFileType.ToLowerInvariant() == ".docx").ToList());
                }

            }
        }

        /// <summary>
        /// Sets a Contains filter on the first column's first field filter, using the search text.
        /// Notifications are suspended around the two assignments so the filter is applied once.
        /// </summary>
        private void LocalFiltering(VTreeListView documentHierarchyTreeList)
        {
            var column = documentHierarchyTreeList.Columns[0];
            if (column != null)
            {
                var columnFilterDescriptor = column.ColumnFilterDescriptor;
                columnFilterDescriptor.SuspendNotifications();

                columnFilterDescriptor.FieldFilter.Filter1.Operator = FilterOperator.Contains;
                columnFilterDescriptor.FieldFilter.Filter1.Value = _searchText;

                columnFilterDescriptor.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VTreeListView documentHierarchyTreeList)
        {
            return !string.IsNullOrWhiteSpace(SearchText);
        }

        /// <summary>
        /// Clears folder and file names and the shared search fields. It then clears each column's
        /// filter inside a single suspended-notification batch and returns to the tree view.
        /// </summary>
        private void ClearFilters(VTreeListView documentHierarchyTreeList)
        {
            FolderName = null;
            FileName = null;
            ClearResetFilters();
            if (documentHierarchyTreeList != null)
            {
                documentHierarchyTreeList.FilterDescriptors.SuspendNotifications();
                foreach (var gridViewColumn in documentHierarchyTreeList.Columns)
                {
                    gridViewColumn.ClearFilters();
                }

                documentHierarchyTreeList.FilterDescriptors.ResumeNotifications();
            }

            SetShowSearchedDocument(false);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Restores the same defaults the constructor sets. Assigning SearchText re-queries command
        /// availability when it changes.
        /// </summary>
        private void ClearResetFilters()
        {
            SearchText = null;
            FromDate = DateTime.Now.Date.AddYears(-1);
            ToDate = DateTime.Now.AddDays(1).AddSeconds(-1);
            IsExactMatch = false;
        }

        /// <summary>
        /// Walks the view-model tree depth first, setting each node's IsExpanded before descending
        /// into its children.
        /// </summary>
        private void AutoExpandCollapseSections(List<DocumentManagerVesselSearchResponseViewModel> documents, bool expandNode)
        {
            if (documents != null && documents.Any())
            {
                documents.ForEach(document =>
                {
                    document.IsExpanded = expandNode;
                    if (document.ChildDocuments != null && document.ChildDocuments.Any())
                    {
                        AutoExpandCollapseSections(document.ChildDocuments.ToList(), expandNode);
                    }
                });
            }
        }

        private bool CanViewDocumentManagerFile()
        {
            // Requires the permission and a selected tree node that is a file.
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission && SelectedDocument != null && SelectedDocument.IsFile;
        }

        private void ViewDocumentManagerFile()
        {
            _ = ViewDocumentManagerFileAsync();
        }
        /// <summary>
        /// The lower-cased extension becomes the file type, and the name without its extension
        /// becomes FolderFileName. The busy indicator is removed after the viewer call returns.
        /// </summary>
        private async Task ViewDocumentManagerFileAsync()
        {
            if (SelectedDocument != null)
            {
                AddIsBusy();
                var fileType = Path.GetExtension(SelectedDocument.DocumentName).ToLower();
                var fileDetails = new DocumentManagerFileCommentRequest { EttId = SelectedDocument.EttId, FileType = fileType, DmcId = SelectedDocument.DmcId, FolderFileName = Path.GetFileNameWithoutExtension(SelectedDocument.DocumentName), VersionNumber = SelectedDocument.VersionNumber, DmfId = SelectedDocument.DocumentId, IsControlledFolder = SelectedDocument.IsControlledFolder, DatId = SelectedDocument.DatId };
                var fileOpener = new DocumentFileOpener(NavigationContext, fileDetails, SelectedDocument.IsControlledFolder);

                await fileOpener.OpenDocumentViewer();
                RemoveIsBusy();
            }
        }

        private bool CanDownloadFile()
        {
            // Besides the permission, the selected tree file must be available locally and must
            // not be a URL.
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission && SelectedDocument != null && SelectedDocument.IsFile && SelectedDocument.IsDocumentAvailable && !SelectedDocument.IsURL;
        }

        private void DownloadFile()
        {
            _ = DownloadFileAsync();
        }

        /// <summary>
        /// Downloads only the tree selection, as a single-item list. The controlled-folder flag and
        /// the navigation id go to the downloader.
        /// </summary>
        private async Task DownloadFileAsync()
        {
            var downloaderDetails = new List<DocumentDownloaderDetail>
            {
                new DocumentDownloaderDetail {DmcId = SelectedDocument.DmcId, EttId = SelectedDocument.EttId, DmfId = SelectedDocument.DocumentId, FileName = SelectedDocument.DocumentName, FileType = SelectedDocument.DmfFileType}
            };
            var downloader = new VesselMultipleDocumentFileDownloader(NavigationContext, downloaderDetails, RefreshFileListing, SelectedDocument != null && SelectedDocument.IsControlledFolder, NavigationContext?.ID);
            if (downloader != null)
            {
                await downloader.DownloadItemsAsync();
            }
        }

        private bool CanRequestFile()
        {
            // Tree mode requires a file that is not available, not already requested and not a
            // URL. Result mode requires a row entity that is neither available nor requested. Both
            // modes need the request permission.
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "7F709129-5B17-4356-83A9-9127A1AC076B").Permission && ((!ShowSearchedDocuments && SelectedDocument != null && SelectedDocument.IsFile && !SelectedDocument.IsDocumentAvailable && !SelectedDocument.IsFileRequested && !SelectedDocument.IsURL) ||
                (ShowSearchedDocuments && SelectedSearchedDocument != null && SelectedSearchedDocument.Entity != null && !SelectedSearchedDocument.Entity.IsDocumentAvailable && !SelectedSearchedDocument.Entity.IsFileRequested));
        }
        private void RequestFile()
        {
            _ = RequestDocumentAsync();
        }

        /// <summary>
        /// The pending-transfer guard reads only the tree selection. When neither selection yields
        /// a detail, the downloader is still built, with an empty list.
        /// </summary>
        public async Task RequestDocumentAsync()
        {
            if (SelectedDocument != null && SelectedDocument.IsFileRequested == true)
            {
                VMService.DialogService.Alert("Document is pending transfer.");
                return;
            }

            var downloaderDetails = new List<DocumentDownloaderDetail>();

            var detail = GetDocumentDownloaderDetail();

            if (detail != null)
            {
                downloaderDetails.Add(detail);
            }

            var downloader = new VesselMultipleDocumentFileDownloader(NavigationContext, downloaderDetails, RefreshFileListing, detail != null && detail.IsControlledFolder, NavigationContext?.ID);
            if (downloader != null)
            {
                // Set before sending so the next hierarchy load fetches the updated pending
                // requests.
                _loadUnprocessedDocuments = true;
                await downloader.GenerateMultipleDocumentRequestAsync();
            }

            // The refresh of pending requests is not awaited, so the event below can fire before
            // _unprocessedDocuments and the result list are updated.
            _ = GetUnprocessedDocumentAsync();
            UnProcessedDocumentsUpdated?.Invoke(true);
        }

        /// <summary>
        /// Pending requests reach the result list only when at least one exists and the scroll
        /// collection has been created.
        /// </summary>
        private async Task GetUnprocessedDocumentAsync()
        {
            await GetUnprocessedDocumentRequestAsync(GetCurrentCancellationToken());

            if (_unprocessedDocuments != null && _unprocessedDocuments.Any() && _searchScrollCollection != null)
            {
                _searchScrollCollection.SetUnprocessedDocuments(_unprocessedDocuments);
            }
        }

        /// <summary>
        /// Picks the selection that matches the current mode and returns null when that selection
        /// is missing. In result mode, a null IsControlledFolder counts as false.
        /// </summary>
        private DocumentDownloaderDetail GetDocumentDownloaderDetail()
        {
            if (ShowSearchedDocuments && _selectedSearchedDocument!=null && _selectedSearchedDocument.Entity != null)
            {
                return new DocumentDownloaderDetail
                {
                    EttId = _selectedSearchedDocument.Entity.EttId,
                    DmcId = _selectedSearchedDocument.Entity.DmcId,
                    DmfId = _selectedSearchedDocument.Entity.DmfId,
                    FileName = _selectedSearchedDocument.Entity.FileName,
                    FileType = _selectedSearchedDocument.Entity.DmcFileType,
                    IsControlledFolder = _selectedSearchedDocument.Entity.IsControlledFolder.HasValue ? _selectedSearchedDocument.Entity.IsControlledFolder.Value : false
                };
            }
            else if (!ShowSearchedDocuments && SelectedDocument != null)
            {
                return new DocumentDownloaderDetail
                {
                    EttId = SelectedDocument.EttId,
                    DmcId = SelectedDocument.DmcId,
                    DmfId = SelectedDocument.DocumentId,
                    FileName = SelectedDocument.DocumentName,
                    FileType = SelectedDocument.DmfFileType,
                    IsControlledFolder = _selectedDocument.IsControlledFolder,
                };
            }

            return null;
        }


        #region Search List logic Here

        /// <summary>
        /// Created once. Later searches call Cleanup on the existing collection instead of
        /// replacing it.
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

        /// <summary>
        /// Only files whose lower-cased extension equals the PDF key open the processing view. Text
        /// chosen from a tooltip is preferred as the search text and is then cleared, so the next
        /// open falls back to the displayed content.
        /// </summary>
        private void OpenSelectedTextView(SearchedDocumentDetailResponseViewModel file)
        {
            if (file != null && !string.IsNullOrWhiteSpace(file.FileName) && !string.IsNullOrWhiteSpace(Path.GetExtension(file.FileName)))
            {
                var fileType = Path.GetExtension(file.FileName);
                if (fileType.ToLower() == DocumentFileType.PDF.GetKeyValue())
                {
                    DocumentManagerParameter parameter = new DocumentManagerParameter { EttId = file.EttId, DmcId = file.DmcId, FileName = GetFileNameWithoutExtension(file.FileName), FileVersionNumber = file.VersionNumber, FileType = fileType, DMFId = file.DmfId, SearchText = !string.IsNullOrWhiteSpace(file.TooltipSelectedSearchContent) ? file.TooltipSelectedSearchContent : file.SearchedContentToDisplay };
                    VMService.ModuleNavigationService.DocumentManager.NavigateToPdfDocumentProcessingView(NavigationContext, parameter);
                    file.TooltipSelectedSearchContent = null;
                }
            }

        }
        /// <summary>
        /// Strips the text from the last dot onward only when that part, dot included, matches a
        /// DocumentFileType key, ignoring case. For "name.ext", it returns "name" when ".ext" is a
        /// key and "name.ext" otherwise. A blank input is returned as given.
        /// </summary>
        private string GetFileNameWithoutExtension(string fileName)
        {
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                List<DocumentFileType> fileTypes = EnumsHelper.GetValues<DocumentFileType>().ToList();
                List<string> items = new List<string>();
                foreach (DocumentFileType item in fileTypes)
                {
                    items.Add(item.GetKeyValue());
                }
                var fileExtension = fileName.Contains(".") ? fileName.Substring(fileName.LastIndexOf('.')) : string.Empty;

                if (!string.IsNullOrWhiteSpace(fileExtension) && items.Any(ext => ext.Equals(fileExtension, StringComparison.OrdinalIgnoreCase)))
                {
                    return fileName.Substring(0, fileName.LastIndexOf('.'));
                }
            }

            return fileName;
        }

        private void NavigateToDocumentsTab(string folderId)
        {
            OnFolderHierarchyClicked?.Invoke(folderId, _searchText);
        }

        /// <summary>
        /// On first creation, tooltip clicks route to OpenSelectedTextView and the collection's
        /// refresh action routes back to RefreshSearchListing. Later calls only reset it.
        /// </summary>
        private void InitialiseSearchScrollCollection()
        {
            if (_searchScrollCollection == null)
            {
                SearchScrollCollection = new VesselVDocSearchScrollCollection(NavigationContext, _bucketName, null, _unprocessedDocuments)
                {
                    TooltipClickSearchAction = OpenSelectedTextView,
                    RefreshSearchListingAction = RefreshSearchListing
                };
            }
            else
            {
                SearchScrollCollection.Reset();
            }
        }

        /// <summary>
        /// Resets and reloads the result list with the current parameters. It does not fetch
        /// content matches again.
        /// </summary>
        private void RefreshSearchListing()
        {
            InitialiseSearchScrollCollection();
            RefreshSearchScrollCollection();
            RaiseCommandChanges();
        }

        /// <summary>
        /// The listing refreshes for a non-content search, or when content matches exist. A search
        /// for "pump" with no matches therefore leaves the freshly reset list empty.
        /// </summary>
        private void RefreshSearchScrollCollection()
        {
            if ((string.IsNullOrWhiteSpace(_searchText) || (_ettIds != null && _ettIds.Any())) && _searchScrollCollection != null)
            {
                SetSearchParameters();

                _searchScrollCollection.Refresh();
            }
        }

        private void SetSearchParameters()
        {
            // Reads ToDate.Value, so ToDate must be set. Search validates this before reaching
            // here.
            _searchScrollCollection.SetCommonSearchParameters(FromDate, ToDate.Value.Date.AddDays(1).AddSeconds(-1), null);
            _searchScrollCollection.SetContentSearchParameters(_searchText, IsExactMatch, _ettIds);
            _searchScrollCollection.SetNonContentSearchParameters(_folderName, _fileName, _userId);
        }

        #endregion

        /// <summary>
        /// Yields a single "Request File" item only for a selected tree file with the request
        /// permission. Otherwise it returns an empty menu.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var menuList = new List<MenuItem>();

            if (SelectedDocument != null && SelectedDocument.IsFile)
            {
                if (VMService.ModuleService.GetSecurityKey("DocumentManager", "7F709129-5B17-4356-83A9-9127A1AC076B").Permission)
                {
                    menuList.Add(new MenuItem { Label = "Request File", Command = RequestFileCommand, Icon = new ResourceIcon("RequestDocumentGeometry") });
                }
            }

            return menuList;
        }


        private bool CanViewDocument()
        {
            // Needs the view permission and a tree file that is available locally and has an EttId
            // or a DatId.
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED").Permission && SelectedDocument != null && SelectedDocument.IsFile && SelectedDocument != null && (!string.IsNullOrWhiteSpace(SelectedDocument.EttId) || !string.IsNullOrWhiteSpace(SelectedDocument.DatId)) && SelectedDocument.IsDocumentAvailable;
        }

        private void ViewDocument()
        {
            _ = ViewDocumentAsync();
        }

        /// <summary>
        /// Unlike ViewDocumentManagerFileAsync, this passes the full name with its extension as
        /// FolderFileName and opens the viewer through the downloader.
        /// </summary>
        private async Task ViewDocumentAsync()
        {
            string fileType = Path.GetExtension(SelectedDocument.DocumentName).ToLower();
            AddIsBusy();
            var fileDetails = new DocumentManagerFileCommentRequest { EttId = SelectedDocument.EttId, FileType = fileType, DmcId = SelectedDocument.DmcId, FolderFileName = SelectedDocument.DocumentName, VersionNumber = SelectedDocument.VersionNumber, IsControlledFolder = SelectedDocument.IsControlledFolder, DatId = SelectedDocument.DatId };
            var fileOpener = new VesselMultipleDocumentFileDownloader(NavigationContext, fileDetails, RefreshFileListing, SelectedDocument != null && SelectedDocument.IsControlledFolder, NavigationContext?.ID);

            await fileOpener.OpenDocumentViewer();
            RemoveIsBusy();
        }


        private bool CanDoubleClickFile()
        {
            // Needs a selected tree node with an EttId and any one of the three document
            // permissions.
            return SelectedDocument != null && (!string.IsNullOrWhiteSpace(SelectedDocument.EttId) && ((VMService.ModuleService.GetSecurityKey("DocumentManager", "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED").Permission || VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission) || VMService.ModuleService.GetSecurityKey("DocumentManager", "7F709129-5B17-4356-83A9-9127A1AC076B").Permission));
        }

        /// <summary>
        /// A request takes priority. If the file is already requested, the user is told it is
        /// pending. Only then is viewing tried. A file that is unavailable and not yet requested,
        /// with request permission, is requested, while an available file with view permission is
        /// opened.
        /// </summary>
        private void DoubleClickFile()
        {
            if (CanRequestFile())
            {
                RequestFile();
            }
            else if (SelectedDocument != null && SelectedDocument.IsFile && SelectedDocument.IsFileRequested)
            {
                VMService.DialogService.Alert("Document is pending to transfer from office.");
            }
            else if (CanViewDocument())
            {
                ViewDocument();
            }
        }

        /// <summary>
        /// Reloads the tree under a fresh token. The pending requests are fetched only if the flag
        /// is set, and Documents changes only if documents come back.
        /// </summary>
        public void OnPageRefresh()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _ = LoadDocumentHierarchy(token);
        }

        #endregion

        private void CallMainTabRefresh()
        {
            _refreshTabs?.Invoke();
        }

        #region ViewModel Cleanup

        /// <summary>
        /// The bool overload matches the Messenger callback signature, which Cleanup uses to
        /// unregister.
        /// </summary>
        private void CallMainTabRefresh(bool value)
        {
            _refreshTabs?.Invoke();
        }
        /// <summary>
        /// Unregisters the refresh message, cleans the tree, selection and context menu, and nulls
        /// the command, list and callback references before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>("RefreshSearchListing", CallMainTabRefresh);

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

            if (_ettIds != null)
            {
                _ettIds.Clear();
                _ettIds = null;
            }

            _searchCommand = null;
            _clearFilterCommand = null;
            _downloadFileCommand = null;
            _viewDocumentCommand = null;
            _doubleClickFileCommand = null;
            RefreshFileListing = null;
            _refreshTabs = null;

            base.Cleanup();
        }


        #endregion
    }
}

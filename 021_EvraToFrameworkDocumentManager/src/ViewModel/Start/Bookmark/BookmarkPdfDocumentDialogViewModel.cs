/*
 * Shows a PDF in a Telerik RadPdfViewer so the user can pick a page number or a bookmark as the
 * document's mark, and sends that choice back to the opening screen. RefreshAsync runs the steps
 * in order: read the navigation parameter, load the file (downloaded from the document service by
 * id, or opened from a local path), run the initial search if a search text was passed, then
 * reselect any existing mark. The viewer, navigation pane and thumbnail list are captured into
 * static fields through attached dependency properties, and nearly every method reads them from
 * there. Search, thumbnail and bookmark panels toggle shared visibility flags. Memory failures
 * while loading raise a single complexity alert, guarded by isConfirmRaised.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.FixedDocumentViewersUI;
using Telerik.Windows.Controls.FixedDocumentViewersUI.Panels.ViewModels;
using Telerik.Windows.Controls.Primitives;
using Telerik.Windows.Documents.Fixed.FormatProviders;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.Export;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.Import;
using Telerik.Windows.Documents.Fixed.Model;
using Telerik.Windows.Documents.Fixed.Model.Actions;
using Telerik.Windows.Documents.Fixed.Model.Common;
using Telerik.Windows.Documents.Fixed.Search;
using Telerik.Windows.Documents.Fixed.Text;
using Telerik.Windows.Documents.UI;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DocumentManager.Data;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Bookmark
{
    /// <summary>
    /// Dialog view model behind the bookmark PDF viewer. It shares UI element references through
    /// static fields, so every instance reads whichever viewer was attached last.
    /// </summary>
    public class BookmarkPdfDocumentDialogViewModel : BaseNavigationViewModel
    {
        #region Instance Fields

        private string _dmcId;
        private string _ettId;
        private string _fileName;
        /// <summary>
        /// Raw results from the last FindAll call. SetSearchResults turns them into SearchResults
        /// one for one, in the same order.
        /// </summary>
        private List<SearchResult> _searchedResult;
        private string _parentId;
        private bool _isFileLocal;
        private string _filePath;
        /// <summary>
        /// Set to true by SelectBookmark once a bookmark's Path equals the stored title.
        /// SetBookmarkdDetails reads it afterwards to choose between the not-found alert and
        /// opening the bookmarks tab.
        /// </summary>
        private bool _isBookmarked;
        /// <summary>
        /// Guards the "use the download option" alert so it appears at most once per instance.
        /// Three places can raise it: the import handler, the dispatcher handler and the size
        /// checks.
        /// </summary>
        bool isConfirmRaised;
        /// <summary>
        /// Set once RemoveErrorDialogs has closed an "Error" window, so later loads skip scanning
        /// the application windows again.
        /// </summary>
        bool isErrorDialogsRemoved;
        private bool _isControlledFolder;

        #endregion Instance Fields

        #region Constructors

        /// <summary>
        /// Title and description given here are placeholders. ExtractNavigationParameters replaces
        /// both with the file name and version.
        /// </summary>
        public BookmarkPdfDocumentDialogViewModel()
            : base("Bookmark PDF Viewer", "Bookmark PDF Viewer")
        {
        }

        #endregion Constructors

        #region Public Properties

        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private string _searchText;
        /// <summary>
        /// Blanking the text clears the search. Clear then assigns "" back to this property, but
        /// Set returns false for an unchanged value, so that does not recurse. For example, typing
        /// "  " triggers Clear, which sets "" (changed, so Clear runs again), then "" again
        /// (unchanged, so it stops).
        /// </summary>
        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                if (Set(() => SearchText, ref _searchText, value))
                {
                    if (string.IsNullOrWhiteSpace(_searchText))
                    {
                        Clear();
                    }

                    // Checks the backing field so that setting the text during parameter
                    // extraction does not create the command early through its getter.
                    if (_searchCommand != null)
                    {
                        SearchCommand.RaiseCanExecuteChanged();
                    }
                }
            }
        }

        private int _totalSearch;
        public int TotalSearch
        {
            get
            {
                return _totalSearch;
            }
            set
            {
                Set(() => TotalSearch, ref _totalSearch, value);
            }
        }

        private int _searchResultNumber;
        public int SearchResultNumber
        {
            get
            {
                return _searchResultNumber;
            }
            set
            {
                Set(() => SearchResultNumber, ref _searchResultNumber, value);
            }
        }

        private bool _thumbnailDropdownVisible;
        public bool ThumbnailDropdownVisible
        {
            get { return _thumbnailDropdownVisible; }
            set { Set(() => ThumbnailDropdownVisible, ref _thumbnailDropdownVisible, value); }
        }

        private bool _findDropdownVisible;
        /// <summary>
        /// Closing the find panel drops the current search results and highlight through Clear.
        /// </summary>
        public bool FindDropdownVisible
        {
            get { return _findDropdownVisible; }
            set
            {
                if (Set(() => FindDropdownVisible, ref _findDropdownVisible, value))
                {
                    if (!value)
                    {
                        Clear();
                    }
                }
            }
        }

        private bool _radPdfViewerExpanded;
        public bool RadPdfViewerExpanded
        {
            get { return _radPdfViewerExpanded; }
            set { Set(() => RadPdfViewerExpanded, ref _radPdfViewerExpanded, value); }
        }

        private SearchResultViewModel _selectedSearchResult;
        /// <summary>
        /// A newly selected result updates the 1-based counter and highlights the match. For
        /// example, picking the third list item gives IndexOf 2, so SearchResultNumber becomes 3.
        /// GoToSearch assigns this property again with the same value, which Set ignores, so there
        /// is no loop.
        /// </summary>
        public SearchResultViewModel SelectedSearchResult
        {
            get
            {
                return _selectedSearchResult;
            }
            set
            {
                if (Set(() => SelectedSearchResult, ref _selectedSearchResult, value))
                {
                    if (value != null)
                    {
                        SearchResultNumber = SearchResults.IndexOf(value) + 1;
                        GoToSearch(value);
                    }
                }
            }
        }

        private SpecialisedObservableCollection<SearchResultViewModel> _searchResults;
        public SpecialisedObservableCollection<SearchResultViewModel> SearchResults
        {
            get
            {
                return _searchResults;
            }
            set
            {
                Set(() => SearchResults, ref _searchResults, value);
            }
        }

        private DocManFileMarkDetails _fileAttributeDetails;
        public DocManFileMarkDetails FileAttributeDetails
        {
            get { return _fileAttributeDetails; }
            set { Set(() => FileAttributeDetails, ref _fileAttributeDetails, value); }
        }

        private bool _isViewMode;
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        private bool _isBookmarkEditable;
        public bool IsBookmarkEditable
        {
            get { return _isBookmarkEditable; }
            set { Set(() => IsBookmarkEditable, ref _isBookmarkEditable, value); }
        }

        private bool _isPageNoEditable;
        public bool IsPageNoEditable
        {
            get { return _isPageNoEditable; }
            set { Set(() => IsPageNoEditable, ref _isPageNoEditable, value); }
        }

        /// <summary>
        /// Attached property placed in XAML so the view model can reach the viewer control. The
        /// change callback stores the element it is attached to, not the assigned value.
        /// </summary>
        public static readonly DependencyProperty RadPdfViewerProperty =
            DependencyProperty.RegisterAttached("RadPdfViewer", typeof(RadPdfViewer), typeof(BookmarkPdfDocumentDialogViewModel), new FrameworkPropertyMetadata(OnRadPdfViewerChanged));

        /// <summary>
        /// Static, so it is shared by all instances of this view model. It stays null until the
        /// attached property changes on a RadPdfViewer element, and Cleanup resets it.
        /// </summary>
        private static RadPdfViewer _pdfViewer = null;
        public static void SetRadPdfViewer(DependencyObject element, RadPdfViewer value)
        {
            element.SetValue(RadPdfViewerProperty, value);
        }

        public static RadPdfViewer GetRadPdfViewer(DependencyObject element)
        {
            return (RadPdfViewer)element.GetValue(RadPdfViewerProperty);
        }

        /// <summary>
        /// Casts the element carrying the property, so the stored reference is null unless the
        /// property is set on a RadPdfViewer itself.
        /// </summary>
        public static void OnRadPdfViewerChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _pdfViewer = obj as RadPdfViewer;
        }

        /// <summary>
        /// Same pattern as RadPdfViewerProperty, used to reach the navigation pane and its
        /// bookmarks tab view model.
        /// </summary>
        public static readonly DependencyProperty RadPdfViewerNavigationPaneProperty =
           DependencyProperty.RegisterAttached("RadPdfViewerNavigationPane", typeof(RadPdfViewerNavigationPane), typeof(BookmarkPdfDocumentDialogViewModel), new FrameworkPropertyMetadata(OnRadPdfViewerNavigationPaneChanged));

        private static RadPdfViewerNavigationPane pdfViewerNavigationPane = null;
        public static void SetRadPdfViewerNavigationPane(DependencyObject element, RadPdfViewerNavigationPane value)
        {
            element.SetValue(RadPdfViewerNavigationPaneProperty, value);
        }

        public static RadPdfViewerNavigationPane GetRadPdfViewerNavigationPane(DependencyObject element)
        {
            return (RadPdfViewerNavigationPane)element.GetValue(RadPdfViewerNavigationPaneProperty);
        }

        public static void OnRadPdfViewerNavigationPaneChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element carrying the property, or null when that element is not a
            // RadPdfViewerNavigationPane.
            pdfViewerNavigationPane = obj as RadPdfViewerNavigationPane;
        }

        /// <summary>
        /// Same pattern again, for the thumbnail list whose items SetBookmarkdDetails matches
        /// against pages.
        /// </summary>
        public static readonly DependencyProperty RadListBoxProperty =
           DependencyProperty.RegisterAttached("RadListBox", typeof(RadListBox), typeof(BookmarkPdfDocumentDialogViewModel), new FrameworkPropertyMetadata(OnRadListBoxChanged));

        private static RadListBox radListBox = null;
        public static void SetRadListBox(DependencyObject element, RadListBox value)
        {
            element.SetValue(RadListBoxProperty, value);
        }

        public static RadListBox GetRadListBox(DependencyObject element)
        {
            return (RadListBox)element.GetValue(RadListBoxProperty);
        }

        public static void OnRadListBoxChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element carrying the property, or null when that element is not a
            // RadListBox.
            radListBox = obj as RadListBox;
        }

        #endregion Public Properties

        #region Commands

        private RelayCommand _downloadCommand;
        public RelayCommand DownloadCommand
        {
            get
            {
                // Created on first access. CanDownloadFile is evaluated again whenever
                // RaiseCommandChanges runs.
                return _downloadCommand ??
                    (_downloadCommand = new RelayCommand(DownloadDocument, CanDownloadFile));
            }
        }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Printing needs a loaded document, so its CanExecute must be refreshed after a
                // load or a mark change.
                return _printCommand ??
                    (_printCommand = new RelayCommand(Print, CanPrint));

            }
        }

        private RelayCommand _markCommand;
        public RelayCommand MarkCommand
        {
            get
            {
                // Enabled once FileAttributeDetails exists, which happens after a mark is passed
                // in or a page or bookmark is picked.
                return _markCommand ??
                    (_markCommand = new RelayCommand(MarkDocument, CanMarkDocument));
            }
        }

        private RelayCommand<int> _selectPageNumberCommand;
        public RelayCommand<int> SelectPageNumberCommand
        {
            get
            {
                // Called with a page number from the view. It has no CanExecute, so it is always
                // enabled.
                return _selectPageNumberCommand ??
                    (_selectPageNumberCommand = new RelayCommand<int>(SelectPageNumber));
            }
        }

        private RelayCommand<BookmarkItemViewModel> _selectBookmarkCommand;
        public RelayCommand<BookmarkItemViewModel> SelectBookmarkCommand
        {
            get
            {
                // Called from the bookmarks tree. It acts only when the passed bookmark is the
                // selected one.
                return _selectBookmarkCommand ??
                    (_selectBookmarkCommand = new RelayCommand<BookmarkItemViewModel>(SelectBookmarkedTitle));
            }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // Disabled while SearchText is blank. The SearchText setter refreshes this state.
                return _searchCommand ??
                    (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ??
                    (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }

        private RelayCommand _previousCommand;
        public RelayCommand PreviousCommand
        {
            get
            {
                return _previousCommand ??
                    (_previousCommand = new RelayCommand(Previous, CanPrevious));
            }
        }

        private RelayCommand _nextCommand;
        public RelayCommand NextCommand
        {
            get
            {
                return _nextCommand ??
                    (_nextCommand = new RelayCommand(Next, CanNext));
            }
        }

        private RelayCommand _setThumbnailVisibilityCommand;
        public RelayCommand SetThumbnailVisibilityCommand
        {
            get
            {
                return _setThumbnailVisibilityCommand ??
                    (_setThumbnailVisibilityCommand = new RelayCommand(SetThumbnailVisibility));
            }
        }

        private RelayCommand _setFindVisibilityCommand;
        public RelayCommand SetFindVisibilityCommand
        {
            get
            {
                return _setFindVisibilityCommand ??
                    (_setFindVisibilityCommand = new RelayCommand(SetFindVisibility));
            }
        }


        private RelayCommand _setBookmarkVisibilityCommand;
        public RelayCommand SetBookmarkVisibilityCommand
        {
            get
            {
                return _setBookmarkVisibilityCommand ??
                    (_setBookmarkVisibilityCommand = new RelayCommand(SetBookmarkVisibility));
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Re-evaluates the commands whose CanExecute depends on the mark, the loaded document or
        /// view mode. Callers invoke it after changing FileAttributeDetails.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (MarkCommand != null)
            {
                MarkCommand.RaiseCanExecuteChanged();
            }
            if (PrintCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }
            if (DownloadCommand != null)
            {
                DownloadCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Order matters: the search and the mark restore both need _pdfViewer.Document, so they
        /// run only after the remote download or the local load has finished.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractNavigationParameters(parameter);
            if (!_isFileLocal)
            {
                 await GetData();
            }
            else
            {
                LoadFile();
            }
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                Search();
            }
            SetBookmarkdDetails();
        }

        /// <summary>
        /// Copies the DocumentManagerParameter into fields and bindable properties. Anything else,
        /// including null, leaves the state untouched.
        /// </summary>
        public void ExtractNavigationParameters(object parameter)
        {
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                DocumentManagerParameter documentParameter = parameter as DocumentManagerParameter;
                if (documentParameter != null)
                {
                    _dmcId = documentParameter.DmcId;
                    _ettId = documentParameter.EttId;
                    _fileName = documentParameter.FileName;
                    string fileType = documentParameter.FileType;
                    string title = $"{documentParameter.FileName} ({documentParameter.FileVersionNumber})";
                    Title = title;
                    Description = title;
                    // Assigning while no document is loaded does nothing extra: Clear acts only
                    // when a document exists, and RefreshAsync runs the search later.
                    SearchText = documentParameter.SearchText;
                    FindDropdownVisible = !string.IsNullOrWhiteSpace(SearchText);
                    ThumbnailDropdownVisible = !FindDropdownVisible;
                    _parentId = documentParameter.ParentId;
                    IsBookmarkEditable = documentParameter.IsBookmarkEditable;
                    IsPageNoEditable = documentParameter.IsPageNoEditable;
                    // View mode holds when the caller asks for it or when nothing is editable. For
                    // example, IsViewMode=false with both editable flags false still gives true,
                    // which enables Download and Print.
                    IsViewMode = documentParameter.IsViewMode || (!IsBookmarkEditable && !IsPageNoEditable);
                    _isFileLocal = documentParameter.IsFileLocal;
                    _filePath = documentParameter.FilePath;
                    _isControlledFolder = documentParameter.IsControlledFolder;
                    if (documentParameter.FileAttributeDetails != null)
                    {
                        // Only the page number and title are copied into a fresh instance, so
                        // later picks change this object and never the caller's.
                        FileAttributeDetails = new DocManFileMarkDetails()
                        {
                            BookmarkedPageNumber = documentParameter.FileAttributeDetails.BookmarkedPageNumber,
                            BookmarkedTitle = documentParameter.FileAttributeDetails.BookmarkedTitle
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Restores a previously saved mark after loading. A page number above zero wins when the
        /// viewer, document and thumbnail list are all present; otherwise a non-blank bookmark
        /// title is tried. A page number with no viewer therefore falls through to the title
        /// branch.
        /// </summary>
        private void SetBookmarkdDetails()
        {
            if (FileAttributeDetails != null)
            {
                if (FileAttributeDetails.BookmarkedPageNumber > 0 && _pdfViewer != null && _pdfViewer.Document != null && radListBox != null)
                {
                    if (radListBox.Items != null && radListBox.Items.SourceCollection != null)
                    {
                        // Thumbnail pages map to 1-based numbers through their index in the
                        // document. For example, the page at index 4 is page 5, which matches a
                        // stored mark of 5.
                        foreach (var item in radListBox.Items.SourceCollection)
                        {
                            if (((Thumbnail)(item)).Page != null)
                            {
                                int i = _pdfViewer.Document.Pages.IndexOf(((Thumbnail)(item)).Page) + 1;
                                if (i == FileAttributeDetails.BookmarkedPageNumber)
                                {
                                    radListBox.SelectedItem = (Thumbnail)(item);
                                    radListBox.ScrollIntoView(FileAttributeDetails.BookmarkedPageNumber);
                                }
                            }
                        }
                        // No matching thumbnail means the stored page is beyond the document, so
                        // the user is told instead of being moved.
                        if (radListBox.SelectedItem == null)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Info, $"Cannot find the marked Page No - {FileAttributeDetails.BookmarkedPageNumber}");
                        }
                        else
                        {
                            _pdfViewer.GoToPage(FileAttributeDetails.BookmarkedPageNumber);
                        }
                    }
                }
                else if (!string.IsNullOrWhiteSpace(FileAttributeDetails.BookmarkedTitle))
                {
                    // Searches the top-level bookmarks recursively by the stored title path. It
                    // reports a miss, or switches to the bookmarks tab on a hit.
                    if (CheckBookmarkInitialised() && pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.Bookmarks != null)
                    {
                        SelectBookmark(pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.Bookmarks.ToList());
                        if (!_isBookmarked)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Info, $"Cannot find the marked Bookmark - {FileAttributeDetails.BookmarkedTitle}");
                        }
                        else
                        {
                            pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.IsSelected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search over a bookmark level. Candidates are titles that occur as a
        /// substring of the stored path, and only an exact Path match selects a bookmark, navigates
        /// to it and sets _isBookmarked.
        /// </summary>
        private void SelectBookmark(List<BookmarkItemViewModel> bookmarks)
        {
            if (bookmarks != null && bookmarks.Any())
            {
                // Tries each bookmark whose title occurs within the stored path in turn, then
                // descends into its children until the full Path is equal. Example: stored "A/B"
                // matches "A" first, then its child "B".
                foreach (BookmarkItemViewModel matchedBookmark in bookmarks.FindAll(x => FileAttributeDetails.BookmarkedTitle.Contains(x.BookmarkItemModel.Title)))
                {
                    // Expanded even on a partial match, so the tree shows the branch being
                    // descended into.
                    matchedBookmark.IsExpanded = true;
                    if (matchedBookmark.Path == FileAttributeDetails.BookmarkedTitle)
                    {
                        matchedBookmark.IsSelected = true;
                        _isBookmarked = true;
                        NavigateToPage(matchedBookmark);
                    }
                    else
                    {
                        if (matchedBookmark.Children != null && matchedBookmark.Children.Any())
                        {
                            SelectBookmark(matchedBookmark.Children.ToList());
                        }
                    }
                    // Stops at this level after a match, including one found in a nested call, so
                    // sibling candidates are not searched.
                    if (_isBookmarked)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Finds a target page for the bookmark. It tries, in order, the direct Destination, a
        /// GoToAction's named destination, then a GoToAction's destination, and turns the 0-based
        /// page index into the 1-based number GoToPage expects.
        /// </summary>
        private void NavigateToPage(BookmarkItemViewModel matchedBookmark)
        {
            if (_pdfViewer.Document.Bookmarks != null && matchedBookmark.BookmarkItemModel != null)
            {
                if (matchedBookmark.BookmarkItemModel.Destination != null && matchedBookmark.BookmarkItemModel.Destination.Page != null)
                {
                    _pdfViewer.GoToPage(_pdfViewer.Document.Pages.IndexOf(matchedBookmark.BookmarkItemModel.Destination.Page) + 1);
                }
                else if (matchedBookmark.BookmarkItemModel.Action != null && matchedBookmark.BookmarkItemModel.Action.GetType() == typeof(GoToAction))
                {
                    if (((GoToAction)(matchedBookmark.BookmarkItemModel.Action)).NamedDestination != null)
                        _pdfViewer.GoToPage(_pdfViewer.Document.Pages.IndexOf(((GoToAction)(matchedBookmark.BookmarkItemModel.Action)).NamedDestination.Destination.Page) + 1);
                    else
                    {
                        if (((GoToAction)(matchedBookmark.BookmarkItemModel.Action)).Destination != null)
                            _pdfViewer.GoToPage(_pdfViewer.Document.Pages.IndexOf(((GoToAction)(matchedBookmark.BookmarkItemModel.Action)).Destination.Page) + 1);
                    }
                }
            }
        }

        #region data extraction

        /// <summary>
        /// Without an id there is nothing to download, so the viewer keeps its current document.
        /// The busy indicator is removed in finally so a failed download does not leave it showing.
        /// </summary>
        public async Task GetData()
        {
            if (!string.IsNullOrWhiteSpace(_ettId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = default;
                try
                {
                    await DownloadDocumentAsync(cancelToken);
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Downloads the file through the document service into a temporary path, then parses it
        /// off the UI thread and hands it to the viewer. Several checks turn documents that are too
        /// complex or too large into the download alert instead of a failure.
        /// </summary>
        private async Task DownloadDocumentAsync(CancellationToken cancelToken)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            DownloadDocumentRequest request = GetDownloadDocumentRequest();
            CustomQueueRequest queueRequest = CreateCustomQueueRequest();
            string tempFilePath = null;
            try
            {
                if (request != null)
                {
                    string downloadedFilePath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(request, queueRequest, token);
                    tempFilePath = downloadedFilePath;
                }
            }
            catch (OperationCanceledException) { }

            if (!string.IsNullOrWhiteSpace(tempFilePath) && File.Exists(tempFilePath))
            {
                try
                {
                    // Subscribed before importing so an OutOfMemoryException that reaches the UI
                    // dispatcher, for example during rendering, shows the alert instead of
                    // crashing. Every branch below unsubscribes it again.
                    Application.Current.Dispatcher.UnhandledException += PdfViewerMemoryOutOfExceptionError;
                    // Parsing runs on the thread pool so a large file does not freeze the dialog.
                    // Only assigning the result to the viewer happens back on the caller's
                    // context.
                    var document = await Task.Run(() =>
                    {
                        // DeleteOnClose removes the temporary download as soon as this stream is
                        // disposed, which happens once LoadLargePdf returns.
                        using (var fileStream = new FileStream(tempFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None, 512, FileOptions.DeleteOnClose))
                        {
                            return LoadLargePdf(fileStream);
                        }
                    });
                    if (_pdfViewer != null && document != null && document.Pages != null)
                    {

                        // A page with more than 250000 content elements counts as too complex to
                        // show. For example, a page with 300000 elements blanks the viewer and
                        // raises the alert.
                        if (document.Pages.Any(x => x.Content.Count > 250000))
                        {
                            _pdfViewer.Document = null;
                            if (!isConfirmRaised)
                            {
                                RaiseAlertAndClean();
                            }
                            RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                        }
                        else
                        {
                            _pdfViewer.Document = document;
                            // Deferred to Loaded priority so the viewer has taken in the new
                            // document before its content is inspected and any error windows it
                            // opened are closed.
                            await _pdfViewer.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                // A document whose pages all have no content elements is treated
                                // like an oversized one: alert once and hide the bookmarks pane.
                                if (IsPdfContentEmpty() && !isConfirmRaised)
                                {
                                    RaiseAlertAndClean();
                                    DisableBookmarksBar();
                                }
                                if (!isErrorDialogsRemoved)
                                {
                                    RemoveErrorDialogs();
                                }

                                RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                            }), DispatcherPriority.Loaded);
                        }
                    }
                    else
                    {
                        RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                    }
                }
                catch (System.OutOfMemoryException)
                {
                    RaiseAlertAndClean();
                    RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                }
                catch (Exception)
                { }
            }
            // Pairs with the AddIsBusy at the start of this method.
            RemoveIsBusy();
        }

        /// <summary>
        /// Blanks the viewer before alerting so no partly loaded document stays visible behind the
        /// dialog.
        /// </summary>
        private void RaiseAlertAndClean()
        {
            _pdfViewer.Document = null;
            VMService.DialogService.Alert(AlertDialogParameters());
            isConfirmRaised = true;
        }

        private void RemovePdfViewerMemoryOutOfExceptionErrorHandler()
        {
            Application.Current.Dispatcher.UnhandledException -= PdfViewerMemoryOutOfExceptionError;
        }

        /// <summary>
        /// Handles only the first out-of-memory exception. Marking it Handled keeps the dispatcher
        /// running, and the handler then removes itself. Other exceptions, or later ones once the
        /// alert has been raised, are left unhandled here.
        /// </summary>
        private void PdfViewerMemoryOutOfExceptionError(object sender, DispatcherUnhandledExceptionEventArgs e) 
        {
            if ((e.Exception is System.OutOfMemoryException) && (!isConfirmRaised))
            {
                VMService.DialogService.Alert(AlertDialogParameters());
                isConfirmRaised = true;
                e.Handled = true;
                RemovePdfViewerMemoryOutOfExceptionErrorHandler();
            }
        }
        
        /// <summary>
        /// Collapses the navigation pane so bookmarks cannot be used for a document shown as empty.
        /// </summary>
        private void DisableBookmarksBar()
        {
            if (pdfViewerNavigationPane != null)
            {
                pdfViewerNavigationPane.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// True only when a document exists, has at least one page, and no page has any content
        /// element. A null document or zero pages gives false.
        /// </summary>
        private static bool IsPdfContentEmpty()
        {
            return _pdfViewer.Document != null && _pdfViewer.Document.Pages.Any() && !_pdfViewer.Document.Pages.Any(x => x.Content.Any());
        }

        /// <summary>
        /// Closes top-level windows that host a RadWindow whose header is "Error" and records that
        /// this happened.
        /// </summary>
        private void RemoveErrorDialogs() {
            foreach (var w in Application.Current.Windows)
            {
                if (w != null && ((Window)w).Content != null && ((Window)w).Content is RadWindow)
                {
                    var windowHeader = ((RadWindow)((Window)w).Content).Header.ToString();
                    if (windowHeader == "Error")
                    {
                        ((Window)w).Close();
                        isErrorDialogsRemoved = true;
                    }
                }
            }
        }

        /// <summary>
        /// The alert's Closed callback is OnAlertClosed, which detaches the dispatcher handler when
        /// the dialog reports true.
        /// </summary>
        private Common.Model.DialogParameters AlertDialogParameters()
        {
            Common.Model.DialogParameters alertDialog = new Common.Model.DialogParameters()
            {
                Content = "Due to complexity of this document kindly use the download option.",
                Closed = OnAlertClosed
            };
            return alertDialog;
        }

        private void OnAlertClosed(bool? alertClosed)
        {
            if (alertClosed == true)
            {
                RemovePdfViewerMemoryOutOfExceptionErrorHandler();
            }
        }

        /// <summary>
        /// Imports the PDF with AllAtOnce reading, so the whole file is parsed during Import while
        /// the temporary stream is still open. The caller disposes that stream and deletes the file
        /// right afterwards, and CopyStream is set on the import settings.
        /// </summary>
        private RadFixedDocument LoadLargePdf(Stream pdfStream)
        {
            PdfImportSettings importSettings = new PdfImportSettings
            {
                ReadingMode = Telerik.Windows.Documents.Fixed.FormatProviders.ReadingMode.AllAtOnce,
                CopyStream = true
            };

            // Invalid and unsupported PDF actions are marked handled so import continues past
            // them. Out-of-memory raises the alert once and detaches the dispatcher handler. Any
            // other exception is left unhandled.
            importSettings.DocumentUnhandledException += (s, e) =>
            {
                if (e.Exception is Telerik.Windows.Documents.Fixed.Exceptions.InvalidActionException)
                {
                    e.Handled = true;
                }
                else if (e.Exception is Telerik.Windows.Documents.Fixed.Exceptions.NotSupportedActionException)
                {
                    e.Handled = true;
                }
                else if (e.Exception is OutOfMemoryException)
                {
                    if (!isConfirmRaised)
                    {
                        VMService.DialogService.Alert(AlertDialogParameters());
                        isConfirmRaised = true;
                    }
                    RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                    e.Handled = true;
                }
            };

            PdfFormatProvider pdfFormatProvider = new PdfFormatProvider
            {
                ImportSettings = importSettings,
            };
            RadFixedDocument document = pdfFormatProvider.Import(pdfStream);
            return document;
        }

        /// <summary>
        /// Returns null without an id, which makes DownloadDocumentAsync skip the service call. The
        /// method is virtual so derived dialogs can build a different request.
        /// </summary>
        protected virtual DownloadDocumentRequest GetDownloadDocumentRequest()
        {
            if (!string.IsNullOrWhiteSpace(_ettId))
            {
                DownloadDocumentRequest request = new DownloadDocumentRequest
                {
                    EttId = _ettId,
                    EtxId = "GLAS00000226"
                };
                return request;
            }
            return null;
        }

        /// <summary>
        /// The short name is the sanitised file name without its extension.
        /// HideDownloadedDocumentOnUI is set to true on the queue request.
        /// </summary>
        protected virtual CustomQueueRequest CreateCustomQueueRequest()
        {
            return new CustomQueueRequest
            {
                ShortFileName = Path.GetFileNameWithoutExtension(RemoveInvalidCharactersFromFileName(_fileName)),
                HideDownloadedDocumentOnUI = true,
            };
        }

        /// <summary>
        /// Splitting on every invalid character and joining with "" deletes them. For example,
        /// "a/b.pdf" becomes "ab.pdf", which CreateCustomQueueRequest shortens to "ab". Null or
        /// blank names are returned unchanged.
        /// </summary>
        private string RemoveInvalidCharactersFromFileName(string fileName)
        {
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
                fileName = string.Join("", fileName.Split(invalidFileNameChars));
            }

            return fileName;
        }

        /// <summary>
        /// Opens a local file on the calling thread with default import settings, so none of the
        /// size or memory checks used for downloads apply. FileShare.ReadWrite lets other processes
        /// keep the file open while it is read.
        /// </summary>
        private void LoadFile()
        {
            if (!string.IsNullOrWhiteSpace(_filePath))
            {
                using (FileStream fileStream = new FileStream(_filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    if (_pdfViewer != null)
                    {
                        PdfFormatProvider pdfFormatProvider = new PdfFormatProvider();
                        _pdfViewer.Document = pdfFormatProvider.Import(fileStream);
                    }
                }
            }
        }

        /// <summary>
        /// Alternative loader that copies the cloud document into memory and imports it only when
        /// its file name ends in ".pdf", in any letter case. Errors are discarded, and the busy
        /// count is decremented in finally.
        /// </summary>
        private async Task ShowDocumentAsync(CancellationToken cancelToken)
        {
            DownloadDocumentRequest request = new DownloadDocumentRequest
            {
                EttId = _ettId,
                EtxId = "GLAS00000226"
            };
            try
            {
                CloudDocumentData cloudFileDetail = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, cancelToken);
                if (cloudFileDetail != null)
                {
                    if (cloudFileDetail.DocumentByteStream != null)
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            await cloudFileDetail.DocumentByteStream.CopyToAsync(memoryStream);
                            //reset the stream position
                            memoryStream.Position = 0;
                            string fileExtension = !string.IsNullOrWhiteSpace(cloudFileDetail.FileName) ? Path.GetExtension(cloudFileDetail.FileName).ToLower() : null;
                            if (fileExtension == ".pdf")
                            {
                                PdfFormatProvider pdfFormatProvider = new PdfFormatProvider();
                                _pdfViewer.Document = pdfFormatProvider.Import(memoryStream);
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
            RaiseCommandChanges();
        }

        #endregion

        #region Commands

        #region Search and clear
        private bool CanClear()
        {
            return true;
        }

        /// <summary>
        /// Resets the selection, results and counters only when a document is loaded. Without one,
        /// the search state is left as it is.
        /// </summary>
        private void Clear()
        {
            if (_pdfViewer != null && _pdfViewer.Document != null)
            {
                _pdfViewer.Document.Selection.Clear();
                SelectedSearchResult = null;
                SearchResults = null;
                // Re-enters the SearchText setter. That call sees a blank value and calls Clear
                // once more, which ends because "" is then unchanged.
                SearchText = "";
                TotalSearch = 0;
                SearchResultNumber = 0;
            }
        }

        private bool CanSearch()
        {
            return !string.IsNullOrWhiteSpace(SearchText);
        }

        private bool CanPrevious()
        {
            return true;
        }

        private bool CanNext()
        {
            return true;
        }

        /// <summary>
        /// Runs a fresh search over the whole document and rebuilds the result list. Counters are
        /// 1-based: zero results leave TotalSearch and SearchResultNumber at 0 with an empty
        /// collection.
        /// </summary>
        private void Search()
        {
            if (_pdfViewer != null && _pdfViewer.Document != null)
            {
                _pdfViewer.Document.Selection.Clear();
                TotalSearch = 0;
                SearchResultNumber = 0;
                TextSearchOptions options = new TextSearchOptions(false, false, true);
                _searchedResult = _pdfViewer.FindAll(SearchText, options).ToList();
                SearchResults = new SpecialisedObservableCollection<SearchResultViewModel>(NavigationContext);
                TotalSearch = _searchedResult.Count;
                if (TotalSearch > 0)
                {
                    SearchResultNumber = 1;
                    SetSearchResults();
                }
            }
        }

        /// <summary>
        /// Builds one list entry per match, using the document selection as a scratch area. The
        /// selection is stretched from the start of the match's first line to the end of its last
        /// line, so the displayed text shows the surrounding line. Then it jumps to the first
        /// result.
        /// </summary>
        private void SetSearchResults()
        {
            if (_searchedResult != null && _searchedResult.Any() && _pdfViewer != null && _pdfViewer.Document != null && _pdfViewer.Document.Pages != null && _pdfViewer.Document.Pages.Any())
            {
                foreach (SearchResult result in _searchedResult)
                {
                    RadFixedPage page = result.Range.StartPosition.Page;
                    SearchResultViewModel resultViewModel = new SearchResultViewModel();
                    // Matches with an index of -1 are still added, but as empty view models with
                    // no Range, which GoToSearch ignores.
                    if (result.Range != null && result.Range.StartPosition != null && result.Range.StartPosition.Index != -1 && result.Range.EndPosition != null && result.Range.EndPosition.Index != -1)
                    {
                        TextPosition fromPosition = new TextPosition(result.Range.StartPosition);
                        fromPosition.MoveToLineStart();
                        TextPosition toPosition = new TextPosition(result.Range.EndPosition);
                        toPosition.MoveToLineEnd();
                        _pdfViewer.Document.Selection.SetSelection(fromPosition, toPosition);
                        resultViewModel.SearchResultToDisplay = _pdfViewer.Document.Selection.GetSelectedText();
                        resultViewModel.Range = result.Range;
                        resultViewModel.Result = result.Result;
                        resultViewModel.PageNo = _pdfViewer.Document.Pages.IndexOf(page) + 1;
                    }
                    SearchResults.Add(resultViewModel);
                }
                GoToSearch(SearchResults[0]);
            }
        }

        /// <summary>
        /// Steps back with wrap-around. For example, with 5 results and the counter at 1, it drops
        /// to 0 and wraps to 5, then shows SearchResults[4].
        /// </summary>
        private void Previous()
        {
            if (TotalSearch > 0)
            {
                SearchResultNumber--;
                if (SearchResultNumber <= 0)
                {
                    SearchResultNumber = TotalSearch;
                }
                SearchResultViewModel result = SearchResults[SearchResultNumber - 1];
                GoToSearch(result);
            }
        }

        /// <summary>
        /// Steps forward with wrap-around. For example, with 5 results and the counter at 5, it
        /// rises to 6 and wraps to 1, then shows SearchResults[0].
        /// </summary>
        private void Next()
        {
            if (TotalSearch > 0)
            {
                SearchResultNumber++;
                if (SearchResultNumber > TotalSearch)
                {
                    SearchResultNumber = 1;
                }
                SearchResultViewModel result = SearchResults[SearchResultNumber - 1];
                GoToSearch(result);
            }
        }

        /// <summary>
        /// Highlights a result's whole line or lines and places the caret at the match start at a
        /// fixed 0.9 zoom. Results without a start page are ignored.
        /// </summary>
        private void GoToSearch(SearchResultViewModel result)
        {
            if (result != null && result.Range != null && result.Range.StartPosition != null
                && result.Range.StartPosition.Page != null)
            {

                // When the value changes, the setter calls this method again; the inner call finds
                // the value unchanged and does the highlight, then this call repeats it.
                SelectedSearchResult = result;
                RadFixedPage page = result.Range.StartPosition.Page;
                if (result.Range != null && result.Range.StartPosition != null && result.Range.StartPosition.Index != -1)
                {
                    TextPosition startPosition = new TextPosition(page, result.Range.StartPosition.Index);
                    TextPosition fromPosition = new TextPosition(result.Range.StartPosition);
                    fromPosition.MoveToLineStart();
                    TextPosition toPosition = new TextPosition(result.Range.EndPosition);
                    toPosition.MoveToLineEnd();
                    _pdfViewer.Document.Selection.SetSelection(fromPosition, toPosition);
                    _pdfViewer.ScaleFactor = 0.9;
                    _pdfViewer.Document.CaretPosition.MoveToPosition(startPosition);
                    string text = _pdfViewer.Document.Selection.GetSelectedText();
                }
            }
        }
        #endregion

        #region ThumbnailVisibility
        /// <summary>
        /// Opening the bookmarks tab closes the thumbnail and find panels, and the viewer's
        /// expanded state is then recalculated. Nothing happens until the navigation pane is
        /// attached.
        /// </summary>
        private void SetBookmarkVisibility()
        {
            if (CheckBookmarkInitialised())
            {
                if (pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.IsSelected)
                {
                    ThumbnailDropdownVisible = false;
                    FindDropdownVisible = false;
                }
                ExpandRadPdfViewer();
            }
        }

        /// <summary>
        /// Toggles thumbnails and closes find, which also clears any search through the
        /// FindDropdownVisible setter. The bookmarks tab is deselected only when the pane is
        /// available.
        /// </summary>
        private void SetThumbnailVisibility()
        {
            ThumbnailDropdownVisible = !ThumbnailDropdownVisible;
            FindDropdownVisible = false;
            if (CheckBookmarkInitialised())
            {
                pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.IsSelected = false;
                ExpandRadPdfViewer();
            }
        }

        /// <summary>
        /// Toggles the find panel and closes thumbnails. Turning find off clears the search through
        /// its setter.
        /// </summary>
        private void SetFindVisibility()
        {
            ThumbnailDropdownVisible = false;
            FindDropdownVisible = !FindDropdownVisible;
            if (CheckBookmarkInitialised())
            {
                pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.IsSelected = false;
                ExpandRadPdfViewer();
            }
        }

        /// <summary>
        /// The viewer expands only when no dropdown is open and the bookmarks tab exists but is not
        /// selected. A missing pane keeps it collapsed.
        /// </summary>
        private void ExpandRadPdfViewer()
        {
            RadPdfViewerExpanded = (!ThumbnailDropdownVisible && !FindDropdownVisible) &&
                            pdfViewerNavigationPane != null && pdfViewerNavigationPane.ViewModel != null
                           && pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel != null &&
                           !pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.IsSelected;
        }

        #endregion

        #region pageNoMark
        /// <summary>
        /// A page mark replaces any title mark: the title is cleared and top-level bookmarks are
        /// deselected. RaiseCommandChanges then lets MarkCommand see the new, non-null details.
        /// </summary>
        private void SelectPageNumber(int pageNumber)
        {
            InitialiseFileAttributes();
            if (CheckBookmarkInitialised() && pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.Bookmarks != null)
            {
                pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.Bookmarks.ForEach(x => x.IsSelected = false);
            }
            FileAttributeDetails.BookmarkedTitle = null;
            FileAttributeDetails.BookmarkedPageNumber = pageNumber;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only a bookmark that is now selected becomes the mark. Its Path replaces any page mark,
        /// with the page reset to 0 so SetBookmarkdDetails takes the title branch, and the
        /// thumbnail selection is cleared.
        /// </summary>
        private void SelectBookmarkedTitle(BookmarkItemViewModel selectedBookmark)
        {
            if (selectedBookmark != null)
            {
                if (selectedBookmark.IsSelected)
                {
                    InitialiseFileAttributes();
                    FileAttributeDetails.BookmarkedPageNumber = 0;
                    FileAttributeDetails.BookmarkedTitle = selectedBookmark.Path;
                    if (radListBox != null)
                    {
                        radListBox.SelectedItem = null;
                    }
                    RaiseCommandChanges();
                }
            }
        }

        private void InitialiseFileAttributes()
        {
            if (FileAttributeDetails == null)
            {
                FileAttributeDetails = new DocManFileMarkDetails();
            }
        }

        private bool CanMarkDocument()
        {
            return FileAttributeDetails != null;
        }

        /// <summary>
        /// Sends a copy of the current mark through the MVVM Light messenger. The token is the
        /// parent id plus "BookmarkPdfDocument", so only a recipient registered under that exact
        /// token receives it. For example, parent "42" gives "42BookmarkPdfDocument". The dialog
        /// then closes.
        /// </summary>
        private void MarkDocument()
        {
            InitialiseFileAttributes();
            DocManFileMarkDetails fileMarkDetails = new DocManFileMarkDetails()
            {
                BookmarkedPageNumber = FileAttributeDetails.BookmarkedPageNumber,
                BookmarkedTitle = FileAttributeDetails.BookmarkedTitle
            };
            Messenger.Default.Send(fileMarkDetails, _parentId + "BookmarkPdfDocument");
            CloseAfterSave();
        }

        /// <summary>
        /// True when the navigation pane, its view model and the bookmarks tab view model are all
        /// present, which every direct bookmarks access above relies on.
        /// </summary>
        private bool CheckBookmarkInitialised()
        {
            return pdfViewerNavigationPane != null && pdfViewerNavigationPane.ViewModel != null && pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel != null;
        }

        #endregion

        #region Download
        /// <summary>
        /// Requires view mode and the DocumentManager security key permission. The same key gates
        /// printing.
        /// </summary>
        private bool CanDownloadFile()
        {
            return IsViewMode && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once and any
        /// exception stays inside the discarded task.
        /// </summary>
        private void DownloadDocument()
        {
            var task = Download();
        }

        /// <summary>
        /// Hands the file to CloudDocumentFileOpener under its custom name and closes the dialog
        /// once that finishes. The busy count is removed after the close.
        /// </summary>
        private async Task Download()
        {
            AddIsBusy();
            CloudDocumentFileOpener fileOpener = new CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId, _isControlledFolder);
            fileOpener.SetCustomFileName(_fileName);
            await fileOpener.ViewDocumentManagerFileAsync(false);
            Close();
            RemoveIsBusy();
        }
        #endregion

        #region Print

        /// <summary>
        /// Adds the loaded-document check to the download rule, because Print calls the viewer
        /// directly.
        /// </summary>
        private bool CanPrint()
        {
            return IsViewMode && _pdfViewer != null && _pdfViewer.Document != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        /// <summary>
        /// The document name comes from the file name, and UseDefaultPrinter is false rather than
        /// sending the job straight to the default printer.
        /// </summary>
        private void Print()
        {
            Telerik.Windows.Documents.Fixed.Print.PrintSettings printSettings = new Telerik.Windows.Documents.Fixed.Print.PrintSettings
            {
                DocumentName = _fileName,
                UseDefaultPrinter = false
            };
            _pdfViewer.Print(printSettings);
        }
        #endregion

        #endregion

        #endregion Methods

        #region Cleanup

        /// <summary>
        /// Detaches the dispatcher handler and drops the search state and mark. It also clears the
        /// static viewer and pane references so the next dialog captures its own through the
        /// attached properties. The command fields are nulled so their getters build new ones if
        /// used again.
        /// </summary>
        public override void Cleanup()
        {
            Application.Current.Dispatcher.UnhandledException -= new DispatcherUnhandledExceptionEventHandler(PdfViewerMemoryOutOfExceptionError);
            if (_fileAttributeDetails != null)
            {
                _fileAttributeDetails = null;
            }
            if (_searchedResult != null)
            {
                _searchedResult = null;
            }
            if (SearchResults != null)
            {
                SearchResults = null;
            }
            if (SelectedSearchResult != null)
            {
                SelectedSearchResult = null;
            }
            if (_pdfViewer != null)
            {
                _pdfViewer = null;
            }

            if (pdfViewerNavigationPane != null)
            {
                pdfViewerNavigationPane = null;
            }

            _setThumbnailVisibilityCommand = null;
            _setBookmarkVisibilityCommand = null;
            _downloadCommand = null;
            _printCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}

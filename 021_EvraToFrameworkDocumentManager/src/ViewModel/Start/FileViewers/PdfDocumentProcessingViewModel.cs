/*
 * Downloads a PDF for the document identified by the navigation parameter, imports it on a
 * background thread and shows it in a RadPdfViewer. The viewer also offers text search, printing,
 * downloading and toggling of the thumbnail, find and bookmark panels. The viewer and its
 * navigation pane come from attached properties whose change callbacks store them in static
 * fields, so every instance works on the most recently attached controls. RefreshAsync drives the
 * order: navigation parameters are read first, then the document is downloaded and loaded, and
 * only then can a pending search run, because search needs a document on the viewer. Documents too
 * large, empty or failing to import are removed from the viewer and replaced by an alert; the
 * isConfirmRaised flag records that the alert was shown and suppresses later alerts and the viewed
 * callback.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Document;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DocumentManager.Data;
using System.Windows;
using EvraTo.Framework.Common.Model.DocumentAPI;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using Telerik.Windows.Documents.Fixed.Model;
using Telerik.Windows.Documents.Fixed.Search;
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using Telerik.Windows.Documents.Fixed.Text;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.FixedDocumentViewersUI;
using System.Windows.Threading;
using Telerik.Windows.Documents.Fixed.FormatProviders;
using Telerik.Windows.Documents.Fixed.Exceptions;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.Import;
using Telerik.Windows.Documents.Common.FormatProviders;
using Telerik.Windows.Documents.Core.Data;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileViewers
{
    /// <summary>
    /// View model for the PDF viewer screen; most members read or write the shared static
    /// pdfViewer, so each one assumes a viewer has been attached before it acts and does nothing,
    /// or little, when it is null.
    /// </summary>
    public class PdfDocumentProcessingViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Taken from the navigation parameter and passed to CloudDocumentFileOpener when the user
        /// downloads the file.
        /// </summary>
        private string _dmcId;
        /// <summary>
        /// Key of the document to fetch; when null or whitespace, GetData does nothing and
        /// GetDownloadDocumentRequest returns null.
        /// </summary>
        private string _ettId;
        private DocumentDetail _docDetail;
        private string _fileName;
        /// <summary>
        /// Raw hits from the last FindAll call; SearchResults is built from it in the same order,
        /// so both lists have the same count and their entries match index by index.
        /// </summary>
        private List<SearchResult> _searchedResult;
        /// <summary>
        /// Set once the complexity alert has been shown; later checks use it to avoid repeated
        /// alerts and to skip OnFileViewedDownloaded for a document that was rejected.
        /// </summary>
        bool isConfirmRaised = false;
        /// <summary>
        /// Set after RemoveErrorDialogs closes at least one error window, so later loads stop
        /// scanning the application windows.
        /// </summary>
        bool isErrorDialogsRemoved;
        bool _isControlledFolder;
        string _fileType;

        /// <summary>
        /// Called with true after a download ends with a document on the viewer and no alert
        /// raised; supplied by the navigation parameter and cleared in Cleanup.
        /// </summary>
        public Action<bool> OnFileViewedDownloaded { get; set; }

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private string _searchText;
        private DocumentDetailCollectionViewModel _items;

        /// <summary>
        /// Clearing the text clears the whole search, and CanSearch depends on the text, so the
        /// command is re-queried on every change.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                // Set returns true only when the value changes, which stops recursion: whitespace
                // text calls Clear, Clear sets "" and re-enters here once, and that second call
                // clears again only when a document is loaded, after which setting "" is no longer
                // a change.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    if (string.IsNullOrWhiteSpace(_searchText))
                    {
                        Clear();
                    }

                    // Checks the backing field so that typing does not create the command just to
                    // raise its event.
                    if (_searchCommand != null)
                        SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }
        /// <summary>
        /// Attached property set on the RadPdfViewer in the view; the callback copies the element
        /// into the static pdfViewer field, so whichever viewer was attached last is shared by all
        /// instances.
        /// </summary>
        public static readonly DependencyProperty RadPdfViewerProperty = DependencyProperty.RegisterAttached("RadPdfViewer", typeof(RadPdfViewer), typeof(PdfDocumentProcessingViewModel), new FrameworkPropertyMetadata(OnRadPdfViewerChanged));


        private static RadPdfViewer pdfViewer = null;

        public static void SetRadPdfViewer(DependencyObject element, RadPdfViewer value)
        {
            element.SetValue(RadPdfViewerProperty, value);
        }


        public static RadPdfViewer GetRadPdfViewer(DependencyObject element)
        {
            return (RadPdfViewer)element.GetValue(RadPdfViewerProperty);
        }

        public static void OnRadPdfViewerChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // The cast yields null when the property is attached to anything other than a
            // RadPdfViewer, which turns off loading, search and print.
            pdfViewer = obj as RadPdfViewer;
        }

        /// <summary>
        /// Same pattern as RadPdfViewerProperty, keeping the navigation pane in a static field for
        /// the bookmark and panel toggles.
        /// </summary>
        public static readonly DependencyProperty RadPdfViewerNavigationPaneProperty = DependencyProperty.RegisterAttached("RadPdfViewerNavigationPane", typeof(RadPdfViewerNavigationPane), typeof(PdfDocumentProcessingViewModel), new FrameworkPropertyMetadata(OnRadPdfViewerNavigationPaneChanged));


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
            pdfViewerNavigationPane = obj as RadPdfViewerNavigationPane;
        }

        /// <summary>
        /// Number of hits from the last search; Previous and Next wrap within 1 to this value.
        /// </summary>
        private int _totalSearch;

        public int TotalSearch
        {
            get { return _totalSearch; }
            set { Set(() => TotalSearch, ref _totalSearch, value); }
        }

        /// <summary>
        /// One-based position of the current hit; 0 means no hit is selected.
        /// </summary>
        private int _searchResultNumber;

        public int SearchResultNumber
        {
            get { return _searchResultNumber; }
            set { Set(() => SearchResultNumber, ref _searchResultNumber, value); }
        }

        private bool _thumbnailDropdownVisible;

        public bool ThumbnailDropdownVisible
        {
            get { return _thumbnailDropdownVisible; }
            set { Set(() => ThumbnailDropdownVisible, ref _thumbnailDropdownVisible, value); }
        }

        private bool _findDropdownVisible;

        public bool FindDropdownVisible
        {
            get { return _findDropdownVisible; }
            set
            {
                // Hiding the find panel discards the search text, results and selection.
                if (Set(() => FindDropdownVisible, ref _findDropdownVisible, value))
                {
                    if (value == false)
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

        public SearchResultViewModel SelectedSearchResult
        {
            get { return _selectedSearchResult; }
            set
            {
                // GoToSearch sets this property again with the same value; Set then returns false,
                // so the setter does not recurse further.
                if (Set(() => SelectedSearchResult, ref _selectedSearchResult, value))
                {
                    if (value != null)
                    {
                        // IndexOf returns -1 for an item that is not in the list, giving 0.
                        SearchResultNumber = SearchResults.IndexOf(value) + 1;
                        GoToSearch(value);
                    }
                }
            }
        }

        private SpecialisedObservableCollection<SearchResultViewModel> _searchResults;

        public SpecialisedObservableCollection<SearchResultViewModel> SearchResults
        {
            get { return _searchResults; }
            set { Set(() => SearchResults, ref _searchResults, value); }
        }

        private RelayCommand _downloadCommand;

        public RelayCommand DownloadCommand
        {
            get
            {
                // Each command is created on first access and cached in its field; Cleanup nulls
                // some of these fields so they are rebuilt on next use.
                return _downloadCommand ?? (_downloadCommand = new RelayCommand(DownloadDocument, CanDownloadFile));
            }
        }

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _clearCommand;

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }

        private RelayCommand _previousCommand;

        public RelayCommand PreviousCommand
        {
            get
            {
                return _previousCommand ?? (_previousCommand = new RelayCommand(Previous, CanPrevious));
            }
        }

        private RelayCommand _nextCommand;

        public RelayCommand NextCommand
        {
            get
            {
                return _nextCommand ?? (_nextCommand = new RelayCommand(Next, CanNext));
            }
        }

        private RelayCommand _setThumbnailVisibilityCommand;

        public RelayCommand SetThumbnailVisibilityCommand
        {
            get
            {
                return _setThumbnailVisibilityCommand ?? (_setThumbnailVisibilityCommand = new RelayCommand(SetThumbnailVisibility));
            }
        }

        private RelayCommand _setFindVisibilityCommand;

        public RelayCommand SetFindVisibilityCommand
        {
            get
            {
                return _setFindVisibilityCommand ?? (_setFindVisibilityCommand = new RelayCommand(SetFindVisibility));
            }
        }

        private RelayCommand _setBookmarkVisibilityCommand;

        public RelayCommand SetBookmarkVisibilityCommand
        {
            get
            {
                return _setBookmarkVisibilityCommand ?? (_setBookmarkVisibilityCommand = new RelayCommand(SetBookmarkVisibility));
            }
        }

        public PdfDocumentProcessingViewModel() : base("PDF Viewer", "PDF Viewer", null)
        {
        }

        /// <summary>
        /// Accessing DownloadCommand creates it if needed, while the print command is only
        /// refreshed when it already exists.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (DownloadCommand != null)
                DownloadCommand.RaiseCanExecuteChanged();
            if (_printCommand != null)
                PrintCommand.RaiseCanExecuteChanged();

        }

        /// <summary>
        /// The download must finish before searching, because Search needs a document on the
        /// viewer; the search text comes from the navigation parameter.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractNavigationParameters(parameter);
            await GetData();
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                Search();
            }
        }

        /// <summary>
        /// Copies the navigation parameter into the fields used by loading, downloading and search;
        /// any other parameter type leaves the previous values in place.
        /// </summary>
        public void ExtractNavigationParameters(object parameter)
        {

            if (parameter != null && parameter is Common.ModuleNavigation.DocumentManager.DocumentManagerParameter)
            {
                var filter = parameter as Common.ModuleNavigation.DocumentManager.DocumentManagerParameter;
                if (filter != null)
                {
                    _dmcId = filter.DmcId;
                    _ettId = filter.EttId;
                    _fileName = filter.FileName;
                    _fileType = filter.FileType;
                    // For example, file name Report.pdf and version 3 give the title "Report.pdf
                    // (3)".
                    var title = string.Format("{0} ({1})", filter.FileName, filter.FileVersionNumber);
                    Title = title;
                    Description = title;
                    // Set before the panel flags so that FindDropdownVisible reflects the new
                    // text: text opens the find panel, no text opens thumbnails instead.
                    SearchText = filter.SearchText;
                    FindDropdownVisible = string.IsNullOrWhiteSpace(SearchText) == false;
                    ThumbnailDropdownVisible = !FindDropdownVisible;
                    OnFileViewedDownloaded = filter.OnFileViewedDownloaded;
                    _isControlledFolder = filter.IsControlledFolder;
                }
            }
        }

        /// <summary>
        /// Wraps the download in a busy indicator whose removal in finally keeps it balanced even
        /// when the download throws.
        /// </summary>
        public async Task GetData()
        {
            if (!string.IsNullOrWhiteSpace(_ettId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = default(CancellationToken);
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
        /// Downloads the document to a temporary file, imports it and hands it to the viewer,
        /// choosing between showing it and raising the complexity alert; the token passed to the
        /// download is the one created here.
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
                    // Cancelling the download is swallowed, leaving tempFilePath null so nothing
                    // is loaded.
                    var path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(request, queueRequest, token);
                    tempFilePath = path;
                }
            }
            catch (OperationCanceledException)
            {
            }


            // Loading only proceeds when the service returned a path that exists on disk.
            if (string.IsNullOrWhiteSpace(tempFilePath) == false && File.Exists(tempFilePath))
            {
                try
                {
                    // Handle potential OutOfMemoryException during PDF loading
                    Application.Current.Dispatcher.UnhandledException += PdfViewerMemoryOutOfExceptionError;

                    RadFixedDocument document = null;
                    // The import runs on a thread-pool thread so the UI stays responsive; the
                    // result is captured in document.
                    await Task.Run(() =>
                    {
                        // DeleteOnClose removes the temporary file once the stream is closed; this
                        // works because the import settings copy the stream for the document's own
                        // use.
                        using (FileStream pdfStream = new FileStream(tempFilePath, FileMode.Open, FileAccess.Read, FileShare.None, 512, FileOptions.DeleteOnClose))
                        {
                            document = LoadLargePdf(pdfStream);
                        }
                    });

                    // With no viewer attached or no document imported, nothing is shown and only
                    // the dispatcher handler is removed.
                    if (pdfViewer != null && document != null && document.Pages != null)
                    {
                        //limit for pdfviewer is 250,000 page contents so if it is larger, **Do not process to pdfViewer**
                        if (document.Pages.Any(x => x.Content.Count > 250000))
                        {
                            //Removing document viewer will just display a white screen there has to be a alert.
                            pdfViewer.Document = null;
                            // For example, a single page with 250,001 content elements lands here
                            // and the document is dropped in favour of the alert.
                            if (isConfirmRaised == false)
                            {
                                RaiseAlertAndClean();
                            }
                            RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                        }
                        else
                        {

                            // Assigning the document starts the viewer's own rendering; the checks
                            // below must wait for it.
                            pdfViewer.Document = document;

                            //The PDF loaded into RadPdfViewer and async. The bookmark bar and error dialog are not being rendered yet. **Hide**
                            await pdfViewer.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                // A document with pages but no content on any page is treated as
                                // unreadable: it is removed, the alert is shown and the bookmarks
                                // bar is hidden.
                                if (IsPdfContentEmpty() && isConfirmRaised == false)
                                {
                                    RaiseAlertAndClean();
                                    DisableBookmarksBar();
                                }
                                if (isErrorDialogsRemoved == false)
                                {
                                    RemoveErrorDialogs();
                                }
                                // The dispatcher handler is removed only after the deferred
                                // checks, so memory errors raised while the viewer renders are
                                // still caught.
                                RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                            }), DispatcherPriority.Loaded);

                        }
                    }
                    else
                    {
                        RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                    }
                }
                catch (OutOfMemoryException)
                {
                    RaiseAlertAndClean();
                    RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                }
                catch (Exception)
                {
                    if (isConfirmRaised == false && pdfViewer != null)
                    {
                        RaiseAlertAndClean();
                    }
                    RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                }
                finally
                {
                    // The callback reports a successful view only when a document is still on the
                    // viewer and no alert was shown.
                    if (isConfirmRaised == false && pdfViewer != null && pdfViewer.Document != null && OnFileViewedDownloaded != null)
                    {
                        OnFileViewedDownloaded(true);
                    }
                }

            }

            // Matches the AddIsBusy at the start of this method.
            RemoveIsBusy();
        }

        /// <summary>
        /// Removes the document, shows the complexity alert and records it; assumes pdfViewer is
        /// set.
        /// </summary>
        private void RaiseAlertAndClean()
        {
            pdfViewer.Document = null;
            VMService.DialogService.Alert(AlertDialogParameters());
            isConfirmRaised = true;
        }

        /// <summary>
        /// Removing a handler that is not attached has no effect, so this can be called from
        /// several paths.
        /// </summary>
        private void RemovePdfViewerMemoryOutOfExceptionErrorHandler()
        {
            Application.Current.Dispatcher.UnhandledException -= PdfViewerMemoryOutOfExceptionError;
        }

        /// <summary>
        /// Only out-of-memory errors are marked handled, and only before the first alert; any other
        /// dispatcher exception is left for other handlers.
        /// </summary>
        private void PdfViewerMemoryOutOfExceptionError(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            if (e.Exception is OutOfMemoryException && isConfirmRaised == false)
            {
                VMService.DialogService.Alert(AlertDialogParameters());
                isConfirmRaised = true;
                e.Handled = true;
                RemovePdfViewerMemoryOutOfExceptionErrorHandler();
            }
        }

        /// <summary>
        /// Collapses the whole navigation pane so bookmarks of an unreadable document are not
        /// shown.
        /// </summary>
        private void DisableBookmarksBar()
        {
            if (pdfViewerNavigationPane != null)
            {
                pdfViewerNavigationPane.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// True only when the document has at least one page and every page has no content; a
        /// document with zero pages returns false.
        /// </summary>
        private static bool IsPdfContentEmpty()
        {
            return pdfViewer.Document != null
                   && pdfViewer.Document.Pages.Any()
                   && !pdfViewer.Document.Pages.Any(x => x.Content.Any());
        }



        /// <summary>
        /// Scans every application window and closes those hosting a RadWindow whose header reads
        /// "Error".
        /// </summary>
        private void RemoveErrorDialogs()
        {
            //without changing the default style it is the only way to remove the error dialog
            foreach (var window in Application.Current.Windows)
            {
                if (window != null && ((System.Windows.Window)window).Content != null)
                {
                    if (((System.Windows.Window)window).Content is RadWindow && ((RadWindow)((System.Windows.Window)window).Content).Header.ToString() == "Error")
                    {
                        ((System.Windows.Window)window).Close();
                        isErrorDialogsRemoved = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new alert each time; its Closed callback detaches the dispatcher handler.
        /// </summary>
        private Common.Model.DialogParameters AlertDialogParameters()
        {
            return new Common.Model.DialogParameters()
            {
                Content = "Due to complexity of this document kindly use the download option.",
                Closed = OnAlertClosed,
            };
        }

        /// <summary>
        /// Only a true result detaches the handler; false or null leaves it attached.
        /// </summary>
        private void OnAlertClosed(bool? alertClosed)
        {
            if (alertClosed == true)
            {
                RemovePdfViewerMemoryOutOfExceptionErrorHandler();
            }
        }

        /// <summary>
        /// Imports the whole stream at once; invalid or unsupported actions inside the PDF are
        /// silently ignored, memory errors raise the alert once, and any other exception stays
        /// unhandled.
        /// </summary>
        private RadFixedDocument LoadLargePdf(Stream pdfStream)
        {
            // Create an instance of PdfImportSettings for large file
            PdfImportSettings importSettings = new PdfImportSettings()
            { // Configure settings for handling large PDF files
                ReadingMode = ReadingMode.AllAtOnce,
                CopyStream = true // Copy the input stream to another stream to be used from the document
            };

            importSettings.DocumentUnhandledException += (s, e) =>
            {// Handle exceptions during PDF processing
                if (e.Exception is InvalidActionException)
                {
                    e.Handled = true; //To silent them
                }
                else if (e.Exception is NotSupportedActionException)
                {
                    e.Handled = true; //To silent them
                }
                else if (e.Exception is OutOfMemoryException)
                {
                    if (isConfirmRaised == false)
                    {
                        VMService.DialogService.Alert(AlertDialogParameters());
                        isConfirmRaised = true;
                    }
                    RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                    e.Handled = true; // Prevent the application from crashing
                }
            };

            //Create an instance of PdfFormatProvider to load and process the PDF file
            PdfFormatProvider provider = new PdfFormatProvider()
            { // Assign the configured import settings
                ImportSettings = importSettings
            };

            // Import the PDF file from the file stream
            RadFixedDocument document = provider.Import(pdfStream);


            return document;
        }

        #region Protected methods

        /// <summary>
        /// Returns null without a document key, which makes DownloadDocumentAsync skip the download
        /// call.
        /// </summary>
        protected virtual DownloadDocumentRequest GetDownloadDocumentRequest()
        {
            if (!string.IsNullOrWhiteSpace(_ettId))
            {
                return new DownloadDocumentRequest()
                {
                    EttId = _ettId,
                    EtxId = "GLAS00000226"
                };
            }

            return null;
        }

        /// <summary>
        /// For example, a file name "Q3: report?.pdf" loses its invalid characters and its
        /// extension, giving "Q3 report".
        /// </summary>
        protected virtual CustomQueueRequest CreateCustomQueueRequest()
        {
            return new CustomQueueRequest()
            {
                ShortFileName = Path.GetFileNameWithoutExtension(RemoveInvalidCharactersFromFileName(_fileName)),
                HideDownloadedDocumentOnUI = true
            };
        }

        /// <summary>
        /// Splitting on every invalid character and joining with nothing removes them all; null or
        /// whitespace names are returned as they are.
        /// </summary>
        private string RemoveInvalidCharactersFromFileName(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName) == false)
            {
                char[] invalidFileChars = System.IO.Path.GetInvalidFileNameChars();
                fileName = string.Join("", fileName.Split(invalidFileChars));
            }

            return fileName;
        }

        #endregion

        /// <summary>
        /// Fetches the document as a stream, copies it into memory and shows it only when the file
        /// name ends in .pdf; any error is swallowed and leaves the viewer unchanged.
        /// </summary>
        private async Task ShowDocumentAsync(CancellationToken cancelToken)
        {
            DownloadDocumentRequest request = new DownloadDocumentRequest()
            {
                EttId = _ettId,
                EtxId = "GLAS00000226"
            };

            CloudDocumentData cloudFileDetail;
            try
            {
                cloudFileDetail = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, cancelToken);

                if (cloudFileDetail != null)
                {

                    if (cloudFileDetail.DocumentByteStream != null)
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            await cloudFileDetail.DocumentByteStream.CopyToAsync(memoryStream);
                            // Rewinds the copy so the import reads from the first byte.
                            memoryStream.Position = 0;

                            // Lower-casing makes the check match ".PDF" as well as ".pdf".
                            string fileExtension = !string.IsNullOrWhiteSpace(cloudFileDetail.FileName) ? Path.GetExtension(cloudFileDetail.FileName).ToLower() : null;

                            if (fileExtension == ".pdf")
                            {
                                if (pdfViewer != null)
                                {
                                    PdfFormatProvider provider = new PdfFormatProvider();
                                    pdfViewer.Document = ((FormatProviderBase<RadFixedDocument>)provider).Import(memoryStream);
                                }
                            }

                        }
                    }

                }
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
                if (pdfViewer != null && pdfViewer.Document != null && OnFileViewedDownloaded != null)
                {
                    OnFileViewedDownloaded(true);
                }
            }
            RaiseCommandChanges();
        }


        /// <summary>
        /// Detaches the dispatcher handler and drops references held by this instance; because the
        /// viewer fields are static, this also clears them for any other instance.
        /// </summary>
        public override void Cleanup()
        {
            Application.Current.Dispatcher.UnhandledException -= PdfViewerMemoryOutOfExceptionError;

            if (_docDetail != null)
            {
                _docDetail = null;
            }

            if (_searchedResult != null)
            {
                _searchedResult = null;
            }
            if (SearchResults != null)
            {
                // Setting these properties to null raises change notifications, so bound lists and
                // selections empty too.
                SearchResults = null;
            }
            if (SelectedSearchResult != null)
            {
                SelectedSearchResult = null;
            }

            if (pdfViewer != null)
            {
                pdfViewer = null;
            }
            if (pdfViewerNavigationPane != null)
            {
                pdfViewerNavigationPane = null;
            }

            OnFileViewedDownloaded = null;
            _downloadCommand = null;
            _setThumbnailVisibilityCommand = null;
            _setBookmarkVisibilityCommand = null;
            base.Cleanup();
        }

        #region DownloadCommand
        /// <summary>
        /// Downloading depends only on the permission of this security key for the DocumentManager
        /// module.
        /// </summary>
        private bool CanDownloadFile()
        {
            var securityKey = VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A");
            return securityKey.Permission;
        }

        /// <summary>
        /// Starts Download without awaiting it; exceptions are not observed here.
        /// </summary>
        private void DownloadDocument()
        {
            _ = Download();
        }

        /// <summary>
        /// Hands the document to CloudDocumentFileOpener with the current file type and name, then
        /// closes this view once the opener finishes.
        /// </summary>
        private async Task Download()
        {
            AddIsBusy();
            CloudDocumentFileOpener fileOpener = new CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId, _isControlledFolder);

            fileOpener.SelectedFileType = _fileType;
            fileOpener.SetCustomFileName(_fileName);
            await fileOpener.ViewDocumentManagerFileAsync( false);
            Close();
            RemoveIsBusy();
        }
        #endregion

        #region PrintCommand
        /// <summary>
        /// Printing needs a loaded document as well as the same permission as downloading.
        /// </summary>
        private bool CanPrint()
        {
            var securityKey = VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A");
            return pdfViewer != null && pdfViewer.Document != null && securityKey.Permission;
        }

        private void Print()
        {
            // The print job is named after the file.
            var settings = new Telerik.Windows.Documents.Fixed.Print.PrintSettings { DocumentName = _fileName, UseDefaultPrinter = false };
            pdfViewer.Print(settings);
        }
        #endregion

        #region ClearCommand
        private bool CanClear()
        {
            return true;
        }
        /// <summary>
        /// Resets the search only while a document is loaded; otherwise the search state is left as
        /// it is.
        /// </summary>
        private void Clear()
        {
            if (pdfViewer != null && pdfViewer.Document != null)
            {
                pdfViewer.Document.Selection.Clear();
                SelectedSearchResult = null;
                SearchResults = null;
                SearchText = "";
                TotalSearch = 0;
                SearchResultNumber = 0;
            }
        }
        #endregion
        #region SearchCommand
        /// <summary>
        /// Searching needs non-whitespace text.
        /// </summary>
        private bool CanSearch()
        {
            return string.IsNullOrWhiteSpace(SearchText) == false;
        }
        #endregion

        #region PreviousCommand
        private bool CanPrevious()
        {
            return true;
        }
        #endregion

        #region NextCommand
        private bool CanNext()
        {
            return true;
        }
        #endregion


        /// <summary>
        /// Runs a new search over the loaded document and resets the counters before filling the
        /// result list; with hits, the first one is selected.
        /// </summary>
        private void Search()
        {
            if (pdfViewer != null && pdfViewer.Document != null)
            {
                pdfViewer.Document.Selection.Clear();

                TotalSearch = 0;
                SearchResultNumber = 0;

                TextSearchOptions options = new TextSearchOptions(false, false, true);
                _searchedResult = pdfViewer.FindAll(SearchText, options).ToList();
                SearchResults = new SpecialisedObservableCollection<SearchResultViewModel>(NavigationContext);
                // For example, three hits give TotalSearch 3 and SearchResultNumber 1, after which
                // the first hit is selected.
                TotalSearch = _searchedResult.Count;

                if (TotalSearch > 0)
                {
                    SearchResultNumber = 1;
                    SetSearchResults();
                }
            }
        }

        /// <summary>
        /// Builds one entry per hit, using the document selection as scratch space to read the
        /// whole lines around each match as display text.
        /// </summary>
        private void SetSearchResults()
        {
            if (_searchedResult != null
                && _searchedResult.Any()
                && pdfViewer != null
                && pdfViewer.Document != null
                && pdfViewer.Document.Pages != null
                && pdfViewer.Document.Pages.Any())
            {
                foreach (SearchResult item in _searchedResult)
                {
                    RadFixedPage page = item.Range.StartPosition.Page;

                    SearchResultViewModel resultEntity = new SearchResultViewModel();

                    // Hits without valid positions still add an empty entry, keeping SearchResults
                    // aligned with TotalSearch for Previous and Next.
                    if (item.Range != null && item.Range.StartPosition != null
                        && item.Range.StartPosition.Index != -1 && item.Range.EndPosition != null
                        && item.Range.EndPosition.Index != -1)
                    {
                        TextPosition from = new TextPosition(item.Range.StartPosition);
                        from.MoveToLineStart();
                        TextPosition to = new TextPosition(item.Range.EndPosition);
                        to.MoveToLineEnd();
                        pdfViewer.Document.Selection.SetSelection(from, to);


                        resultEntity.SearchResultToDisplay = pdfViewer.Document.Selection.GetSelectedText();


                        resultEntity.Range = item.Range;
                        resultEntity.Result = item.Result;
                        // Page numbers are one-based, so a hit on the first page shows 1.
                        resultEntity.PageNo = ((DocumentElementCollectionBase<RadFixedPage, RadFixedDocument>)pdfViewer.Document.Pages).IndexOf(page) + 1;
                    }
                    SearchResults.Add(resultEntity);
                }
                // Selecting the first entry replaces the scratch selection left by the loop.
                GoToSearch(SearchResults[0]);
            }
        }

        /// <summary>
        /// Steps back and wraps: at hit 1 of 3 the number becomes 0 and is reset to 3.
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

                SearchResultViewModel selectedItem = SearchResults[SearchResultNumber - 1];
                GoToSearch(selectedItem);
            }
        }

        /// <summary>
        /// Steps forward and wraps: at hit 3 of 3 the number becomes 4 and is reset to 1.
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

                SearchResultViewModel selectedItem = SearchResults[SearchResultNumber - 1];
                GoToSearch(selectedItem);
            }
        }

        /// <summary>
        /// Selects the full lines of a hit, sets the zoom to 0.9 and moves the caret to the start
        /// of the match.
        /// </summary>
        private void GoToSearch(SearchResultViewModel result)
        {
            if (result != null && result.Range != null && result.Range.StartPosition != null && result.Range.StartPosition.Page != null)
            {
                // When this changes the property, its setter updates SearchResultNumber and calls
                // this method again with the same item, so the selection below runs in both calls.
                SelectedSearchResult = result;
                RadFixedPage page = result.Range.StartPosition.Page;

                if (result.Range != null && result.Range.StartPosition != null
                    && result.Range.StartPosition.Index != -1)
                {
                    TextPosition origin = new TextPosition(page, result.Range.StartPosition.Index);
                    TextPosition from = new TextPosition(result.Range.StartPosition);
                    from.MoveToLineStart();
                    TextPosition to = new TextPosition(result.Range.EndPosition);
                    to.MoveToLineEnd();
                    pdfViewer.Document.Selection.SetSelection(from, to);

                    pdfViewer.ScaleFactor = 0.9d;
                    pdfViewer.Document.CaretPosition.MoveToPosition(origin);

                    string val = pdfViewer.Document.Selection.GetSelectedText();
                }
            }
        }

        /// <summary>
        /// When the bookmarks tab is selected, both dropdowns close, which also clears the search;
        /// expansion is recomputed either way.
        /// </summary>
        private void SetBookmarkVisibility()
        {
            if (pdfViewerNavigationPane != null && pdfViewerNavigationPane.ViewModel != null &&
                pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel != null)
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
        /// Toggles thumbnails and closes find, which clears the search, then deselects the
        /// bookmarks tab so only one panel is active.
        /// </summary>
        private void SetThumbnailVisibility()
        {
            ThumbnailDropdownVisible = !ThumbnailDropdownVisible;
            FindDropdownVisible = false;

            if (pdfViewerNavigationPane != null && pdfViewerNavigationPane.ViewModel != null &&
                pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel != null)
            {
                pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.IsSelected = false;
                ExpandRadPdfViewer();
            }
        }

        /// <summary>
        /// Toggles find and closes thumbnails; deselecting the bookmarks tab keeps the panels
        /// exclusive.
        /// </summary>
        private void SetFindVisibility()
        {
            ThumbnailDropdownVisible = false;
            FindDropdownVisible = !FindDropdownVisible;
            if (pdfViewerNavigationPane != null && pdfViewerNavigationPane.ViewModel != null &&
                pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel != null)
            {
                pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.IsSelected = false;
                ExpandRadPdfViewer();
            }
        }

        /// <summary>
        /// The viewer expands only when neither dropdown is open and the bookmarks tab exists but
        /// is not selected; without a navigation pane it stays collapsed.
        /// </summary>
        private void ExpandRadPdfViewer()
        {
            RadPdfViewerExpanded = !ThumbnailDropdownVisible && !FindDropdownVisible && pdfViewerNavigationPane != null
                                                                                     && pdfViewerNavigationPane.ViewModel != null
                                                                                     && pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel != null
                                                                                     && pdfViewerNavigationPane.ViewModel.BookmarksTabItemViewModel.IsSelected == false;
        }
    }
}

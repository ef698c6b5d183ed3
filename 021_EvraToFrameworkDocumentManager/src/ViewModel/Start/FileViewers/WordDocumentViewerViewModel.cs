/*
 * Shows a Word document read-only in a rich text box, with download and print commands that turn
 * on once a file has loaded. RefreshAsync copies the navigation parameter into fields and sets the
 * title, then GetViewData wraps ShowDocumentAsync in a busy indicator. ShowDocumentAsync fetches
 * the document for the ETT id and converts a .doc file to DOCX in memory. It imports the result
 * into the editor and records in _isFileAvailable whether a document was shown. That flag gates
 * both commands, triggers the OnFileViewedDownloaded callback and is re-evaluated through
 * RaiseCommandChanges. The editor comes from a static field filled by the attached RichTextBox
 * property and is shared by every instance.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Aspose.Words;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.FormatProviders;


namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileViewers
{
    public class WordDocumentViewerViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Set from the navigation parameter and called with true only after a .doc or .docx file
        /// loads into the editor.
        /// </summary>
        public Action<bool> OnFileViewedDownloaded { get; set; }

        string _ettId;
        string _dmcId;
        /// <summary>
        /// Used only when downloading, where it is turned back into its key value. It keeps its
        /// default when the parameter carries no file type.
        /// </summary>
        DocumentFileType _documentFileType;
        string _fileName;
        /// <summary>
        /// Set to true after a successful import and to false for other extensions. A missing
        /// stream or a thrown exception leaves its previous value in place.
        /// </summary>
        bool _isFileAvailable;
        bool _isControlledFolder;
        public static readonly DependencyProperty RichTextBoxProperty = DependencyProperty.RegisterAttached("RichTextBox", typeof(RadRichTextBox), typeof(WordDocumentViewerViewModel), new FrameworkPropertyMetadata(OnRichTextBoxChanged));
        /// <summary>
        /// Static, so the latest attached-property change decides which editor every instance loads
        /// into and prints from.
        /// </summary>
        private static RadRichTextBox richTextBox = null;

        public static void SetRichTextBox(DependencyObject element, RadRichTextBox value)
        {
            element.SetValue(RichTextBoxProperty, value);
        }

        public static RadRichTextBox GetRichTextBox(DependencyObject element)
        {
            return (RadRichTextBox)element.GetValue(RichTextBoxProperty);
        }
        public static void OnRichTextBoxChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // The callback stores the element carrying the property, so only a RadRichTextBox
            // holding the property itself is captured. Any other element sets the field to null.
            richTextBox = obj as RadRichTextBox;
        }

        public RelayCommand DownloadCommand
        {
            get
            {
                if (_downloadCommand == null)
                    _downloadCommand = new RelayCommand(() => DownloadFile(), () => CanDownloadFile());

                return _downloadCommand;
            }
        }
        RelayCommand _downloadCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                if (_printCommand == null)
                    _printCommand = new RelayCommand(() => Print(), () => CanPrint());
                return _printCommand;
            }
        }
        RelayCommand _printCommand;
        #endregion Properties

        #region Public Method

        public WordDocumentViewerViewModel() : base("Word Document Viewer", "Word Document Viewer", null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion Public Methods

        #region Protected Methods
        public override async Task RefreshAsync(object parameter)
        {
            ExtractNavigationParameters(parameter);
            await GetViewData();
            // Runs after the load, so the commands see the final _isFileAvailable value.
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // The getter creates DownloadCommand on demand, so this branch always runs.
            // PrintCommand is refreshed only after it has been created once.
            if (DownloadCommand != null)
                DownloadCommand.RaiseCanExecuteChanged();

            if (_printCommand != null)
                PrintCommand.RaiseCanExecuteChanged();
        }
        private void ExtractNavigationParameters(object parameter)
        {
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                var parameters = parameter as DocumentManagerParameter;
                _ettId = parameters.EttId;
                _dmcId = parameters.DmcId;
                string fileType = parameters.FileType;
                // For example, FileName "Plan.docx" with FileVersionNumber 3 gives the title and
                // description "Plan.docx (3)".
                string fileDescription = string.Format("{0} ({1})", parameters.FileName, parameters.FileVersionNumber);
                Title = fileDescription;
                Description = fileDescription;
                _fileName = parameters.FileName;
                OnFileViewedDownloaded = parameters.OnFileViewedDownloaded;
                _isControlledFolder = parameters.IsControlledFolder;
                if (!string.IsNullOrWhiteSpace(fileType))
                {
                    // The key value is mapped to an enum item name, which Enum.Parse then
                    // converts. Enum.Parse throws if that name is not a DocumentFileType member.
                    _documentFileType = (DocumentFileType)Enum.Parse(typeof(DocumentFileType), EnumsHelper.GetEnumItemFromKeyValue(typeof(DocumentFileType), fileType));
                }
            }
        }

        private async Task GetViewData()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // The token passed on is a default one that never signals cancellation, so the fetch
            // is not cut short here.
            CancellationToken cancelToken = new CancellationToken();
            try
            {
                await ShowDocumentAsync(cancelToken);

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task ShowDocumentAsync(CancellationToken cancelToken)
        {
            // A blank ETT id skips the fetch, the callback and the command refresh entirely.
            if (!string.IsNullOrWhiteSpace(_ettId))
            {
                CloudDocumentData cloudFileDetail = null;
                var request = new DownloadDocumentRequest
                {
                    EttId = _ettId,
                    EtxId = "GLAS00000226",
                };

                // This is a second busy increment inside GetViewData's own. Each one is released
                // in its finally block.
                AddIsBusy();
                try
                {
                    cloudFileDetail = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, cancelToken);
                    if (cloudFileDetail != null)
                    {
                        if (cloudFileDetail.DocumentByteStream != null)
                        {
                            using (MemoryStream memoryStream = new MemoryStream())
                            {
                                // The remote stream is copied into memory and rewound so the
                                // importer or converter reads from the start.
                                await cloudFileDetail.DocumentByteStream.CopyToAsync(memoryStream);
                                memoryStream.Position = 0;
                                // Lower-casing makes ".DOC" and ".docx" match the comparisons
                                // below. A missing file name gives null and falls to the else
                                // branch.
                                var FileExtension = !string.IsNullOrWhiteSpace(cloudFileDetail.FileName) ? Path.GetExtension(cloudFileDetail.FileName).ToLower() : null;

                                // if .doc, convert to .docx
                                if (FileExtension == ".doc")
                                {
                                    using (MemoryStream docStream = new MemoryStream())
                                    {
                                        // The document is loaded from the copied bytes and saved
                                        // as DOCX into docStream, which is then rewound for
                                        // import.
                                        var doc = new Document(memoryStream);
                                        doc.Save(docStream, SaveFormat.Docx);


                                        docStream.Position = 0;
                                        Telerik.Windows.Documents.FormatProviders.OpenXml.Docx.DocxFormatProvider provider = new Telerik.Windows.Documents.FormatProviders.OpenXml.Docx.DocxFormatProvider();
                                        richTextBox.Document = ((Telerik.Windows.Documents.FormatProviders.DocumentFormatProviderBase)provider).Import(docStream);

                                        _isFileAvailable = true;
                                    }
                                }
                                else if (FileExtension == ".docx")
                                {
                                    Telerik.Windows.Documents.FormatProviders.OpenXml.Docx.DocxFormatProvider provider = new Telerik.Windows.Documents.FormatProviders.OpenXml.Docx.DocxFormatProvider();
                                    richTextBox.Document = ((Telerik.Windows.Documents.FormatProviders.DocumentFormatProviderBase)provider).Import(memoryStream);

                                    _isFileAvailable = true;
                                    // Only DOCX files imported directly get this default tab
                                    // width. Converted .doc files keep whatever the import
                                    // produced.
                                    richTextBox.Document.DefaultTabWidth = 72;
                                }
                                else
                                {
                                    // Any other extension leaves the editor unchanged and disables
                                    // download and print.
                                    _isFileAvailable = false;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Fetch, conversion and import errors are shown to the user as an error alert,
                    // and the method then continues past the try.
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message);
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The callback runs only when a document is available, and outside the try, so an
                // exception it throws is not turned into an alert.
                if (_isFileAvailable && OnFileViewedDownloaded != null)
                {
                    OnFileViewedDownloaded(true);
                }
                // This refresh lets Download and Print pick up the new _isFileAvailable before
                // RefreshAsync raises them again.
                RaiseCommandChanges();
            }
        }

        private bool CanDownloadFile()
        {
            // Download needs a loaded file plus the DocumentManager security-key permission that
            // also gates printing.
            return _isFileAvailable && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;

        }

        private void DownloadFile()
        {
            CloudDocumentFileOpener cloudDocumentFileOpener = new CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId, _isControlledFolder);
            cloudDocumentFileOpener.SelectedFileType = EnumsHelper.GetKeyValue(_documentFileType);
            cloudDocumentFileOpener.SetCustomFileName(_fileName);
            // This call is not awaited, so the viewer closes while the opener is still working.
            _ = cloudDocumentFileOpener.ViewDocumentManagerFileAsync(false);

            Close();
        }
        private bool CanPrint()
        {
            // Printing additionally needs a captured editor, because Print calls it directly.
            return _isFileAvailable && richTextBox != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;

        }
        private void Print()
        {
            // Large pages are shrunk to fit, and the job is not sent straight to the default
            // printer.
            PrintSettings settings = new PrintSettings() { DocumentName = _fileName, PrintScaling = PrintScaling.ShrinkLargePages, UseDefaultPrinter = false };
            richTextBox.Print(settings);
        }
        public override void Cleanup()
        {
            _downloadCommand = null;
            _printCommand = null;
            // Dropping the callback stops this view model from holding the caller's delegate after
            // cleanup.
            OnFileViewedDownloaded = null;
            base.Cleanup();
        }


        #endregion Protected Methods
    }
}

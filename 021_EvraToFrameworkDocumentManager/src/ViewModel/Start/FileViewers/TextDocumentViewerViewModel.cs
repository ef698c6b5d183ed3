/*
 * Shows a plain-text file fetched from cloud storage in a rich text box, and offers download and
 * print commands for it. The navigation parameter supplies the identifiers and title; then
 * RefreshAsync loads the file through the document service and imports it into the box. The box
 * reaches the view model through an attached property whose change callback stores it in a static
 * field, so loading and printing need the view to have set that property first. Whether the file
 * loaded sets a flag that gates both commands and decides whether the caller's viewed callback
 * fires.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using EvraTo.Framework.Common.Model.DocumentAPI;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.UI;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileViewers
{
    /// <summary>
    /// Navigation view model with a fixed title, no icon, and state filled in by RefreshAsync.
    /// </summary>
    public class TextDocumentViewerViewModel : BaseNavigationViewModel
    {
        //Command Mamgnt
        private RelayCommand _downloadCommand;
        private RelayCommand _printCommand;
        //Commands
        #region Properties

        #region Export Grid

        #region RichTextBox
        public static readonly DependencyProperty RichTextBoxProperty =
               DependencyProperty.RegisterAttached("RichTextBox", typeof(RadRichTextBox), typeof(TextDocumentViewerViewModel),
               new FrameworkPropertyMetadata(OnRichTextBoxChanged));

        /// <summary>
        /// Attached-property setter used from XAML; setting it fires OnRichTextBoxChanged.
        /// </summary>
        public static void SetRichTextBox(DependencyObject element, RadRichTextBox value)
        {
            element.SetValue(RichTextBoxProperty, value);
        }

        public static RadRichTextBox GetRichTextBox(DependencyObject element)
        {
            return (RadRichTextBox)element.GetValue(RichTextBoxProperty);
        }

        /// <summary>
        /// Static, so it holds whichever box most recently had the attached property set, across
        /// all instances of this view model.
        /// </summary>
        private static RadRichTextBox richTextBox = null;

        /// <summary>
        /// Stores the element the property was set on, not the new value; a non-box element leaves
        /// the field null.
        /// </summary>
        public static void OnRichTextBoxChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            richTextBox = obj as RadRichTextBox;
        }
        #endregion

        #endregion

        private string _ettId;
        private string _dmcId;
        private DocumentFileType _documentFileType;
        private string _fileName;
        private bool _isFileAvailable;
        private bool _isControlledFolder;

        #region DocumentContent

        /// <summary>
        /// Caller-supplied callback, invoked with true after a successful load.
        /// </summary>
        public Action<bool> OnFileViewedDownloaded { get; set; }

        private string _textContent;
        public string TextContent
        {
            get { return _textContent; }
            set
            {
                Set(() => TextContent, ref _textContent, value);
            }
        }
        #endregion

        public RelayCommand DownloadCommand
        {
            get
            {
                // Created lazily on first access, so RaiseCommandChanges can tell whether a
                // binding has used it yet.
                return _downloadCommand ?? (_downloadCommand = new RelayCommand(DownloadFile, CanDownloadFile));
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        #endregion

        #region Constructor

        public TextDocumentViewerViewModel() : base("Text Document Viewer", "Text Document Viewer", null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion
        #region Methods

        #region Override
        /// <summary>
        /// The order matters: the parameters must be read before the load uses the identifiers, and
        /// the commands are re-evaluated only after the availability flag is settled.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractNavigationParameters(parameter);
            await GetViewData();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises only for commands already created, so calling it never creates a command just to
        /// notify.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_downloadCommand != null)
            {
                DownloadCommand.RaiseCanExecuteChanged();
            }
            if (_printCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region private Method(s)
        /// <summary>
        /// Any other parameter type is ignored, leaving every field as it was.
        /// </summary>
        private void ExtractNavigationParameters(object parameter)
        {
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                DocumentManagerParameter parameters = parameter as DocumentManagerParameter;

                _ettId = parameters.EttId;
                _dmcId = parameters.DmcId;
                _fileName = parameters.FileName;
                var FileType = parameters.FileType;
                // For example, file "Manual.txt" at version 3 gives the title "Manual.txt (3)".
                string fileTitle = $"{parameters.FileName} ({parameters.FileVersionNumber})";
                Title = fileTitle;
                Description = fileTitle;
                OnFileViewedDownloaded = parameters.OnFileViewedDownloaded;
                _isControlledFolder = parameters.IsControlledFolder;
                // A blank type leaves _documentFileType at its previous or default value;
                // Enum.Parse throws if the name returned by the helper isn't a member.
                if (!String.IsNullOrWhiteSpace(FileType))
                {
                    _documentFileType = (DocumentFileType)Enum.Parse(typeof(DocumentFileType), EnumsHelper.GetEnumItemFromKeyValue(typeof(DocumentFileType), FileType));
                }
            }
        }

        private async Task GetViewData()
        {
            // Paired with RemoveIsBusy in the finally, so the busy state is released even when the
            // load throws.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // A default token, which never signals cancellation.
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
            // With no identifier nothing is loaded, and neither the callback nor the command
            // refresh runs.
            if (!String.IsNullOrWhiteSpace(_ettId))
            {
                CloudDocumentData cloudFileDetail = null;
                DownloadDocumentRequest request = new DownloadDocumentRequest
                {
                    EttId = _ettId,
                    EtxId = "GLAS00000226"
                };
                AddIsBusy();
                try
                {
                    cloudFileDetail = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, cancelToken);

                    if (cloudFileDetail != null && cloudFileDetail.DocumentByteStream != null)
                    {
                        // The service stream is copied into memory first, so the import reads a
                        // seekable stream from the start.
                        using (MemoryStream cloudFileMemoryStream = new MemoryStream())
                        {
                            await cloudFileDetail.DocumentByteStream.CopyToAsync(cloudFileMemoryStream);
                            cloudFileMemoryStream.Position = 0; // Reset position after reading the stream
                            // The extension is lower-cased before the comparison, so "Report.TXT"
                            // yields ".txt"; a blank name gives null, which takes the
                            // not-available branch.
                            var fileExtension = !String.IsNullOrWhiteSpace(cloudFileDetail.FileName) ? Path.GetExtension(cloudFileDetail.FileName).ToLower() : null;

                            if (fileExtension == EnumsHelper.GetKeyValue(DocumentFileType.TXT))
                            {
                                // The reader wraps the same memory stream the provider imports
                                // from, and disposing it closes that stream.
                                using (StreamReader readerText = new StreamReader(cloudFileMemoryStream))
                                {
                                    TxtFormatProvider provider = new TxtFormatProvider();
                                    // This throws if no box has been attached yet. The catch
                                    // below reports the error, and the screen shows nothing.
                                    richTextBox.Document = provider.Import(cloudFileMemoryStream);
                                    _isFileAvailable = true;
                                }
                            }
                            else
                            {
                                // Only a wrong extension clears the flag; a null response or
                                // stream, or a thrown import, leaves it at its previous value.
                                _isFileAvailable = false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "The document could not be loaded.");
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Checked after the finally, so a flag left true from an earlier load also fires
                // the callback.
                if (_isFileAvailable)
                {
                    OnFileViewedDownloaded?.Invoke(true);
                }
                RaiseCommandChanges();
            }
        }

        private bool CanDownloadFile()
        {
            // Needs both a loaded file and the module permission returned for this security key.
            return _isFileAvailable && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        /// <summary>
        /// Hands the download to a cloud file opener configured with the stored identifiers, type
        /// key and display name.
        /// </summary>
        private void DownloadFile()
        {
            var documentFileViwer = new Common.Module.ViewModel.Data.CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId, _isControlledFolder)
            {
                SelectedFileType = EnumsHelper.GetKeyValue(_documentFileType)
            };
            documentFileViwer.SetCustomFileName(_fileName);
            // The opener's task is discarded, and the viewer closes straight away without waiting
            // for it.
            _ = documentFileViwer.ViewDocumentManagerFileAsync(false);
            Close();
        }

        private bool CanPrint()
        {
            // Also needs a box to be attached, since Print calls straight into it.
            return _isFileAvailable && richTextBox != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        private void Print()
        {
            PrintSettings settings = new PrintSettings();
            settings.DocumentName = _fileName;
            // Pages are shrunk to fit the page size, and the default printer is not forced.
            settings.PrintScaling = PrintScaling.ShrinkToPageSize;
            settings.UseDefaultPrinter = false;
            // Print the document
            richTextBox.Print(settings);
        }
        #endregion
        #endregion

        /// <summary>
        /// Nulls the commands and the callback so they no longer hold references to this instance;
        /// a later getter access would create the commands again.
        /// </summary>
        public override void Cleanup()
        {
            _downloadCommand = null;
            _printCommand = null;
            OnFileViewedDownloaded = null;
            base.Cleanup();
        }
    }
}

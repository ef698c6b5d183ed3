/*
 * Shows a Word template read-only in a rich text box and offers download and print commands.
 * RefreshAsync runs its steps in a fixed order: it copies the navigation parameter into fields,
 * titles the dialog with the file name, fetches the document data for the ETT id, loads that data
 * into the editor, and then re-evaluates both commands. The editor lives in a static field that
 * the attached RichTextBox property fills. Loading and printing therefore reach whichever editor
 * last set that property, and every instance shares it.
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
    public class WordDocumentTemplateViewerViewModel : BaseNavigationViewModel
    {
        #region Properties

        string _ettId;
        string _dmcId;
        string _fileName;
        /// <summary>
        /// Result of the last completed fetch. ProcessDocument reads its FileName and
        /// DocumentByteStream, and Cleanup drops it.
        /// </summary>
        CloudDocumentData _cloudDocumentData;
        bool _isControlledFolder;
        string _fileType;

        public static readonly DependencyProperty RichTextBoxProperty = DependencyProperty.RegisterAttached("RichTextBox", typeof(RadRichTextBox), typeof(WordDocumentTemplateViewerViewModel), new FrameworkPropertyMetadata(OnRichTextBoxChanged));
        /// <summary>
        /// Static, so one editor serves all instances of this view model, and the latest
        /// attached-property change replaces it.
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
            // The callback stores the element that carries the property, not the new value. It
            // captures an editor only when the property is set on a RadRichTextBox itself. On any
            // other element the field becomes null.
            richTextBox = obj as RadRichTextBox;
        }

        public RelayCommand DownloadCommand
        {
            get
            {
                // Built on first read. Its CanExecute calls CanDownloadFile again each time
                // RaiseCanExecuteChanged is raised.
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

        public WordDocumentTemplateViewerViewModel() : base("Template Viewer", "Template Viewer", null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion Public Methods

        #region Protected Methods

        public override async Task RefreshAsync(object parameter)
        {
            // The order matters: the request needs _ettId from the parameters, and ProcessDocument
            // needs the fetched data.
            ExtractParameters(parameter);
            SetDialogTitleAndDescription();
            await GetCloudDocumentData();
            await ProcessDocument();
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {

            // Reading DownloadCommand builds it if needed, so this branch always runs. The print
            // command is refreshed only once something has read PrintCommand.
            if (DownloadCommand != null)
                DownloadCommand.RaiseCanExecuteChanged();

            if (_printCommand != null)
                PrintCommand.RaiseCanExecuteChanged();
        }
        private void ExtractParameters(object parameter)
        {
            // Any other parameter leaves the fields as the previous refresh set them.
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                var parameters = parameter as DocumentManagerParameter;
                _ettId = parameters.EttId;
                _dmcId = parameters.DmcId;
                _fileName = parameters.FileName;
                _isControlledFolder = parameters.IsControlledFolder;
                _fileType = parameters.FileType;
            }
        }
        private void SetDialogTitleAndDescription()
        {
            // A blank name keeps the "Template Viewer" title and description given by the
            // constructor.
            if (!string.IsNullOrWhiteSpace(_fileName))
                Title = Description = _fileName;
        }

        private async Task GetCloudDocumentData()
        {
            AddIsBusy();
            // Any current token is released before a new one is created for this fetch.
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();
            var request = GetDownloadDocumentRequest();

            try
            {
                // With no request, or on cancellation, _cloudDocumentData keeps whatever value it
                // already had.
                if (request != null)
                {
                    _cloudDocumentData = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, token);
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Pairs with AddIsBusy above, so the busy count drops whether the fetch succeeds,
                // is cancelled or throws.
                RemoveIsBusy();
            }
        }

        private DownloadDocumentRequest GetDownloadDocumentRequest()
        {

            // Only a non-blank ETT id produces a request. EtxId is a fixed value sent with every
            // request.
            if (!string.IsNullOrWhiteSpace(_ettId))
            {
                return new DownloadDocumentRequest
                {
                    EttId = _ettId,
                    EtxId = "GLAS00000226"
                };
            }

            return null;
        }

        private async Task ProcessDocument()
        {
            // Without fetched bytes there is nothing to load, and the editor keeps its current
            // document.
            if (_cloudDocumentData == null || _cloudDocumentData.DocumentByteStream == null)
            {
                return;
            }

            // For example, "Offer.DOCX" gives ".docx". A missing name gives null, which matches
            // neither key below, so the method returns.
            var fileExtension = !string.IsNullOrWhiteSpace(_cloudDocumentData.FileName) ? Path.GetExtension(_cloudDocumentData.FileName).ToLower() : null;

            if (fileExtension != EnumsHelper.GetKeyValue(DocumentFileType.doc) &&
               fileExtension != EnumsHelper.GetKeyValue(DocumentFileType.docx))
            {
                return;
            }

            AddIsBusy();

            try
            {
                using (MemoryStream DocDataStream = new MemoryStream())
                {
                    await _cloudDocumentData.DocumentByteStream.CopyToAsync(DocDataStream);
                    // CopyToAsync leaves the position at the end, so the stream is rewound before
                    // it is read.
                    DocDataStream.Position = 0;
                    DocxFormatProvider provider = null;
                    // The legacy format is first saved as DOCX into a second stream, because the
                    // rich text box only imports DOCX here.
                    if (fileExtension == EnumsHelper.GetKeyValue(DocumentFileType.doc))
                    {
                        using (var docStream = new MemoryStream())
                        {
                            var doc = new Document(DocDataStream);
                            doc.Save(docStream, SaveFormat.Docx);

                            docStream.Position = 0;
                            provider = new DocxFormatProvider();
                            richTextBox.Document = ((DocumentFormatProviderBase)provider).Import(docStream);
                        }
                    }
                    // The provider is still null only on the DOCX path, so the copied bytes are
                    // imported directly.
                    if (provider == null)
                    {
                        provider = new DocxFormatProvider();
                        richTextBox.Document = ((DocumentFormatProviderBase)provider).Import(DocDataStream);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Any failure while converting or importing leaves the editor's previous document
                // in place, and the busy count is still released.
                RemoveIsBusy();
            }
        }





        private bool CanDownloadFile()
        {
            // The same security-key lookup on the DocumentManager module also gates printing.
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;

        }

        private void DownloadFile()
        {
            CloudDocumentFileOpener cloudDocumentFileOpener = new CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId, _isControlledFolder);
            cloudDocumentFileOpener.SelectedFileType = _fileType;
            cloudDocumentFileOpener.SetCustomFileName(_fileName);
            // The task is not awaited, so the viewer closes while the download continues.
            _ = cloudDocumentFileOpener.ViewDocumentManagerFileAsync(false);

            CloseAfterSave();
        }
        private bool CanPrint()
        {
            // Printing also needs an editor captured through the attached property.
            return richTextBox != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;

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
            // Clearing the backing fields makes the getters build fresh commands if they are read
            // again.
            _downloadCommand = null;
            _printCommand = null;
            if (_cloudDocumentData != null)
            {
                _cloudDocumentData = null;
            }
            base.Cleanup();
        }


        #endregion Protected Methods
    }
}

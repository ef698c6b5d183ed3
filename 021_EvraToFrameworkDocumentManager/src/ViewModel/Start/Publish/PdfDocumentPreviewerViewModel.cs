/*
 * Shows a PDF preview inside a Telerik RadPdfViewer and lets permitted users download the
 * document. ShowDocumentPreview first loads the cloud document details through the base class. It
 * then downloads the file to a temp path, imports it on a worker thread and hands the result to
 * the viewer that the attached RadPdfViewer property stores in a static field shared by every
 * instance. Out-of-memory failures are caught by the import settings' exception event, by a catch
 * around the load and by a Dispatcher.UnhandledException handler, each of which turns
 * IsPdfViewable off. That handler is subscribed for the load and removed once the viewer settles,
 * and busy state is counted through AddIsBusy and RemoveIsBusy pairs.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight;
using System.Threading.Tasks;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.Common;
using Telerik.Windows.Documents.Fixed.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.DocumentAPI; 
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.DocumentManager.Data;
using System.Windows;
using Telerik.Windows.Documents.Fixed.FormatProviders;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.Import;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    public class PdfDocumentPreviewerViewModel : DocumentPreviewer
    {
        /// <summary>
        /// Attached property through which the view hands over its viewer; OnRadPdfViewerChanged
        /// runs whenever the value changes.
        /// </summary>
        public static readonly DependencyProperty RadPdfViewerProperty = DependencyProperty.RegisterAttached("RadPdfViewer",
                                                typeof(Telerik.Windows.Controls.RadPdfViewer),
                                               typeof(PdfDocumentPreviewerViewModel),
                                               new FrameworkPropertyMetadata(new PropertyChangedCallback(OnRadPdfViewerChanged)));


        /// <summary>
        /// Static, so the viewer registered last is the one every instance loads documents into;
        /// null until the attached property is set and again after Cleanup.
        /// </summary>
        private static Telerik.Windows.Controls.RadPdfViewer pdfViewer = null;
        private bool _isPdfViewable = true;
        private bool isErrorDialogsRemoved = false;
        /// <summary>
        /// Stays true until a page is too heavy, the content is empty or memory runs out;
        /// MvvmLight's Set raises PropertyChanged only when the value actually changes.
        /// </summary>
        public bool IsPdfViewable
        {
            get { return _isPdfViewable; }
            set { Set<bool>(() => IsPdfViewable, ref _isPdfViewable, value); }
        }

        private string _tempFilePath;
        private string _folderFilename;
        private RelayCommand _downloadItemsCommand;
        
        /// <summary>
        /// Created on first access; CanDownloadFile decides whether it can run.
        /// </summary>
        public RelayCommand DownloadItemsCommand => _downloadItemsCommand ?? (_downloadItemsCommand = new RelayCommand(Download, CanDownloadFile));

        public static void SetRadPdfViewer(DependencyObject element, Telerik.Windows.Controls.RadPdfViewer value)
        {
            element.SetValue(RadPdfViewerProperty, value);
        }

        public static Telerik.Windows.Controls.RadPdfViewer GetRadPdfViewer(DependencyObject element)
        {
            return (Telerik.Windows.Controls.RadPdfViewer)element.GetValue(RadPdfViewerProperty);
        }

        /// <summary>
        /// Stores the element the property is set on, cast to RadPdfViewer, rather than
        /// args.NewValue; any other element type leaves the field null.
        /// </summary>
        public static void OnRadPdfViewerChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            pdfViewer = obj as Telerik.Windows.Controls.RadPdfViewer;
        }

        public PdfDocumentPreviewerViewModel(INavigationContext navigationContext, string ettId, string dmcId, string folderFileName) : base(navigationContext, ettId, dmcId)
        {
            _folderFilename = folderFileName;
        }

        /// <summary>
        /// Order matters: GetCloudDocumentData fills _cloudFileDetial, whose FileName
        /// CreateCustomQueueRequest reads while the download is prepared.
        /// </summary>
        public override async Task ShowDocumentPreview(CancellationToken token)
        {
            await GetCloudDocumentData(token);
            await ProcessDownloadDocument(token);
        }

        /// <summary>
        /// Null until ProcessDownloadDocument has received a path from the download service.
        /// </summary>
        public override string GetTempFileCreated()
        {
            return _tempFilePath;
        }

        /// <summary>
        /// Imports the already fetched byte stream in memory and shows it, but only when the file's
        /// extension equals the key of the PDF document type.
        /// </summary>
        private async Task ProcessDocument()
        {
            if (_cloudFileDetial == null || _cloudFileDetial.DocumentByteStream == null)
                return;

            // Lowercased before the comparison; a blank file name yields null.
            var fileExtension = !string.IsNullOrWhiteSpace(_cloudFileDetial.FileName) ? Path.GetExtension(_cloudFileDetial.FileName).ToLower() : null;

            if (fileExtension != DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Document.DocumentFileType.Pdf))
                return;

            base.AddIsBusy();
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    await _cloudFileDetial.DocumentByteStream.CopyToAsync(ms);
                    // Rewinds after the copy so the importer reads from the first byte.
                    ms.Position = 0;
                    Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.PdfFormatProvider provider = new Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.PdfFormatProvider();

                    if(pdfViewer != null)
                        pdfViewer.Document = provider.Import(ms);
                }
            }
            catch (Exception)
            { }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        private async Task ProcessDownloadDocument(CancellationToken cancelToken)
        {
            base.AddIsBusy();
            // Drops the base's current token and creates a fresh one; the download runs under that
            // new token.
            base.ReleaseCurrentCancelationToken();

            CancellationToken token = base.CreateCurrentCancelationToken();
            var request = GetDownloadDocumentRequest();
            var queueRequest = CreateCustomQueueRequest();

            // A cancelled download is absorbed here and leaves _tempFilePath unchanged, so the
            // steps below see whatever path it held before.
            try
            {
                // No request is built when _ettId is blank, so nothing is downloaded.
                if (request != null)
                    _tempFilePath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(request, queueRequest, token);
            }
            catch (OperationCanceledException)
            {
            }

            // Loading goes ahead only when the service returned a path that exists on disk.
            if (!string.IsNullOrWhiteSpace(_tempFilePath) && System.IO.File.Exists(_tempFilePath))
            {
                try
                {
                    //Adicionado objeto para capturar o erro de memoriOutException.
                    System.Windows.Application.Current.Dispatcher.UnhandledException += PdfViewerMemoryOutOfExceptionError;
                    // Import runs on a worker thread so parsing a large file does not block the
                    // UI.
                    var document = await Task.Run(() =>
                    {
                        using (var stream = new FileStream(_tempFilePath, FileMode.OpenOrCreate, FileAccess.Read, FileShare.None, 512))
                        {
                            return LoadLargePdf(stream);
                        }
                    });

                    if (pdfViewer != null && document != null && document.Pages != null)
                    {
                        // Example: a page holding 250,001 content elements turns the preview off
                        // and the document is never assigned; 250,000 still passes.
                        if (document.Pages.Any(x => x.Content.Count > 250000)) // quantidade de objetos na página muito grande
                        {
                            IsPdfViewable = false;
                            RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                        }
                        else
                        {
                            pdfViewer.Document = document;

                            // Deferred at Loaded priority so these checks run after work queued at
                            // higher priorities, such as rendering the new document; the
                            // dispatcher handler stays attached while that work runs.
                            await pdfViewer.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                if (IsPdfContentEmpty())
                                    SetPdfNotVisibleViewAndClean();

                                // The flag is set only when a dialog was actually closed, so the
                                // scan repeats on later loads until one is found.
                                if (!isErrorDialogsRemoved)
                                    RemoveErrorDialogs();

                                RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                            }), DispatcherPriority.Loaded);
                        }
                    }
                    else
                        RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                }
                catch (OutOfMemoryException)
                {
                    // Clears and hides the viewer; the dispatcher handler is no longer needed once
                    // the failure is dealt with here.
                    SetPdfNotVisibleViewAndClean();
                    RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                }
                catch (Exception)
                { }
            }

            base.RemoveIsBusy();
        }

        /// <summary>
        /// Clears the viewer's document and raises PropertyChanged for IsPdfViewable with false.
        /// </summary>
        private void SetPdfNotVisibleViewAndClean()
        {
            pdfViewer.Document = null;
            IsPdfViewable = false;
        }

        private void RemovePdfViewerMemoryOutOfExceptionErrorHandler()
        {
            System.Windows.Application.Current.Dispatcher.UnhandledException -= PdfViewerMemoryOutOfExceptionError;
        }

        /// <summary>
        /// Reacts only to OutOfMemoryException: it marks it handled so the dispatcher does not
        /// treat it as unhandled, turns the preview off and detaches itself; any other exception
        /// passes through untouched.
        /// </summary>
        private void PdfViewerMemoryOutOfExceptionError(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            if (e.Exception is OutOfMemoryException)
            {
                IsPdfViewable = false;
                e.Handled = true;
                RemovePdfViewerMemoryOutOfExceptionErrorHandler(); // Desliga o tratamento de evento
            }
        }

        /// <summary>
        /// True only when there is at least one page and none has content. Example: three empty
        /// pages give true; a document with no pages gives false.
        /// </summary>
        private static bool IsPdfContentEmpty()
        {
            return pdfViewer != null && pdfViewer.Document != null && pdfViewer.Document.Pages.Any() &&
            !pdfViewer.Document.Pages.Any(x => x.Content.Any());
        }

        /// <summary>
        /// Scans every top-level window and closes those whose content is a RadWindow headed
        /// exactly "Error".
        /// </summary>
        private void RemoveErrorDialogs()
        {
            foreach (Window window in System.Windows.Application.Current.Windows)
            {
                if (window != null && window.Content != null && window.Content is Telerik.Windows.Controls.RadWindow && ((Telerik.Windows.Controls.RadWindow)(window.Content)).Header.ToString() == "Error")
                {
                    window.Close();
                    this.isErrorDialogsRemoved = true;
                }
            }
        }

        /// <summary>
        /// ReadingMode.AllAtOnce parses the whole file during Import, so the returned document does
        /// not read from the stream after the caller's using block disposes it.
        /// </summary>
        private RadFixedDocument LoadLargePdf(Stream pdfStream)
        {
            var importSettings = new PdfImportSettings
            {
                ReadingMode = ReadingMode.AllAtOnce,
                CopyStream = true
            };

            // Invalid and unsupported action exceptions are marked handled so the import carries
            // on past the offending content; out of memory also clears the viewer and detaches the
            // dispatcher handler. Any other exception is left unhandled.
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
                    SetPdfNotVisibleViewAndClean();
                    RemovePdfViewerMemoryOutOfExceptionErrorHandler();
                    e.Handled = true;
                }
            };

            var pdfFormatProvider = new PdfFormatProvider
            {
                ImportSettings = importSettings
            };

            RadFixedDocument document = pdfFormatProvider.Import(pdfStream);

            return document;
        }

        /// <summary>
        /// Virtual so derived previewers can build their own request; returns null when _ettId is
        /// blank, which skips the download. EtxId is a fixed value.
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
        /// Example: a cloud name "Q1:Report.pdf" loses ":" to become "Q1Report.pdf" and is sent as
        /// "Q1Report"; with no cloud details the name is null.
        /// </summary>
        protected virtual CustomQueueRequest CreateCustomQueueRequest()
        {
            return new CustomQueueRequest()
            {
                ShortFileName = Path.GetFileNameWithoutExtension(RemoveInvalidCharactersFromFileName(_cloudFileDetial != null ? _cloudFileDetial.FileName : null)),
                HideDownloadedDocumentOnUI = true
            };
        }

        /// <summary>
        /// Splitting on every invalid character and joining the pieces with nothing removes those
        /// characters; blank or null names are returned unchanged.
        /// </summary>
        private string RemoveInvalidCharactersFromFileName(string fileName)
        {
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                char[] invalidFileNameChars = System.IO.Path.GetInvalidFileNameChars();
                fileName = String.Join("", fileName.Split(invalidFileNameChars));
            }

            return fileName;
        }

        #region DownloadItemsCommand.
        /// <summary>
        /// The command is enabled only when the module's security key grants permission.
        /// </summary>
        private bool CanDownloadFile()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager",
                                                                            "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }
        
        private void Download()
        {
#pragma warning disable CS4014
            DownloadAsync();
#pragma warning restore CS4014
        }

        // Método Asynchronously.
        private async System.Threading.Tasks.Task DownloadAsync()
        {
            base.AddIsBusy();
            // Opens the file through CloudDocumentFileOpener under the folder name given at
            // construction, inside the busy count.
            CloudDocumentFileOpener fileOpener = new CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId);
            fileOpener.SetCustomFileName(_folderFilename);
            await fileOpener.ViewDocumentManagerFileAsync(false);
            base.RemoveIsBusy();
        }
        #endregion

        #region Clear.
        /// <summary>
        /// Clear View Extension for View Controller.
        /// </summary>
        public override void Cleanup()
        {
            // Detaches the dispatcher handler in case a load never reached one of its own removal
            // points.
            System.Windows.Application.Current.Dispatcher.UnhandledException -= PdfViewerMemoryOutOfExceptionError;

              if (pdfViewer != null)
                {
                    // Because the field is static, clearing it also detaches the viewer from every
                    // other instance until the attached property is set again.
                    pdfViewer = null;
                }

                _downloadItemsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Lets a user pick pages of a local PDF to drop, builds a new PDF without them and sends it to the
 * cloud document service as an update of the existing document. Refresh stores the parameter and
 * starts loading the PDF from its path. Once the PDF has loaded, one selectable entry is built per
 * page, and each selection change re-evaluates the Save command. Save checks that some but not all
 * pages are selected, picks a file name in the temp folder, removes the pages and uploads the
 * result, then reports the outcome through the parameter's Closed callback. The parameter stored
 * by Refresh is shared by all these steps and cleared in Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Fixed;
using Telerik.Windows.Documents.Fixed.Model.Collections;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    public class RemovePdfPagesViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Field for private values
        /// </summary>
        private CrewRemovePdfPagesParam _parameter;
        /// <summary>
        /// One entry per page, numbered from 1; it stays null until a document with pages has
        /// loaded, which keeps Save disabled.
        /// </summary>
        private List<PdfDocViewModel> _pdfPagesList;
        private FixedDocumentStreamSource _pdfDocument;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region Ctor

        public RemovePdfPagesViewModel() : base("Remove Pages From PDF", "Remove Pages From PDF")
        {
            // For making backdrop transparent on home page
            ShowTransparentBackground = true;
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }
        }

        #endregion

        #region Properties
        public List<PdfDocViewModel> PdfPagesList { get => _pdfPagesList; set => Set(() => PdfPagesList, ref _pdfPagesList, value); }
        public FixedDocumentStreamSource PdfDocument
        {
            get
            {
                return _pdfDocument;
            }
            set
            {
                Set(() => PdfDocument, ref _pdfDocument, value);
            }
        }

        #endregion

        #region Commands
        /// <summary>
        /// Gets the command for Save
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                 ?? (_saveCommand = new RelayCommand(
                  Save, CanSave));
            }
        }

        /// <summary>
        /// Gets the command for OnCancel
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                  ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Any parameter that is not a CrewRemovePdfPagesParam leaves _parameter null, so Save does
        /// nothing and Cancel only closes. Page entries are built in OnPdfDocumentLoaded, when the
        /// source raises Loaded, not here.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _parameter = parameter as CrewRemovePdfPagesParam;
            if (_parameter != null)
            {
                PdfDocument = new PdfDocumentSource(new Uri(_parameter.DocumentPath));
                PdfDocument.Loaded += OnPdfDocumentLoaded;
            }
        }
        private void OnPdfDocumentLoaded(object sender, EventArgs e)
        {
            // A missing document or one with zero pages leaves PdfPagesList unchanged, but the
            // commands are still re-evaluated.
            if (PdfDocument != null && PdfDocument.Document != null && PdfDocument.Document.Pages != null && PdfDocument.Document.Pages.Count > 0)
            {
                PdfPagesList = GetPagesThumbnails(PdfDocument.Document.Pages);
            }
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Get Pages Thumbnails
        /// </summary>
        /// <param name="pages"></param>
        /// <returns></returns>
        private List<PdfDocViewModel> GetPagesThumbnails(PageCollection pages)
        {
            List<PdfDocViewModel> pagesList = null;
            if (pages != null)
            {
                pagesList = new List<PdfDocViewModel>();
                for (int index = 0; index < pages.Count; index++)
                {
                    // For example, a 3-page document yields entries numbered 1, 2 and 3, each with
                    // a callback that re-evaluates Save when its selection changes.
                    pagesList.Add(new PdfDocViewModel(OnPdfDocIsSelectedChanged) { PageNumber = index + 1 });
                }
            }
            return pagesList;
        }

        private void OnPdfDocIsSelectedChanged(PdfDocViewModel pdfItem)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Returns true only when the new file was generated, exists on disk and the cloud update
        /// reports success. An empty path, a generation error (shown as an alert), a canceled
        /// upload or a failed upload all yield false.
        /// </summary>
        private async Task<bool> OnRemovePagesPdfSelectedAsync(string pdfFilePathForSave)
        {
            if (string.IsNullOrEmpty(pdfFilePathForSave))
            {
                return false;
            }

            // The selected page numbers are the pages to drop; they go to the helper together with
            // the original path and the output path.
            List<int> request = PdfPagesList.Where(page => page.IsSelected).Select(page => page.PageNumber).ToList();
            string generatedFilePath = null;

            // Each AddIsBusy is paired with a RemoveIsBusy in finally, so the busy state is
            // cleared even when the call throws.
            AddIsBusy();
            try
            {
                generatedFilePath = await FileProcessingHelper.GetRemovePagesPDFFileAsync(request, _parameter.DocumentPath, pdfFilePathForSave);
            }
            catch (Exception ex)
            {
                VMService.DialogService.Alert(ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(generatedFilePath) && File.Exists(generatedFilePath))
            {
                if (_parameter != null)
                {
                    bool isUploadeSuccessfully = false;
                    //upload file to cloud
                    AddIsBusy();
                    try
                    {
                        // Cancellation through the current token is swallowed and leaves
                        // isUploadeSuccessfully false, so the method returns false.
                        isUploadeSuccessfully = await DocumentUploadHelper.UpdateDocumentOnCloudAsync(new Common.Model.DocumentAPI.CloudFileRequestNew { EttId = _parameter.CloudDocumentIdentifier, CrewId = _parameter.CrewId, Reference2 = _parameter.EntityReference2, EtxId = _parameter.EtxId }, _parameter.MatchedId, generatedFilePath, _parameter.DocumentDescription, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (isUploadeSuccessfully)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.TOAST, "Document uploaded successfully");
                        return true;
                    }
                }
            }
            return false;
        }

        private void Cancel()
        {
            // Cancel always reports false to the caller before closing.
            if (_parameter != null && _parameter.Closed != null)
                _parameter.Closed(false);
            CloseAfterSave();
        }

        private bool CanSave()
        {
            // Save is enabled once at least one page is selected. The all-pages check lives in
            // Save, so the user gets an alert instead of a disabled button.
            return PdfPagesList != null && PdfPagesList.Any(page => page.IsSelected);
        }

        private async void Save()
        {
            if (CanSave())
            {
                // Removing every page would leave an empty PDF. For example, selecting all 4 pages
                // of a 4-page document shows an alert and stops.
                if (PdfPagesList != null && PdfPagesList.Any() && PdfPagesList.All(page => page.IsSelected))
                {
                    VMService.DialogService.Alert("You cannot remove all pages from pdf");
                    return;
                }
                if (_parameter != null)
                {
                    // The output name is the document description with invalid characters removed,
                    // plus the extension of the original file name, placed in the temp folder.
                    string filePath = Path.Combine(_parameter.TempFolderPath, _parameter.DocumentDescription.AsFilePath().RemoveInvalidChars() + _parameter.DocumentFilename.AsFilePath().GetFileExtension());
                    filePath = filePath.AsFilePath().GetAvailableFilePath();
                    bool result = await OnRemovePagesPdfSelectedAsync(filePath);
                    // Closed is invoked and the view closed only when a callback was supplied;
                    // without one, the view stays open after saving.
                    if (_parameter != null && _parameter.Closed != null)
                    {
                        _parameter.Closed(result);
                        CloseAfterSave();
                    }
                }
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Clears all the commands
        /// </summary>
        public override void Cleanup()
        {
            if (PdfPagesList != null)
            {
                // Each page entry is cleaned up before the base cleanup. Nulling the command
                // fields means the next access to SaveCommand or CancelCommand creates a new
                // command.
                PdfPagesList.ForEach(x => x.Cleanup());
            }
            _parameter = null;
            _saveCommand = null;
            _cancelCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Shows an inspection's supporting documents in a tab and lets the user upload new files to it.
 * Refresh stores the inspection item and loads the list in two passes: a cloud search for
 * Supporting documents, then the office inspection service's documents appended to the same
 * collection, after which DocumentCount is set. AddCommand opens a multi-select file dialog, and
 * SaveDocuments uploads the chosen files one at a time, then reloads the list. Each upload batch
 * first fetches allowed-extension details and, in vessel view, a transfer status that sets the
 * sync flag passed with every upload. A successful upload also writes an inspection audit log
 * entry.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.ViewModel.Documents;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.DocumentAPI;

#endregion

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.SupportingDocuments
{
    public class SupportingDocumentsTabViewModel : TabItemViewModel<OfficeInspectionItemViewModel>
    {
        #region Data Members

        /// <summary>
        /// Sync flag sent with each upload, set by SetVesselProfile before every batch; in vessel
        /// view it keeps its earlier value when no status was returned.
        /// </summary>
        private bool _isFileSync;
        /// <summary>
        /// Inspection item given to Refresh; its Entity supplies the InspectionId and VesselId used
        /// by every load and upload, and while it is null adding is disabled.
        /// </summary>
        private OfficeInspectionItemViewModel _parameter;
        /// <summary>
        /// Extension details fetched by GetAllowedExtension at the start of each upload batch and
        /// matched against each file's extension.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        private SpecialisedObservableCollection<SupportingDocumentsWrapper> _documents;
        private int _documentCount;
        private SupportingDocumentsWrapper _selectedDocument;
        private bool _isArchivedVisible;
        private BaseImageViewModel _thumbnail;
        /// <summary>
        /// Created lazily for an upload and dropped after each file or when the indicator reports
        /// completion.
        /// </summary>
        private ProgressIndicator _progress;
        private RelayCommand _addDocumentsCommand;

        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<SupportingDocumentsWrapper> Documents
        {
            get => _documents;
            set => Set(() => Documents, ref _documents, value);
        }

        public int DocumentCount
        {
            get => _documentCount;
            set => Set(() => DocumentCount, ref _documentCount, value);
        }

        public SupportingDocumentsWrapper SelectedDocument
        {
            get => _selectedDocument;
            set => Set(() => SelectedDocument, ref _selectedDocument, value);
        }

        public bool IsArchivedVisible
        {
            get => _isArchivedVisible;
            set => Set(() => IsArchivedVisible, ref _isArchivedVisible, value);
        }

        /// <summary>
        /// Read-only here; this class only releases it, in Cleanup.
        /// </summary>
        public BaseImageViewModel Thumbnail => _thumbnail;

        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Created once on first access, with CanAddDocuments as its guard.
        /// </summary>
        public RelayCommand AddCommand
            => _addDocumentsCommand ?? (_addDocumentsCommand = new RelayCommand(AddDocuments, CanAddDocuments));

        // Add Document
        public bool CanAddDocuments()
        {
            // Adding needs a loaded inspection; beyond that the module security key's Permission
            // decides.
            if (_parameter == null) return false;
            var mySecurityKey = VMService.ModuleService.GetSecurityKey("OfficeInspection",
                "2B415582-C6BD-490F-B3FA-FB5177508806");
            return mySecurityKey.Permission;
        }

        public void AddDocuments()
        {
            // Checked again because this method is public and can be called without going through
            // the command.
            if (!CanAddDocuments()) return;
            VMService.DialogService.OpenFileDialog(GetDialogParameters(), async (b, result) =>
            {
                // b is compared with true so that a cancelled dialog, a null result or an empty
                // selection all do nothing.
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    await SaveDocuments(result.FileNames.ToList());
                }
            });
        }

        #endregion

        #region Life-Cycle

        public SupportingDocumentsTabViewModel(INavigationContext context) : base(context, "SUPPORTING DOCUMENTS", false)
        {
            // Only the design-time constructor skips this subscription, so only real instances
            // re-raise changes on the selected document.
            PropertyChanged += SupportingDocumentsTabViewModel_PropertyChanged;
        }

        public SupportingDocumentsTabViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            // Loads an empty sample inspection so the designer has data to show.
            if (IsInDesignMode)
            {
                Refresh(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem(),
                    NavigationContext.DesignContext()));
            }
        }

        private void SupportingDocumentsTabViewModel_PropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(SelectedDocument):
                    if (SelectedDocument != null)
                    {
                        // Makes the newly selected wrapper raise its property changes again so
                        // bound details refresh.
                        SelectedDocument.RaiseChanges();
                    }

                    break;
            }
        }


        private void CreateProgess()
        {
            // Reuses an existing indicator so the handler is never attached twice; CleanupProgess
            // detaches it.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }

        private static FileDialogParameters GetDialogParameters()
        {
            var dialogParams = new FileDialogParameters(true)
            {
                Filter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp" +
                         "|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx" +
                         "|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All " +
                         "Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true
            };
            // Splitting the filter on '|' gives description/pattern pairs: 13 pairs make 26 parts,
            // so the index is 13, which points at the final combined entry when the index counts
            // from 1.
            dialogParams.FilterIndex = dialogParams.Filter.Split('|').Length / 2;
            return dialogParams;
        }

        public async Task SaveDocuments(List<string> filePaths)
        {
            // The reload runs after the uploads whatever their outcome, so the list reflects
            // whatever did get saved.
            AddIsBusy();

            await CallSaveSupportingDocument(filePaths);
            await CallGetSupportingDocumentsByInspectionId();

            RemoveIsBusy();
        }

        private async Task CallGetSupportingDocumentsByInspectionId()
        {
            // Cleared first so the second pass builds a new collection when the search returns
            // null or is cancelled.
            Documents = null;
            // A default token can never be cancelled, so the catch below only fires if the service
            // throws cancellation on its own.
            CancellationToken token = default(CancellationToken);
          
          

            try
            {
              
                var cloudDocuments = await VMService.DataService.DocumentService
                    .CloudDocumentSearch(null,
                        new List<string> { _parameter.Entity.InspectionId },
                        new List<DocumentCategory> { DocumentCategory.Supporting },
                        token);
                // Only uploads whose status is Completed or Archived are listed; each wrapper gets
                // a callback that reloads the whole list without being awaited.
                if (cloudDocuments != null)
                    Documents = new SpecialisedObservableCollection<SupportingDocumentsWrapper>(
                        cloudDocuments.Where(x => x.CloudUploadStatus == CloudUploadStatus.Completed || x.CloudUploadStatus == CloudUploadStatus.Archived)
                            .Select(x =>
                                new SupportingDocumentsWrapper(NavigationContext, x,
                                    () => { CallGetSupportingDocumentsByInspectionId(); })).ToList());
            }
            catch (OperationCanceledException e)
            {
                // ignored
            }

            // Runs after the search pass even when that pass was cancelled, so the second source
            // is always appended.
            await CallGetArchivedSupportingDocumentsByInspectionId();
        }

        private async Task CallGetArchivedSupportingDocumentsByInspectionId()
        {
            CancellationToken token = default(CancellationToken);
          
          

            try
            {
               
                var cloudDocuments = await VMService.DataService.OfficeInspectionService
                    .GetSupportingDocumentsByInspectionId(_parameter.Entity.InspectionId, token);
                if (cloudDocuments != null)
                {
                    // Appends when the first pass produced a list, otherwise starts the collection
                    // from this pass alone.
                    if (Documents != null)
                        Documents.AddRange(
                            new SpecialisedObservableCollection<SupportingDocumentsWrapper>(cloudDocuments
                                .Select(x => new SupportingDocumentsWrapper(NavigationContext, x,
                                    () => { CallGetSupportingDocumentsByInspectionId(); })).ToList()));
                    else
                        Documents = new SpecialisedObservableCollection<SupportingDocumentsWrapper>(cloudDocuments
                            .Select(x => new SupportingDocumentsWrapper(NavigationContext, x,
                                () => { CallGetSupportingDocumentsByInspectionId(); })).ToList());
                }

                // Zero when neither pass produced a collection.
                DocumentCount = Documents?.Count ?? 0;
            }
            catch (OperationCanceledException e)
            {
                // ignored
            }
        }

        /// <summary>
        /// Examples: vessel view with status 1 gives true, with 0 gives false, with null leaves the
        /// flag unchanged; any non-vessel view gives true.
        /// </summary>
        private void SetVesselProfile(int? vesselProfileStatus)
        {
            if (IsVesselView)
            {
                if (vesselProfileStatus.HasValue)
                {
                    if (vesselProfileStatus == 1)
                    {
                        _isFileSync = true;
                    }
                    else
                    {
                        _isFileSync = false;
                    }
                }
            }
            else
            {
                _isFileSync = true;
            }
        }

        /// <summary>
        /// Uploads the document
        /// </summary>
        /// <param name="fileNames">The file names to upload.</param>
        private async Task CallSaveSupportingDocument(List<string> fileNames)
        {
          
            // A fresh token covers the extension lookup and the status query; it is replaced again
            // before the uploads so those get their own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetAllowedExtension(token);

            int? status = null;

            // The status is only queried in vessel view; elsewhere it stays null, which
            // SetVesselProfile ignores.
            if (IsVesselView)
            {
                AddIsBusy();
                try
                {
                    status = await VMService.DataService.ReplicationCoreAPI.GetTransferToOfficeStatus(token);

                }
                catch (OperationCanceledException e)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();
                }

            }

            SetVesselProfile(status);

            ReleaseCurrentCancelationToken();
            token = CreateCurrentCancelationToken();

            foreach (string fileName in fileNames)
            {
                // A missing file gets an error alert and is skipped; the remaining files are still
                // processed.
                if (File.Exists(fileName))
                {
                    string title = Path.GetFileNameWithoutExtension(fileName);
                    // Splits camel case at each lower-to-upper boundary, so "SiteVisitReport"
                    // becomes "Site Visit Report".
                    title = Regex.Replace(title, "[a-z][A-Z]",
                        m => m.Value[0].ToString() + " " + m.Value[1].ToString());

                    try
                    {
                        CreateProgess();

                        CloudEntityExtensionDetail extDetail = null;

                        // FileInfo.Extension includes the leading dot and both sides are
                        // lower-cased, so ".PDF" matches a stored ".pdf"; with no match extDetail
                        // stays null and is uploaded as null.
                        if (_cloudEntityExtensionDetails != null &&
                            _cloudEntityExtensionDetails.Any(x => x.DetExtension != null &&
                                                                  x.DetExtension.ToLower() == new FileInfo(fileName)
                                                                      .Extension.ToLower()))
                        {
                            extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x =>
                                x.DetExtension != null &&
                                x.DetExtension.ToLower() == new FileInfo(fileName).Extension.ToLower());
                        }

                        string friendlyFileName = System.IO.Path.GetFileName(fileName);

                        // Every upload uses the same entity code, the inspection's vessel and the
                        // file name with its extension.
                        var cloudFileRequest = new CloudFileRequestNew()
                        {
                            VesselId = _parameter.Entity.VesselId,
                            EtxId = "GLAS00000009",
                            FriendlyFileName = friendlyFileName
                        };

                        var response = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(
                            cloudFileRequest,
                            _parameter.Entity.InspectionId,
                            fileName, title, _isFileSync, extDetail, token);

                        // Success shows an info alert and writes the audit entry; any other
                        // response, including null, shows an error alert.
                        if (response != null && response.OperationSuccess)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Info, "Document saved successfully.");
                            await LogDocumentSave(title);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save document.");
                        }

                        // The progress indicator is released after each file, so the next file
                        // creates a new one.
                        CleanupProgess();
                        extDetail = null;
                    }
                    catch (OperationCanceledException e)
                    {
                        // ignore
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot add document. File does not exist.");
                }
            }
        }

        /// <summary>
        /// Result is stored in the field; if the call is cancelled the list from an earlier batch
        /// remains.
        /// </summary>
        private async Task GetAllowedExtension(CancellationToken token)
        {
            AddIsBusy();
          

            // The busy counter is balanced in finally even when the lookup is cancelled.
            try
            {
               
                _cloudEntityExtensionDetails =
                    await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000009",
                        null,
                        token);
            }
            catch (OperationCanceledException e)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Records which title was attached, under the current cancellation token.
        /// </summary>
        private async Task LogDocumentSave(string title)
        {
            var log = new InspectionAuditLogLight();
            log.InspectionId = _parameter.Entity.InspectionId;
            
             log.VaeId = "GLAS00000003";
            log.Action = string.Format("Document '{0}' attached to inspection.", title);
            // Stamped with local machine time.
            log.UpdatedOn = DateTime.Now;

            var token = GetCurrentCancellationToken();

            try
            {
                // Every exception is swallowed, so a logging failure never affects the upload that
                // was already reported as saved.
                await VMService.DataService.OfficeInspectionService.SaveInspectionAuditLog(log, token);
            }
            catch
            {
                // ignored
            }
        }

        #endregion

        #region Base Implementation

        /// <summary>
        /// A null parameter clears the count and list; a non-null one starts loading without
        /// awaiting, so base.Refresh runs before the documents arrive.
        /// </summary>
        public override void Refresh(OfficeInspectionItemViewModel parameter)
        {
            if (parameter == null)
            {
                DocumentCount = 0;
                Documents = null;
            }

            _parameter = parameter;

            if (_parameter != null) CallGetSupportingDocumentsByInspectionId();
            base.Refresh(parameter);
        }

        #endregion

        #region Clean-up

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                // Detached before the indicator is dropped so it keeps no reference back to this
                // view model.
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        private void CleanupThumbnail()
        {
            if (Thumbnail != null)
            {
                Thumbnail.Cleanup();
                _thumbnail = null;
            }
        }

        /// <summary>
        /// Releases progress and thumbnail, then empties and drops the extension list and documents
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            CleanupProgess();
            CleanupThumbnail();

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            if (Documents != null)
            {
                Documents.Clear();
                Documents = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}

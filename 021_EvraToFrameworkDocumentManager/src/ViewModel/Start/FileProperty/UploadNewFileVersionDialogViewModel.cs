/*
 * Drives a dialog that uploads a new version of a document-manager file and keeps the version's
 * bookmarked references in step with it. RefreshAsync takes the file and vessel ids and runs
 * GetDataAsync, which loads the format lookups first, then the current version, allowed
 * extensions, breadcrumb and last published version in parallel, and then the bookmarked
 * references. The user picks a file with BrowseCommand, which is checked by CheckFileIsValid.
 * SaveCommand then runs a fixed chain: save version details, update dirty bookmarks, upload the
 * file through the attachment collection, store the cloud id, notify the parent page and close.
 * Most steps share the cancellation token and busy counter from the base class.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    /// <summary>
    /// Dialog view model; a DocumentManagerParameter must reach RefreshAsync before data loads, and
    /// Cleanup undoes the messenger registration and event subscriptions.
    /// </summary>
    public class UploadNewFileVersionDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Id of the file being versioned, taken from the navigation parameter and sent to each
        /// load call and the new version entity.
        /// </summary>
        private string _dmfId;
        private string _vesselId;
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Set only from a successful version save response; it becomes the attachment SourceId and
        /// part of the cloud-id request.
        /// </summary>
        private string _dmcId;
        /// <summary>
        /// Taken from the first uploaded attachment after the final refresh, and required before
        /// the cloud id can be saved.
        /// </summary>
        private string _ettId;
        private DocumentManagerParameter _param;
        /// <summary>
        /// Extensions allowed for upload, after the excluded formats are removed; used for the
        /// browse filter, size limits and the attachment collection.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private DocumentManagerFileCommentRequestViewModel _currentVersionDetails;
        private DocumentManagerFileCommentRequestViewModel _lastPublishedVersion;
        /// <summary>
        /// Dialog settings for the chosen file; set by RefreshAsync and replaced on every browse,
        /// and CheckFileIsValid reads the file name from here.
        /// </summary>
        private FileDialogParameters _parameters;
        /// <summary>
        /// Descriptions from the excluded-format lookup, compared with each allowed extension's
        /// DetExtension.
        /// </summary>
        private List<string> _uploadRestrictedFileTypes;
        private List<VesselAttributeLookupResponse> _statusList;
        private RelayCommand _browseCommand;
        private RelayCommand _saveCommand;
        private DocumentManagerFileCommentRequestViewModel _fileVersionObject;
        private DocumentDetailViewModel _fileDocument;
        private string _parentFolder;
        private string _folderHeirarchy;
        private List<Lookup> _versionTypes;
        private SpecialisedObservableCollection<BookmarkedAttachmentLinkDetailResponseViewModel> _currentReferencesList;
        private BookmarkedAttachmentLinkDetailResponseViewModel _selectedReference;
        private int _currentReferencesListCount;
        private RelayCommand _updateBookmarkCommand;
        private RelayCommand _removeBookmarkCommand;

        #endregion Fields

        #region Properties

        public List<VesselAttributeLookupResponse> StatusList
        {
            get { return _statusList; }
            set { this.Set(() => StatusList, ref _statusList, value); }
        }

        public DocumentManagerFileCommentRequestViewModel FileVersionObject
        {
            get { return _fileVersionObject; }
            set { this.Set(() => FileVersionObject, ref _fileVersionObject, value); }
        }

        public DocumentDetailViewModel FileDocument
        {
            get { return _fileDocument; }
            set { this.Set(() => FileDocument, ref _fileDocument, value); }
        }

        public string ParentFolder
        {
            get { return _parentFolder; }
            set { this.Set(() => ParentFolder, ref _parentFolder, value); }
        }

        public string FolderHeirarchy
        {
            get { return _folderHeirarchy; }
            set { this.Set(() => FolderHeirarchy, ref _folderHeirarchy, value); }
        }

        public List<Lookup> VersionTypes
        {
            get { return _versionTypes; }
            set { this.Set(() => VersionTypes, ref _versionTypes, value); }
        }

        public SpecialisedObservableCollection<BookmarkedAttachmentLinkDetailResponseViewModel> CurrentReferencesList
        {
            get { return _currentReferencesList; }
            set { this.Set(() => CurrentReferencesList, ref _currentReferencesList, value); }
        }

        public BookmarkedAttachmentLinkDetailResponseViewModel SelectedReference
        {
            get { return _selectedReference; }
            // Only a real change in selection re-evaluates the command states, so the bookmark
            // buttons follow the selected reference.
            set { if (this.Set(() => SelectedReference, ref _selectedReference, value)) RaiseCommandChanges(); }
        }

        public int CurrentReferencesListCount
        {
            get { return _currentReferencesListCount; }
            set { this.Set(() => CurrentReferencesListCount, ref _currentReferencesListCount, value); }
        }

        public RelayCommand BrowseCommand
        {
            get
            {
                return _browseCommand ?? (_browseCommand = new RelayCommand(Browse)); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand UpdateBookmarkCommand
        {
            get
            {
                return _updateBookmarkCommand ?? (_updateBookmarkCommand = new RelayCommand(UpdateBookmark, CanUpdateBookmark));
            }
        }

        public RelayCommand RemoveBookmarkCommand
        {
            get
            {
                return _removeBookmarkCommand ?? (_removeBookmarkCommand = new RelayCommand(RemoveBookmark, CanRemoveBookmark));
            }
        }
        #endregion Properties

        #region Constructors
        public UploadNewFileVersionDialogViewModel()
            : base("Upload File Version", "Upload File Version", null)
        {
            // Listens on this instance's ID plus a suffix; UpdateBookmark passes the same ID as
            // ParentId to the bookmark dialog, and OnPdfBookmarked handles what arrives on that
            // token.
            Messenger.Default.Register<DocManFileMarkDetails>(this, ID + "BookmarkPdfDocument", OnPdfBookmarked);
        }
        #endregion Constructors

        #region Methods

        #region BaseMethods

        /// <summary>
        /// A parameter of any other type leaves the earlier ids in place, which are null on first
        /// use, and data is loaded anyway.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                _param = parameter as DocumentManagerParameter;
                _vesselId = _param.VesselId;
                _dmfId = _param.DMFId;
                _parameters = _param.FileDialogParameters;
            }
            await GetDataAsync();
        }

        /// <summary>
        /// The commands are created lazily by their getters, so only those already built are
        /// refreshed; BrowseCommand has no CanExecute and is skipped.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_updateBookmarkCommand != null)
            {
                _updateBookmarkCommand.RaiseCanExecuteChanged();
            }
            if (_removeBookmarkCommand != null)
            {
                _removeBookmarkCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion BaseMethods

        #region GetMethods

        private async Task GetDataAsync()
        {
            // The file type comes from a preselected file name, so "report.pdf" gives ".pdf"; with
            // no name it stays null until a file is browsed.
            FileVersionObject = new DocumentManagerFileCommentRequestViewModel(NavigationContext, false) { VesId = _vesselId, DmfId = _dmfId, FileType = _parameters != null && !string.IsNullOrWhiteSpace(_parameters.FileName) ? Path.GetExtension(_parameters.FileName) : null };
            AddIsBusy();
            // Replaces the current cancellation token with a new one that all the loads below
            // share.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Awaited alone first because GetAllowedFileExtensions, in the next step, filters
            // against the excluded formats this call fills in.
            await GetVesAttributeLookupAsnc(token);

            await Task.WhenAll(GetCurrentFileVersionAsync(token),GetAllowedFileExtensions(token), GetDocumentBreadCrumbAsnc(token), GetLastPublishedFileVersionDetailsAsync(token));
            // Runs after the parallel loads because it only fetches references when a last
            // published version was found.
            await GetBookmarkedAttachmentLinkDetailsAsync(token);

            VersionTypes = GetLookupFromEnum<VersionType>();
            // Both version details may still be null if their loads failed or returned nothing.
            FileVersionObject.SetVersionDetails(_lastPublishedVersion, _currentVersionDetails);
            FileVersionObject.PropertyChanged += FileVersionObject_PropertyChanged;
            // Marking the start state after the handler is attached; CanSave later depends on the
            // navigation context becoming dirty.
            FileVersionObject.SetStartMarkDirty();
            RemoveIsBusy();

            // The attachment collection is built once per instance and only after the allowed
            // extensions are known, since it gets a copy of them. _dmcId is still null here until
            // a save succeeds; UploadAttachments sets the real SourceId later.
            if (_items == null)
            {
                _items = new DocumentDetailCollectionViewModel(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.Common.AttachmentParameters()
                {
                    DocumentSubModule = SubModule.Notes,
                    EtxId = "GLAS00000226",
                    Category = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.DocumentManager,
                    VesselId = _vesselId,
                    SourceId = _dmcId,
                    DctId = DocumentCategoryType.DocumentManager.GetKeyValue(),
                    CloudEntityExtensionDetails = _cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any() ? new List<CloudEntityExtensionDetail>(_cloudEntityExtensionDetails) : null,
                    MaxUploadFileCount = 1,
                    IsFinalSave = true, ShowSuccessMessage = false
                });
                // The AddIsBusy below is matched by RemoveIsBusy in OnRefreshComplete, which also
                // detaches this handler.
                _items.OnRefreshComplete += OnRefreshComplete;
                AddIsBusy();
                _items.Refresh();
            }
        }

        public async Task GetVesAttributeLookupAsnc(CancellationToken token)
		{
			List<VesselAttributeLookupResponse> response = new List<VesselAttributeLookupResponse>();

			try
			{
				// One request fetches both lookup codes; a failure leaves the empty list, so
				// neither list below is set.
				response = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(new List<string> { VesselAttributeLookupCodes.SupportedFileFormats.GetKeyValue(), VesselAttributeLookupCodes.ExcludedDmFileFormats.GetKeyValue()}, token);
			}
			catch (Exception ex)
			{

			}
			if (response != null)
			{
				if (response.Any(x => x.LookupCode == VesselAttributeLookupCodes.SupportedFileFormats.GetKeyValue()))
				{
					// Only rows of the supported-formats code go into StatusList.
					StatusList = response.Where(x => x.LookupCode == VesselAttributeLookupCodes.SupportedFileFormats.GetKeyValue()).ToList();
					// Without the permission from this security key, the entry whose VlkId is the
					// Obsolete key is removed from the list.
					if (StatusList != null && StatusList.Any(x => x.VlkId == DocumentManagerFileStatus.Obsolete.GetKeyValue()) && !VMService.ModuleService.GetSecurityKey("DocumentManager", "CA557E79-FCBE-4A70-A509-541863DF4325").Permission)
					{
						StatusList.RemoveAll(x => x.VlkId == DocumentManagerFileStatus.Obsolete.GetKeyValue());
					}
				}

                if(response.Any(x=> x.LookupCode == VesselAttributeLookupCodes.ExcludedDmFileFormats.GetKeyValue()))
                {
                    // Only the Description of each excluded-format row is kept, as the extension
                    // text compared in GetAllowedFileExtensions.
                    _uploadRestrictedFileTypes = response.Where(x => x.LookupCode == VesselAttributeLookupCodes.ExcludedDmFileFormats.GetKeyValue()).Select(y => y.Description).ToList();
                }
			}
		}

        public async Task GetCurrentFileVersionAsync(CancellationToken token)
        {
            // Without a file id nothing is requested and _currentVersionDetails keeps its earlier
            // value.
            if (!string.IsNullOrWhiteSpace(_dmfId))
            {
                DocumentManagerFileCommentRequest result = null;
                try
                {
                    // Any exception leaves result null, so no current version is set.
                    result = await VMService.DataService.DocumentManagerAPI.GetCurrentFileVersion(_dmfId, token);
                }
                catch (Exception e)
                {
                }
                if (result != null)
                {
                    _currentVersionDetails = new DocumentManagerFileCommentRequestViewModel(result, NavigationContext, false);
                }
            }
        }

        private async Task GetLastPublishedFileVersionDetailsAsync(CancellationToken token)
        {
            DocumentManagerFileCommentRequest result = null;
            try
            {
                // Called even when _dmfId is empty; a failure or null result leaves
                // _lastPublishedVersion unchanged.
                result = await VMService.DataService.DocumentManagerAPI.GetLastPublishedFileVersionDetails(_dmfId, token);
            }
            catch (Exception e)
            {
            }
            if (result != null)
            {
                _lastPublishedVersion = new DocumentManagerFileCommentRequestViewModel(result, NavigationContext, false);
            }
        }

        private async Task GetBookmarkedAttachmentLinkDetailsAsync(CancellationToken token)
        {
            // References belong to a published version, so without one no request is made and the
            // list stays unset.
            if (_lastPublishedVersion != null)
            {
                List<BookmarkedAttachmentLinkDetailResponse> response = null;
                try
                {
                    response = await VMService.DataService.DocumentManagerAPI.GetBookmarkedAttachmentLinkDetails(_dmfId, token);
                }
                catch (OperationCanceledException) { }
                // An empty response leaves CurrentReferencesList as it was, possibly null.
                if (response != null && response.Any())
                {
                    CurrentReferencesList = new SpecialisedObservableCollection<BookmarkedAttachmentLinkDetailResponseViewModel>(response.Select(x => new BookmarkedAttachmentLinkDetailResponseViewModel(x, NavigationContext)));
                    UpdateCurrentReferencesListCount();
                }
            }
        }

        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> GetLookupFromEnum<T>() where T : struct, IConvertible
        {
            // Each enum value becomes one Lookup with its key value as Identifier and its
            // description text, in enum declaration order.
            return Enum.GetValues(typeof(T)).Cast<T>().Select((obj) => new EvraTo.DataServices.Shared.Contracts.Common.Lookup { Identifier = obj.GetKeyValue<T>(), Description = obj.GetDescription<T>() }).ToList();
        }

        /// <summary>
        /// Any property change on the version object re-evaluates CanSave and the bookmark
        /// commands.
        /// </summary>
        private void FileVersionObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion GetMethods

        #region UIMethods
        public void Browse()
        {

       AddDocument();

        }
        #endregion UIMethods

        #region Save
        private bool CanSave()
        {
            // Save stays disabled until a file is chosen and the navigation context is dirty,
            // which AddDocument sets after a valid pick.
            return FileDocument != null && FileVersionObject != null && NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Validation and the file check run first; CheckFileIsValid reads _parameters, so it
            // needs a file set by RefreshAsync or AddDocument.
            if (FileVersionObject != null && FileVersionObject.Validate() && CheckFileIsValid())
            {
                if (FileDocument == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Attachment is mandatory.");
                }
                else if (FileVersionObject.IsVersionLimitExceeded())
                {
                    // When the version limit is reached nothing is saved; confirming the alert
                    // with true clears the dirty flags and closes the dialog.
                    EvraTo.Framework.Common.Model.DialogParameters parameter = new EvraTo.Framework.Common.Model.DialogParameters()
                    {
                        Content = "You have reached the maximum files version limit",
                        Closed = (value) =>
                        {
                            if (Equals(value, true))
                            {
                                ClearDirty();
                                CloseAfterSave();
                            }
                        }
                    };
                    VMService.DialogService.Alert(parameter);
                }
                else
                {
                    // Started without awaiting, so Save returns before the save chain finishes.
                    var result = SaveAsync();
                }
            }
        }
        private async Task SaveAsync()
        {
            AddIsBusy();
            UpdateResponse<DocumentManagerFileCommentRequest> response = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (FileVersionObject != null)
            {
                // Prepares the entity for saving before it is sent.
                FileVersionObject.SetSaveForVersionObject();
            }
            try
            {
                // Any exception leaves response null, which leads to the failure message below.
                response = await VMService.DataService.DocumentManagerAPI.SaveDocumentManagerVersionDetails(FileVersionObject.Entity, token);
            }
            catch (Exception e)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Success needs a result and at least one affected record; only then do the bookmark
            // update and upload run, in that order, since both use the saved version.
            if (response != null && response.Result != null && response.RecordsAffected > 0)
            {
                _dmcId = response.Result.DmcId;
                await UpdateDocAttachmentBookmarkDetailsAsync();
                await UploadAttachments();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Version update failed.");
            }
        }

        private async Task UpdateDocAttachmentBookmarkDetailsAsync()
        {
            // Only references flagged dirty are sent; without any, the step is skipped with no
            // message.
            if (CurrentReferencesList != null && CurrentReferencesList.Any(x => x.IsDirty))
            {
                // Reuses the token created in SaveAsync instead of making a new one.
                var token = GetCurrentCancellationToken();

                var request = CreateUpdateBookmarkRequest();
                UpdateResponse<bool> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.DocumentManagerAPI.UpdateDocAttachmentBookmarkDetails(request, token);
                }
                catch { }
                finally
                {
                    RemoveIsBusy();
                }
                // A failure here only shows a message; SaveAsync goes on to the upload regardless.
                if (response != null && response.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Current references updated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update current references.");
                }
            }
        }

        private List<UpdateBookmarkDetailsRequest> CreateUpdateBookmarkRequest()
        {
            // Deleted references are sent with IsDelete set and their bookmark details, which
            // RemoveBookmark has set to null.
            return CurrentReferencesList.Where(x => x.IsDirty).Select(y => new UpdateBookmarkDetailsRequest { DatId = y.DatId, IsDelete = y.IsDeleted, FileAttributeDetails = y.BookmarkDetails }).ToList();
        }

        private async Task UploadAttachments()
        {
            if (_items != null)
            {
                AddIsBusy();
                if (_items.Parameters != null)
                {
                    // The collection was created before the save, so its source id is switched to
                    // the new version id here before upload.
                    _items.Parameters.SourceId = _dmcId;
                }
                // The new document takes its path from the chosen file and its parent from the
                // navigation parameter.
                DocumentDetailViewModel document = new DocumentDetailViewModel(NavigationContext, _items.Parameters, FileDocument != null ? FileDocument.FilePath : null, _param != null ? _param.ParentId : null, false);
                _items.Add(document);
                await _items.UploadAttachments(null, _dmcId, DocumentCategory.DocumentManager);
                // The handler is attached after the upload await, so the refresh started next is
                // what triggers OnFinalSave and the cloud-id step.
                _items.OnRefreshComplete += OnFinalSave;
                _items.Refresh();
            }
        }

        private void OnFinalSave()
        {
            // Started without awaiting because the refresh event handler is synchronous.
            var result = SaveCloudId();
        }

        private async Task SaveCloudId()
        {
            if (_items != null && _items.Any())
            {
                AddIsBusy();
                // Only the first item's EttId is used, matching MaxUploadFileCount of 1.
                _ettId = _items.FirstOrDefault().EttId;
                if (!string.IsNullOrWhiteSpace(_ettId))
                {
                    await SaveDocumentManagerCloudIdAsync();
                }
                else
                {
                    // UploadAttachments and SaveCloudId each call AddIsBusy without a matching
                    // RemoveIsBusy on this path, so ClearIsBusy ends the busy state; the dialog
                    // then closes without saving a cloud id.
                    ClearIsBusy();
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to upload.");
                    ClearDirty();
                    CloseAfterSave();
                }
            }
            else
            {
                ClearIsBusy();
                VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to upload.");
                ClearDirty();
                CloseAfterSave();
            }
        }

        private void OnRefreshComplete()
        {
            // On the first load, existing attachments with a DatId are marked deleted, so only the
            // newly picked file stays in the collection.
            if (_items != null && _items.Any(x => !string.IsNullOrWhiteSpace(x.DatId)))
            {
                _items.Where(x => !string.IsNullOrWhiteSpace(x.DatId)).ToList().ForEach(x => x.IsDeleted = true);
            }
            // When opened from the file-add dialog, the file chosen there becomes the document
            // without browsing again.
            if (_param != null && _param.IsFromFileAdddialog && _param.FileObject != null && _param.FileObject is DocumentDetailViewModel)
            {
                FileDocument = _param.FileObject as DocumentDetailViewModel;
            }
            RemoveIsBusy();
            // Detaches itself so later refreshes, such as the one after upload, don't rerun this
            // setup.
            _items.OnRefreshComplete -= OnRefreshComplete;
        }

        private async Task SaveDocumentManagerCloudIdAsync()
        {
            UpdateResponse<bool> response = null;
            DocumentManagerCloudRequest request = new DocumentManagerCloudRequest() { DmcId = _dmcId, EttId = _ettId };
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                response = await VMService.DataService.DocumentManagerAPI.SaveDocumentManagerCloudId(request, token);
            }
            catch (Exception e)
            {
            }
            finally
            {
                // ClearIsBusy also ends the busy state still open from UploadAttachments and
                // SaveCloudId.
                ClearIsBusy();
            }
            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Version uploaded successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Version update failed.");
            }
            // Whatever the outcome, the dialog clears dirty state, asks the parent page to refresh
            // through its ParentId token, and closes.
            ClearDirty();
            if (_param != null)
            {
                Messenger.Default.Send(true, _param.ParentId + "RefreshPage");
            }
            CloseAfterSave();
        }

        private void ClearDirty()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    // Dirty state also reaches up the parent contexts, so they are cleared too and
                    // closing raises no unsaved-changes state above this dialog.
                    ClearParentNavigation(NavigationContext.ParentNavigationContext);
                }
            }
        }

        private void ClearParentNavigation(EvraTo.Framework.Common.Services.INavigationContext navigationContext)
        {
            // Recursion stops at the first ancestor that isn't dirty; for a dirty parent under a
            // clean grandparent, only the parent is cleared.
            if (navigationContext != null && navigationContext.IsDirty)
            {
                navigationContext.ClearIsDirty();

                if (navigationContext.ParentNavigationContext != null)
                {
                    navigationContext = navigationContext.ParentNavigationContext;
                    ClearParentNavigation(navigationContext);
                }
            }
        }
        #endregion Save

        #region UpdateFile
        private async Task GetAllowedFileExtensions(CancellationToken token)
        {
            // The same entity extension id given to the attachment collection in GetDataAsync.
            string etxId = "GLAS00000226";
            List<CloudEntityExtensionDetail> response = new List<CloudEntityExtensionDetail>();
            try
            {
                response = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(etxId, null, token);
            }
            catch (OperationCanceledException) { }

            if (response != null && response.Any())
            {
                if (_uploadRestrictedFileTypes != null && _uploadRestrictedFileTypes.Any())
                {
                    // Matching is exact and case-sensitive; if every allowed extension is
                    // excluded, the field keeps its earlier value. For example, .pdf, .exe and
                    // .docx with ".exe" excluded leave .pdf and .docx.
                    if (response.Any(x => !_uploadRestrictedFileTypes.Contains(x.DetExtension)))
                    {
                        _cloudEntityExtensionDetails = response.Where(x => !_uploadRestrictedFileTypes.Contains(x.DetExtension)).ToList();
                    }
                }
                else
                {
                    _cloudEntityExtensionDetails = response;
                }
            }
        }

        private void AddDocument()
        {
            // A null filter, when no extension details exist, lets the dialog run without a
            // filter.
            string fileFilters = GetFileFilters();
            _parameters = GetDialogParameters(fileFilters);
            VMService.DialogService.OpenFileDialog(_parameters, (b, result) =>
            {
                if (b == true && !String.IsNullOrWhiteSpace(result.FileName))
                {
                    // The name is stored before validation, since CheckFileIsValid reads it from
                    // _parameters.
                    _parameters.FileName = result.FileName;
                    if (CheckFileIsValid())
                    {
                        string title = Path.GetFileNameWithoutExtension(result.FileName);

                        FileDocument = new DocumentDetailViewModel(NavigationContext, false)
                        {
                            FilePath = result.FileName,
                            Title = title
                        };
                        if (FileVersionObject != null && FileVersionObject.Entity != null)
                        {
                            // Keeps the version's file type in step with the newly chosen file.
                            FileVersionObject.Entity.FileType = Path.GetExtension(result.FileName);
                        }
                        // Marking dirty is what lets CanSave pass.
                        AddIsDirty();
                    }
                }
            });
          
            // Called right after opening the dialog, outside the callback, so the commands are
            // re-evaluated once the dialog call returns.
            RaiseCommandChanges();

        }

        private bool CheckFileIsValid()
        {
            AddIsBusy();
            // An in-use message stops the extension and size checks, and that message is the only
            // one shown.
            string errorMessage = _parameters.IsFileinUse();

            if (string.IsNullOrWhiteSpace(errorMessage))
            {
                if (!_parameters.ValidateSelectedFileForExtension())
                {
                    errorMessage = errorMessage + string.Format("Sorry! File {0} is not an acceptable type.", _parameters.FileName) + Environment.NewLine;
                }
                else {
                    // Bytes to megabytes: 5,242,880 bytes gives 5.0.
                    double length = (new FileInfo(_parameters.FileName).Length) / (1024.0 * 1024.0);
                    // The global default limit holds unless the file's extension has its own entry
                    // below.
                    double allowedMaxFileSize = VMService.ModuleService.GlobalSettings.DefaultAttachmentMaxSize;
                    // Extensions are compared in lower case, so ".PDF" matches a ".pdf" entry.
                    if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(_parameters.FileName).Extension.ToLower()))
                    {
                        var fileExtensionDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(_parameters.FileName).Extension.ToLower());
                        if (fileExtensionDetail != null)
                        {

                            // The per-extension limit is in bytes and rounded to two decimals:
                            // 1,500,000 becomes 1.43 MB.
                            var val = Math.Round((fileExtensionDetail.CteMaxUploadSize / (1024.0 * 1024.0)), 2);
                            allowedMaxFileSize = val;
                        }
                    }
                    // A file over the limit gets only the size message; exactly 0 bytes gets the
                    // zero-byte message.
                    if (length > allowedMaxFileSize)
                    {
                        errorMessage = errorMessage + string.Format("File '{0}' is greater than {1} MB!", _parameters.FileName, allowedMaxFileSize) + Environment.NewLine;
                    }
                    else if (length <= 0)
                    {
                        errorMessage = errorMessage + string.Format("File '{0}' is a 0 byte file!", _parameters.FileName) + Environment.NewLine;
                    }
                }
            }           
            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                // Any message is shown and the file is rejected; busy state is released on both
                // paths.
                VMService.DialogService.Alert(errorMessage);
                RemoveIsBusy();
                return false;
            }
            else
            {
                RemoveIsBusy();
                return true;
            }
        }

        private string GetFileFilters()
        {
            string fileFilters = null;
            List<string> extensionsList = null;
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())   //If there is restriction available for some file extension.
            {
                extensionsList = new List<string>();
                foreach (var item in _cloudEntityExtensionDetails)
                {
                    extensionsList.Add("*" + item.DetExtension);
                    // Builds name|pattern pairs: entries PDF/.pdf and Word/.docx give
                    // "PDF|*.pdf|Word|*.docx|" before trimming.
                    fileFilters = fileFilters + item.DetName + "|" + "*" + item.DetExtension + "|";
                }
                // The trailing separator is trimmed before the combined entry is added, giving
                // "PDF|*.pdf|Word|*.docx|All Files|*.pdf;*.docx".
                fileFilters = fileFilters.Trim('|');
                if (extensionsList != null && extensionsList.Any())
                {
                    fileFilters = fileFilters + "|All Files|" + string.Join(";", extensionsList);
                }
            }
            return fileFilters;
        }

        private FileDialogParameters GetDialogParameters(string fileFilters)
        {
            FileDialogParameters parameters = new FileDialogParameters(true) { Filter = fileFilters, Title = "Open", Multiselect = false };
            if (parameters.Filter != null)
            {
                // Half the split length is the number of name/pattern pairs; the example filter
                // splits into 6 parts, giving 3, the position of the All Files pair.
                parameters.FilterIndex = parameters.Filter.Split('|').Length / 2;
            }
            return parameters;
        }

        public async Task GetDocumentBreadCrumbAsnc(CancellationToken token)
        {
            // Without a parameter the request is sent with a null folder id.
            DocumentManagerBreadCrumbRequest request = new DocumentManagerBreadCrumbRequest() { DmId = _param != null ? _param.DMId : null };
            List<DocumentManagerBreadCrumbResponse> response = null;
            try
            {
                response = await VMService.DataService.DocumentManagerAPI.GetDocumentBreadCrumb(request, token);
            }
            catch (Exception e)
            {
            }
            if (response != null && response.Any())
            {
                // Folders are shown from highest OrderNo to lowest after a fixed root label: order
                // 1 "A" and 2 "B" give the root, then "B > A".
                FolderHeirarchy = "Shipsure > " + response.OrderByDescending(x => x.OrderNo).Select(x => x.FolderName).ToList().JoinStrings(" > ");
                // ParentFolder takes the first entry in the response's own order, not the sorted
                // one.
                ParentFolder = response.FirstOrDefault().FolderName;
            }
        }
        #endregion UpdateFile

        #region Bookmarks

        private bool CanUpdateBookmark()
        {
            // Needs a selected reference with a positive bookmarked page, a chosen file, and the
            // permission from this security key.
            return SelectedReference != null && SelectedReference.BookmarkDetails != null && SelectedReference.BookmarkDetails.BookmarkedPageNumber > 0
                && FileDocument != null  && VMService.ModuleService.GetSecurityKey(null, "1F24CC2D-E830-424D-B3C5-7C35E262CB1E").Permission;
        }

        private void UpdateBookmark()
        {
            var docType = Path.GetExtension(FileDocument.FilePath);
            // Only an extension equal to the PDF key value opens the bookmark dialog; the
            // comparison is exact.
            if (docType == DocumentFileType.PDF.GetKeyValue())
            {
                DocumentManagerParameter parameter = new DocumentManagerParameter()
                {
                    FileName = FileDocument.Title,
                    FileVersionNumber = SelectedReference.BookmarkDetails != null ? FileVersionObject.NewVersionNumber : null,
                    FileType = docType,
                    IsBookmarkEditable = false,
                    IsPageNoEditable = true,
                    IsFileLocal = true,
                    FilePath = FileDocument.FilePath,
                    FileAttributeDetails = FileVersionObject != null ? new DocManFileMarkDetails { BookmarkedPageNumber = SelectedReference.BookmarkDetails.BookmarkedPageNumber, BookmarkedTitle = SelectedReference.BookmarkDetails.BookmarkedTitle } : null,
                    ParentId = this.ID
                };
                // The dialog opens on the local file with the page number editable and the
                // bookmark title fixed.
                VMService.ModuleNavigationService.DocumentManager.NavigateToBookmarkPdfDocumentDialog(NavigationContext, parameter);
            }
            else
            {
                VMService.DialogService.Alert("Only pdf type files available for marking");
            }
        }

        private void RemoveBookmark()
        {
            // Clears the bookmark and marks the reference deleted; the deletion is sent to the
            // server only on save, by CreateUpdateBookmarkRequest.
            SelectedReference.BookmarkDetails = null;
            SelectedReference.BookmarkedContent = null;
            SelectedReference.IsDeleted = true;
            UpdateCurrentReferencesListCount();
        }

        private void UpdateCurrentReferencesListCount()
        {
            // Deleted references stay in the list but are not counted.
            CurrentReferencesListCount = CurrentReferencesList.Count(x => !x.IsDeleted);
        }

        private bool CanRemoveBookmark()
        {
            return SelectedReference != null && FileDocument != null && VMService.ModuleService.GetSecurityKey(null, "18E71E8E-8D9D-4756-96A7-B28629340A4B").Permission;
        }

        private void OnPdfBookmarked(DocManFileMarkDetails fileAttributeDetails)
        {
            // The returned bookmark goes to whatever reference is selected when the message
            // arrives.
            if (fileAttributeDetails != null && SelectedReference != null)
            {
                SelectedReference.BookmarkDetails = fileAttributeDetails;
                SelectedReference.SetBookmarkDisplayContent();
            }
        }

        #endregion Bookmarks

        #region Cleanup
        public override void Cleanup()
        {
            // Uses the same token as the constructor, so this instance stops getting bookmark
            // replies.
            Messenger.Default.Unregister<DocManFileMarkDetails>(this, ID + "BookmarkPdfDocument", OnPdfBookmarked);
            _browseCommand = null;
            _removeBookmarkCommand = null;
            _updateBookmarkCommand = null;
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
            if (_fileVersionObject != null)
            {
                FileVersionObject.PropertyChanged -= FileVersionObject_PropertyChanged;
                _fileVersionObject.Cleanup();
                _fileVersionObject = null;
            }
            if (_currentVersionDetails != null)
            {
                _currentVersionDetails.Cleanup();
                _currentVersionDetails = null;
            }
            if (_lastPublishedVersion != null)
            {
                _lastPublishedVersion.Cleanup();
                _lastPublishedVersion = null;
            }
            if (_currentReferencesList != null)
            {
                _currentReferencesList.Cleanup();
                _currentReferencesList = null;
            }
            if(_selectedReference != null)
            {
                _selectedReference.Cleanup();
                _selectedReference = null;
            }
            if (_items != null)
            {
                // Only OnFinalSave is detached here; OnRefreshComplete removes itself once it
                // runs.
                if (_items.OnRefreshComplete != null)
                {
                    _items.OnRefreshComplete -= OnFinalSave;
                }
                _items.Cleanup();
                _items = null;
            }
            base.Cleanup();
        }
        #endregion Cleanup
        #endregion Methods
    }
}

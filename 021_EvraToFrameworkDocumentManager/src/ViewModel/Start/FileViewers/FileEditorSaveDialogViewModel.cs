/*
 * Saves an edited rich-text document as a new file version. RefreshAsync reads the navigation
 * parameter, loads the status lookup and the current and last published version details side by
 * side, then builds FileVersionObject from them. Save validates and checks the version limit, then
 * SaveFile stores the version details, rewrites bookmarks from header details, exports the
 * document to a temporary .docx and uploads it through the attachment collection. Once that
 * collection refreshes, the first item's cloud id is linked to the new version, dirty flags are
 * cleared up the navigation chain, the parent page is told to refresh and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileViewers
{
    public class FileEditorSaveDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Id returned in the save-version response; it becomes the attachment source id and is
        /// sent again with the cloud id.
        /// </summary>
        private string _dmcId;
        /// <summary>
        /// Navigation parameter from the caller. It supplies the file id, vessel id, file name,
        /// editor control, parent id and close callback.
        /// </summary>
        private DocumentManagerParameter _requestParam;
        /// <summary>
        /// Attachment collection from the parameter. It is null when the parameter's Items is not a
        /// DocumentDetailCollectionViewModel, and then nothing is uploaded.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Filled by GetCurrentFileVersionAsync. It stays unchanged when that call fails or returns
        /// nothing.
        /// </summary>
        private DocumentManagerFileCommentRequestViewModel _currentVersionDetails;
        /// <summary>
        /// Filled by GetLastPublishedFileVersionDetailsAsync under the same rule as the current
        /// version details.
        /// </summary>
        private DocumentManagerFileCommentRequestViewModel _lastPublishedVersion;
        private FileAdditionalHeaderDetails _fileAdditionalHeaderDetails;
        /// <summary>
        /// Copy of the parameter's DMFId, used to fetch header details for the bookmarks.
        /// </summary>
        private string _dmfId;
        private List<LookupViewModel> _statusList;
        private List<LookupViewModel> _versionTypes;
        private DocumentManagerFileCommentRequestViewModel _fileVersionObject;
        private RelayCommand _saveCommand;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FileEditorSaveDialogViewModel class.
        /// </summary>
        public FileEditorSaveDialogViewModel() : base("File Details", "File Details", null)
        {
            if (this.IsInDesignMode)
            {
            }
        }
        #endregion

        #region Properties

        public List<LookupViewModel> StatusList
        {
            get { return _statusList; }
            set
            {
                Set(() => StatusList, ref _statusList, value);
            }
        }

        public List<LookupViewModel> VersionTypes
        {
            get { return _versionTypes; }
            set
            {
                Set(() => VersionTypes, ref _versionTypes, value);
            }
        }

        public DocumentManagerFileCommentRequestViewModel FileVersionObject
        {
            get { return _fileVersionObject; }
            set { Set(() => FileVersionObject, ref _fileVersionObject, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read. CanSave is evaluated again each time RaiseCommandChanges
                // calls RaiseCanExecuteChanged.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region METHODS

        public override async Task RefreshAsync(object parameter)
        {
            // Must run before the fetches, because each of them reads _requestParam?.DMFId.
            ExtractData(parameter);

            await GetDataAsync();

            // FileType keeps the dot from Path.GetExtension, for example "Plan.docx" gives
            // ".docx". A blank file name gives null.
            FileVersionObject = new DocumentManagerFileCommentRequestViewModel(NavigationContext, false)
            {
                VesId = _requestParam?.VesselId,
                DmfId = _requestParam?.DMFId,
                FileType = (!string.IsNullOrWhiteSpace(_requestParam?.FileName) ? Path.GetExtension(_requestParam?.FileName) : null)
            };

            // Runs after GetDataAsync so both version fields hold the fetched values, or null if
            // their calls failed.
            FileVersionObject.SetVersionDetails(_lastPublishedVersion, _currentVersionDetails);
            // Any property change on the version object refreshes the Save button's enabled state.
            FileVersionObject.PropertyChanged += RaiseCommandChange;
            FileVersionObject.SetStartMarkDirty();
        }

        public override void RaiseCommandChanges()
        {
            // _saveCommand is still null if SaveCommand has never been read, so there is nothing
            // to notify.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            // Closing only calls the caller's OnClose callback. A parameter without one makes
            // Close do nothing.
            if (_requestParam != null && _requestParam.OnClose != null)
            {
                _requestParam.OnClose();
            }
        }
        private void ExtractData(object parameter)
        {
            // A parameter of any other type is ignored, and fields from an earlier call are kept.
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                _requestParam = parameter as DocumentManagerParameter;

                if (_requestParam != null)
                {
                    _dmfId = _requestParam.DMFId;

                    if (_requestParam.Items != null)
                    {
                        _items = _requestParam.Items as DocumentDetailCollectionViewModel;
                    }

                }
            }
        }

        private async Task GetDataAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The three calls run concurrently and share one token. Each swallows its own
            // exceptions, so WhenAll completes and the busy state is released below.
            await Task.WhenAll(GetVesAttributeLookupAsnc(token), GetCurrentFileVersionAsync(token),
                            GetLastPublishedFileVersionDetailsAsync(token));

            var versionTypes = GetLookupFromEnum<VersionType>();
            // One lookup is built per VersionType value and then ordered by description for
            // display.
            VersionTypes = new List<LookupViewModel>(versionTypes.Select(x => new LookupViewModel(new Lookup { Description = x.Description, Identifier = x.Identifier }, NavigationContext)));
            VersionTypes = VersionTypes.OrderBy(x => x.Description).ToList();
            RemoveIsBusy();
        }

        public async Task GetVesAttributeLookupAsnc(CancellationToken token)
        {
            List<VesselAttributeLookupResponse> response = null;

            try
            {
                // Requests only the generic status lookup. On any exception the response stays
                // null and StatusList is left as it was.
                response = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(new List<string>() { EnumsHelper.GetKeyValue(VesselAttributeLookup.GenericStatusLkUp) }, token);
            }
            catch (Exception)
            {
            }
            finally
            {

            }

            if (response != null)
            {
                // Each status carries OnStatusChanged, so selecting an entry updates the version
                // object's status.
                StatusList = new List<LookupViewModel>(response.Select(x => new LookupViewModel(new Lookup { Description = x.Description, Identifier = x.VlkId, IsAccessible = true }, NavigationContext, OnStatusChanged)));

                // When the unapproved-publish status is offered and the user lacks the security
                // key checked here, that status stays listed but is marked not accessible.
                if (StatusList != null && StatusList.Any(x => x.Identifier == EnumsHelper.GetKeyValue(DocumentManagerFileStatus.Unpublished_Publish_UnApproved))
                    && !VMService.ModuleService.GetSecurityKey("DocumentManager", "CA557E79-FCBE-4A70-A509-541863DF4325").Permission)
                {
                    StatusList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(DocumentManagerFileStatus.Unpublished_Publish_UnApproved)).IsAccessible = false;
                }
            }
        }

        private void OnStatusChanged(LookupViewModel model)
        {
            if (FileVersionObject != null)
            {
                // Takes the identifier of the first selected status, or null when none is
                // selected.
                FileVersionObject.VlkIdStatus = (StatusList != null && StatusList.Any(x => x.IsSelected)) ? StatusList.FirstOrDefault(x => x.IsSelected).Identifier : null;
            }
        }

        private async Task GetLastPublishedFileVersionDetailsAsync(CancellationToken token)
        {
            DocumentManagerFileCommentRequest result = null;

            try
            {
                // Looked up by the parameter's file id; a null parameter sends a null id.
                result = await VMService.DataService.DocumentManagerAPI.GetLastPublishedFileVersionDetails(_requestParam?.DMFId, token);
            }
            catch (Exception)
            {
            }
            finally
            {

            }

            if (result != null)
            {
                // The response is wrapped in a view model that shares this dialog's navigation
                // context.
                _lastPublishedVersion = new DocumentManagerFileCommentRequestViewModel(result, NavigationContext, false);
            }
        }

        private async Task GetCurrentFileVersionAsync(CancellationToken token)
        {
            DocumentManagerFileCommentRequest result = null;

            try
            {
                // Same pattern as the published-version fetch, but for the file's current version.
                result = await VMService.DataService.DocumentManagerAPI.GetCurrentFileVersion(_requestParam?.DMFId, token);
            }
            catch (Exception)
            {
            }
            finally
            {

            }

            if (result != null)
            {
                _currentVersionDetails = new DocumentManagerFileCommentRequestViewModel(result, NavigationContext, false);
            }
        }

        private List<Lookup> GetLookupFromEnum<T>() where T : struct, IConvertible
        {
            // Builds one Lookup per value from Enum.GetValues, keyed by EnumsHelper.GetKeyValue
            // and labelled by its description. For example, a three-value enum yields three
            // lookups.
            return Enum.GetValues(typeof(T)).Cast<T>().Select(obj => new Lookup
            {
                Identifier = EnumsHelper.GetKeyValue(obj),
                Description = EnumsHelper.GetDescription(obj)
            }).ToList();
        }

        private bool CanSave()
        {
            // Parsed as IsDirty || (NavigationContext != null && NavigationContext.IsDirty).
            // Either this view model or its context being dirty enables Save.
            return IsDirty || NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Nothing happens when there is no version object or validation fails.
            if (FileVersionObject != null && FileVersionObject.Validate())
            {
                if (FileVersionObject.IsVersionLimitExceeded())
                {
                    EvraTo.Framework.Common.Model.DialogParameters parameters = new EvraTo.Framework.Common.Model.DialogParameters
                    {
                        Content = "You have reached the maximum files version limit",
                        Closed = (value) =>
                        {
                            // The dialog result is compared with the boxed value true. Only that
                            // result clears the dirty flags and closes this dialog.
                            if (value.Equals(true))
                            {
                                this.ClearDirty();
                                this.Close();
                            }
                        }
                    };

                    VMService.DialogService.Alert(parameters);
                }
                else
                {
                    // Existing attachments that carry a DatId are flagged deleted before
                    // UploadDocument adds the new document to the same collection.
                    if (_items != null && _items.Any(x => !string.IsNullOrWhiteSpace(x.DatId)))
                    {
                        _items.Where(x => !string.IsNullOrWhiteSpace(x.DatId)).ToList().ForEach(y => y.IsDeleted = true);
                    }

                    RadRichTextBox radRichTextBox = _requestParam?.RadRichTextBox;

                    // The task is not awaited, so Save returns while the save chain continues on
                    // its own.
                    var saveTask = this.SaveFile(radRichTextBox);
                }
            }
        }

        private async Task SaveFile(RadRichTextBox radRichTextBox)
        {
            if (FileVersionObject != null)
            {
                FileVersionObject.SetSaveForVersionObject();
            }

            AddIsBusy();
            UpdateResponse<DocumentManagerFileCommentRequest> response = null;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Exceptions are swallowed and leave response null, which leads to the failure
                // alert below.
                response = await VMService.DataService.DocumentManagerAPI.SaveDocumentManagerVersionDetails(FileVersionObject.Entity, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Success needs both a returned record and at least one affected row. Otherwise
            // nothing is exported or uploaded.
            if (response?.Result != null && response.RecordsAffected > 0)
            {
                _dmcId = response.Result.DmcId;

                // Bookmarks are updated in the editor before export, so the exported file carries
                // the refreshed header values.
                await UpdateFileBookmarks(radRichTextBox);

                string tempPath = Path.GetTempPath();
                // The file goes to the temp folder under the original name, for example
                // "Plan.docx" becomes the temp path plus "Plan.docx". FileMode.Create overwrites
                // any file already there.
                string tempFilePath = Path.Combine(tempPath, _requestParam?.FileName ?? "");

                DocxFormatProvider provider = new DocxFormatProvider();
                using (FileStream output = new FileStream(tempFilePath, FileMode.Create))
                {
                    // The editor content is always written as DOCX. The using block closes the
                    // stream before the upload reads the file.
                    provider.Export(radRichTextBox.Document, output);
                }

                await UploadDocument(tempFilePath);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Version update failed.");
            }
        }

        private async Task UpdateFileBookmarks(RadRichTextBox radRichTextBox)
        {
            AddIsBusy();
            // If the header fetch fails, _fileAdditionalHeaderDetails keeps its previous value,
            // and that value is applied to the bookmarks.
            await GetFileAdditionalHeaderDetailsAsync();

            RichTextBoxHelper.ChangeAllBookmarks(_fileAdditionalHeaderDetails, radRichTextBox);
            RemoveIsBusy();
        }

        private async Task GetFileAdditionalHeaderDetailsAsync()
        {
            // Replaces the token created in SaveFile, whose save request has already completed by
            // this point.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                _fileAdditionalHeaderDetails = await VMService.DataService.DocumentManagerAPI.GetFileAdditionalHeaderDetails(_dmfId, cancelToken);
            }
            catch (Exception)
            {
            }
            finally
            {

            }
        }

        private async Task UploadDocument(string filePath)
        {
            if (_items != null)
            {
                AddIsBusy();
                // SourceId ties the uploaded attachment to the saved version through _dmcId.
                if (_items.Parameters != null)
                {
                    _items.Parameters.SourceId = _dmcId;
                }

                string parentId = _requestParam?.ParentId;
                // The new document points at the temporary export and carries the parameter's
                // parent id.
                DocumentDetailViewModel document = new DocumentDetailViewModel(NavigationContext, _items.Parameters, filePath, parentId, false);
                _items.Add(document);

                // The upload is filed under the DocumentManagerVersion category for the saved
                // version id. The busy state taken above is cleared later, in
                // SaveDocumentManagerCloudIdAsync.
                await _items.UploadAttachments(null, _dmcId, DocumentCategory.DocumentManagerVersion, null);
                // The handler is attached before Refresh is called, so the refresh's completion
                // reaches it.
                _items.OnRefreshComplete += SaveDocumentManagerCloudId;
                _items.Refresh();
            }
        }

        private void SaveDocumentManagerCloudId()
        {
            if (_items != null)
            {
                // The handler detaches itself first, so later refreshes of the collection do not
                // trigger the cloud-id save again.
                _items.OnRefreshComplete -= SaveDocumentManagerCloudId;
            }

            // Started without awaiting, because the refresh-complete event handler is synchronous.
            Task task = SaveDocumentManagerCloudIdAsync();
        }

        private async Task SaveDocumentManagerCloudIdAsync()
        {
            if (_items != null && _items.Any())
            {
                AddIsBusy();
                // The EttId of the refreshed collection's first item is linked to the version.
                string ettId = _items.FirstOrDefault()?.EttId;

                if (!string.IsNullOrWhiteSpace(ettId))
                {
                    UpdateResponse<bool> response = null;

                    DocumentManagerCloudRequest request = new DocumentManagerCloudRequest
                    {
                        DmcId = _dmcId,
                        EttId = ettId
                    };

                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    try
                    {
                        response = await VMService.DataService.DocumentManagerAPI.SaveDocumentManagerCloudId(request, token);
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // ClearIsBusy is used here instead of RemoveIsBusy, ending the busy state
                        // held since UploadDocument.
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

                    // Runs on both success and failure: dirty flags are cleared, and a message on
                    // the token parent id plus "RefreshPage" (for example "P1RefreshPage") asks
                    // the parent page to reload before this dialog closes.
                    ClearDirty();
                    string parentId = _requestParam?.ParentId;
                    Messenger.Default.Send(true, $"{parentId}RefreshPage");
                    Close();
                }
                else
                {
                    // With no EttId, only the busy state is cleared. No message is shown and the
                    // dialog stays open.
                    ClearIsBusy();
                }
            }
            else
            {
                // An empty or missing collection is reported as an upload failure, and then the
                // dialog is closed without prompting about unsaved changes.
                RemoveIsBusy();
                VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to upload.");

                ClearDirty();
                Close();
            }
        }

        private void ClearDirty()
        {
            // Clears this dialog's own context unconditionally, then walks up through the parent
            // contexts.
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    ClearParentNavigation(NavigationContext.ParentNavigationContext);
                }
            }
        }

        private void ClearParentNavigation(INavigationContext navigationContext)
        {
            // The walk stops at the first parent that is not dirty or has no parent. For example,
            // with A dirty, B clean and C dirty above it, A is cleared while B and C are left as
            // they are.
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

        private void RaiseCommandChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Adapts PropertyChanged on the version object to a command refresh.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Performs actions when viewmodel is closed and released.
        /// </summary>
        public override void Cleanup()
        {
            // Each version view model this dialog created is cleaned up and released.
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

            if (_fileVersionObject != null)
            {
                _fileVersionObject.Cleanup();
                _fileVersionObject = null;
            }

            // The parameter came from the caller, so it is only dropped here, not cleaned up.
            if (_requestParam != null)
            {
                _requestParam = null;
            }

            // The attachment collection is cleaned up even though it came in through the
            // parameter.
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            if (_versionTypes != null)
            {
                _versionTypes.Clear();
                _versionTypes = null;
            }

            // Dropping the command means a later read of SaveCommand would create a new one.
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}

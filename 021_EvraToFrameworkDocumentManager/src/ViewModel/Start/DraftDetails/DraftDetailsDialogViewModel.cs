using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.DraftDetails
{
    /// <summary>
    /// View model of draft details dialog.
    /// </summary>
    public class DraftDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// The triggering view model's on folder name clicked action.
        /// </summary>
        private Action<string, bool> OnFolderNameClicked;

        /// <summary>
        /// Action to be performed when refreshing draft count.
        /// </summary>
        private Action<bool> RefreshDraftCount;

        /// <summary>
        /// This Action will be invoked after closing the parameter is true/false.
        /// false - Blank Action to be performed after navigating to other directoy.
        /// true  - If Selected file is Moved then the file will be deleted from mapping.
        /// </summary>
        private Action<bool> RefreshOverviewListing;

        /// <summary>
        /// parent id.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Gets or sets the current user.
        /// </summary>
        private User _user;

        /// <summary>
        /// Gets or sets a value indicating whether logged in has folder security or not.
        /// </summary>
        private bool _loggedInUserHasFolderSecurity;

        /// <summary>
        /// Gets or sets the mapped folder roles for selected item.
        /// </summary>
        private List<DocumentManagerRoleMappingDetail> _selectedItemFolderMappedRoles;

        /// <summary>
        /// Draft details list.
        /// </summary>
        private SpecialisedObservableCollection<DocManFileResponseViewModel> _draftDetailsList;

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        private DocManFileResponseViewModel _selectedItem;

        /// <summary>
        /// Document Edit File Meta Command.
        /// </summary>
        private RelayCommand _editFileMetaCommand;

        /// <summary>
        /// Document View Command.
        /// </summary>
        private RelayCommand _viewFileCommand;

        /// <summary>
        /// Document Edit Command.
        /// </summary>
        private RelayCommand _editDocumentCommand;

        /// <summary>
        /// Document Upload New Version Command.
        /// </summary>
        private RelayCommand _uploadNewVersionCommand;

        /// <summary>
        /// Document Publish Command.
        /// </summary>
        private RelayCommand _publishCommand;

        /// <summary>
        /// Document Move Command.
        /// </summary>
        private RelayCommand _moveFileCommand;

        /// <summary>
        /// Document Delete Command.
        /// </summary>
        private RelayCommand _deleteFileCommand;

        private bool _isRefreshRequired = false;

        /// <summary>
        /// True - If selected file is deleted.
        /// False - If selected file is not deleted.
        /// </summary>
        private bool _isRecordDeleted = false;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the draft details list.
        /// </summary>
        public SpecialisedObservableCollection<DocManFileResponseViewModel> DraftDetailsList
        {
            get { return _draftDetailsList; }
            set { Set(() => DraftDetailsList, ref _draftDetailsList, value); }
        }

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        public DocManFileResponseViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Set returns false when the same item is reselected, so the user and folder roles
                // are reloaded only on a real change.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        /// <summary>
        /// Document Edit File Meta Command.
        /// </summary>
        public RelayCommand EditFileMetaCommand
        {
            get { return _editFileMetaCommand ?? (_editFileMetaCommand = new RelayCommand(() => EditFileMeta(), () => CanEditFileMeta())); }
        }

        /// <summary>
        /// Document View Command.
        /// </summary>
        public RelayCommand ViewFileCommand
        {
            get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(() => ViewFile(), () => CanViewFile())); }
        }

        /// <summary>
        /// Document Edit Command.
        /// </summary>
        public RelayCommand EditDocumentCommand
        {
            get { return _editDocumentCommand ?? (_editDocumentCommand = new RelayCommand(() => EditDocument(), () => CanEditDocument())); }
        }

        /// <summary>
        /// Document Upload New Version Command.
        /// </summary>
        public RelayCommand UploadNewVersionCommand
        {
            get { return _uploadNewVersionCommand ?? (_uploadNewVersionCommand = new RelayCommand(() => UploadNewVersion(), () => CanUploadNewVersion())); }
        }

        /// <summary>
        /// Document Publish Command.
        /// </summary>
        public RelayCommand PublishCommand
        {
            get { return _publishCommand ?? (_publishCommand = new RelayCommand(() => Publish(), () => CanPublish())); }
        }

        /// <summary>
        /// Document Move Command.
        /// </summary>
        public RelayCommand MoveFileCommand
        {
            get { return _moveFileCommand ?? (_moveFileCommand = new RelayCommand(() => MoveFile(), () => CanMoveFile())); }
        }

        /// <summary>
        /// Document Delete Command.
        /// </summary>
        public RelayCommand DeleteFileCommand
        {
            get { return _deleteFileCommand ?? (_deleteFileCommand = new RelayCommand(() => DeleteFile(), () => CanDeleteFile())); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public DraftDetailsDialogViewModel()
            : base("Draft Details", "Draft Details", null)
        {
            // Both message tokens are prefixed with this instance's ID, so only dialogs opened
            // with this ID as their ParentId (properties, edit, upload, publish) reach
            // RefreshList; the two registrations must stay paired with the two Unregister calls in
            // Cleanup.
            Messenger.Default.Register<bool>(this, ID + "RefreshPage", RefreshList);
            Messenger.Default.Register<bool>(this, ID + "RefreshDraftDetails", RefreshList);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The method used for refreshing the view model.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override async void Refresh(object parameter)
        {
            // A parameter that is not a DocumentManagerParameter still loads the list but leaves
            // the callbacks and parent id from any earlier call.
            if (parameter != null &&
                parameter is DocumentManagerParameter)
            {
                DocumentManagerParameter param = parameter as DocumentManagerParameter;
                _parentId = param.ParentId;
                OnFolderNameClicked = param.OnFolderNameClicked;
                RefreshDraftCount = param.RefreshDraftCount;
                RefreshOverviewListing = param.RefreshOverviewListing;
            }

            await GetDraftDetailsAsync();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_viewFileCommand != null)
            {
                _viewFileCommand.RaiseCanExecuteChanged();
            }
            
            if (_editDocumentCommand != null)
            {
                _editDocumentCommand.RaiseCanExecuteChanged();
            }
            
            if (_uploadNewVersionCommand != null)
            {
                _uploadNewVersionCommand.RaiseCanExecuteChanged();
            }
            
            if (_publishCommand != null)
            {
                _publishCommand.RaiseCanExecuteChanged();
            }

            if (_editFileMetaCommand != null)
            {
                _editFileMetaCommand.RaiseCanExecuteChanged();
            }

            if (_moveFileCommand != null)
            {
                _moveFileCommand.RaiseCanExecuteChanged();
            }

            if (_deleteFileCommand != null)
            {
                _deleteFileCommand.RaiseCanExecuteChanged();
            }
            
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public override void Close()
        {
            // The caller's callbacks run only if something here triggered RefreshList, so opening
            // and closing the dialog without changes does not reload the calling screen.
            if (_isRefreshRequired)
            {
                // Refreshing the Drafts list after closing.
                if (RefreshDraftCount != null)
                {
                    RefreshDraftCount.Invoke(true);
                }

                // This Action will be invoked after closing the parameter is true/false.
                // false - Blank Action to be performed after navigating to other directoy.
                // true  - If Selected file is Moved then the file will be deleted from mapping.
                if (RefreshOverviewListing != null)
                {
                    // _isRecordDeleted is true only after a delete here succeeded; a move through
                    // RefreshDraftListing refreshes the list but leaves this false.
                    RefreshOverviewListing.Invoke(_isRecordDeleted);
                }
            }

            base.Close();
        }

        /// <summary>
        /// Refresh draft details list.
        /// </summary>
        /// <param name="obj">
        /// If true, refresh.
        /// If false, No action taken.
        /// </param>
        private void RefreshList(bool obj)
        {
            if (obj)
            {
                _isRefreshRequired = true;
                // Fire-and-forget reload; the flag is set first so Close still notifies the caller
                // even if the reload has not finished.
                _ = GetDraftDetailsAsync();
            }
        }

        /// <summary>
        /// Gets the draft details.
        /// </summary>
        private async Task GetDraftDetailsAsync()
        {
            AddIsBusy();
            // The fetch uses CancellationToken.None, so a reload started by RefreshList is not
            // cancelled when a later one begins; whichever finishes last sets DraftDetailsList.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CancellationToken.None;

            List<DocManFileResponse> files = new List<DocManFileResponse>();
            DocumentManagerSearchRequest searchRequest = new DocumentManagerSearchRequest
            {
                HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey(
                    "DocumentManager",
                    "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission
            };

            try
            {
                // Only RemoveIsBusy is guarded here; an exception from the API propagates out,
                // which for the fire-and-forget callers goes unobserved and leaves the list
                // unchanged.
                files = await VMService.DataService.DocumentManagerAPI.GetAllDraftFileList(searchRequest, cancelToken);
            }
            finally
            {
                RemoveIsBusy();
            }

            if(files != null && files.Any())
            {
                // Rows sort by folder name, then document reference number, then file name, and
                // each row's folder-name click routes to OnFolderNameNavigate so this dialog can
                // close first.
                DraftDetailsList = new SpecialisedObservableCollection<DocManFileResponseViewModel>(
                    NavigationContext,
                    files
                        .OrderBy(r => r.FolderName)
                        .ThenBy(r => r.DmfDocRefNo)
                        .ThenBy(r => r.FileName)
                        .Select(x => new DocManFileResponseViewModel(x, NavigationContext, false)
                        {
                            OnFolderNameClicked = OnFolderNameNavigate
                        }));
            }
            else
            {
                // An empty or null result still replaces the list with an empty collection, so
                // deleted or moved drafts disappear from the view.
                DraftDetailsList = new SpecialisedObservableCollection<DocManFileResponseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Action performed after clicking folder name field mapped with this file.
        /// </summary>
        /// <param name="folderId">Folder id.</param>
        private void OnFolderNameNavigate(
            string folderId)
        {
            // Closing the current Dialog.
            base.Close();

            if (OnFolderNameClicked != null)
            {
                // The dialog is closed with base.Close rather than Close, so the draft count and
                // overview callbacks are not invoked when navigating to a folder; the folder
                // callback is called with true after closing.
                OnFolderNameClicked?.Invoke(folderId, true);
            }
        }

        /// <summary>
        /// Shows a dialog for edit file meta available.
        /// </summary>
        private void EditFileMeta()
        {
            if (_selectedItem != null)
            {
                DocumentManagerParameter param = new DocumentManagerParameter
                {
                    DMId = _selectedItem.DmId,
                    ParentId = ID,
                    DMFId = _selectedItem.DmfId,
                    FileName = _selectedItem.FileName,
                    LabelId = _selectedItem.DmLabelTypeId
                };

                VMService.ModuleNavigationService.DocumentManager.NavigateFilePropertiesDialogView(
                    NavigationContext,
                    param);
            }
        }

        /// <summary>
        /// Determines whether [can edit file meta].
        /// </summary>
        /// <returns>
        /// true if this instance [can edit file meta]; otherwise, false.
        /// </returns>
        private bool CanEditFileMeta()
        {
            // Do not bypass folder mapping roles from here, use _loggedInUserHasFolderSecurity instead
            // this is to stop the action bubbling up from other view models and forcing a refresh
            return _selectedItem != null &&
                   VMService.ModuleService.GetSecurityKey(
                       "DocumentManager",
                       "42D69FA1-4D83-472F-BFFD-5999DFE73F2E").Permission &&
                   this._loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Views the file.
        /// </summary>
        private void ViewFile()
        {
            // Do not change the task run to an async method without void, sometimes it freezes.
            _ = ViewFileAsync();
        }

        /// <summary>
        /// Views the file async.
        /// </summary>
        private async Task ViewFileAsync()
        {
            if (_selectedItem != null)
            {
                AddIsBusy();

                DocumentManagerFileCommentRequest fileDetails = new DocumentManagerFileCommentRequest()
                {
                    EttId = _selectedItem.EttId,
                    DmcId = _selectedItem.DmcId,
                    FolderFileName = _selectedItem.FileName,
                    VersionNumber = _selectedItem.VersionNumber,
                    FileType = _selectedItem.FileType,
                    DmfId = _selectedItem.DmfId,
                    DatId = _selectedItem.DatId,
                };

                DocumentFileOpener fileOpener = new DocumentFileOpener(
                    NavigationContext,
                    fileDetails,
                    _selectedItem.IsControlledFolder.HasValue && _selectedItem.IsControlledFolder.Value);

                await fileOpener.OpenDocumentViewer();

                // RemoveIsBusy is not in a finally, so an exception from the viewer leaves the
                // busy counter raised.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Determines whether this instance [can view file].
        /// </summary>
        /// <returns>Returns true if the user can view</returns>
        private bool CanViewFile()
        {
            return _selectedItem != null &&
                   VMService.ModuleService.GetSecurityKey(
                       "DocumentManager",
                       "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED").Permission;
        }

        /// <summary>
        /// Determines whether this instance [can edit document].
        /// </summary>
        /// <returns>Returns true if the user can edit the document</returns>
        private bool CanEditDocument()
        {
            // Do not bypass folder mapping roles from here, use _loggedInUserHasFolderSecurity instead
            // this is to stop the action bubbling up from other view models and forcing a refresh
            return _selectedItem != null &&
                   _selectedItem.FileType == EnumsHelper.GetKeyValue(DocumentFileType.WordDocument) &&
                   VMService.ModuleService.GetSecurityKey(
                       "DocumentManager",
                       "60E6E9A2-F1E9-48DD-BB91-9A6AFCD83B2A").Permission &&
                   this._loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Performs an edit operation.
        /// </summary>
        private void EditDocument()
        {
            // The file type check repeats CanEditDocument's condition because Execute can be
            // called without CanExecute; only Word documents navigate anywhere.
            if (_selectedItem != null && !string.IsNullOrWhiteSpace(_selectedItem.FileType))
            {
                DocumentManagerParameter param = new DocumentManagerParameter
                {
                    DMFId = _selectedItem.DmfId,
                    ParentId = ID,
                    DMId = _selectedItem.DmId,
                    EttId = _selectedItem.EttId,
                    FileType = _selectedItem.FileType,
                    FileName = _selectedItem.FileName,
                    FolderName = _selectedItem.FolderName,
                    CriticalityColorCode = _selectedItem.VlkIdCriticalityColorCode,
                    Criticality = _selectedItem.VlkIdStatus,
                };

                if (_selectedItem.FileType == EnumsHelper.GetKeyValue(DocumentFileType.WordDocument))
                {
                    VMService.ModuleNavigationService.DocumentManager.NavigateToWordDocumentProcessingView(
                        NavigationContext,
                        param);
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can upload new version].
        /// </summary>
        /// <returns>Returns true if the user can upload a new version</returns>
        private bool CanUploadNewVersion()
        {
            // Do not bypass folder mapping roles from here, use _loggedInUserHasFolderSecurity instead
            // this is to stop the action bubbling up from other view models and forcing a refresh
            return _selectedItem != null &&
                   !_selectedItem.IsURL &&
                   VMService.ModuleService.GetSecurityKey(
                       "DocumentManager",
                       "82A61E07-A224-4B9B-B4C2-C0B8740E67D8").Permission &&
                   this._loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Uploads the new version.
        /// </summary>
        private void UploadNewVersion()
        {
            if (_selectedItem != null)
            {
                DocumentManagerParameter param = new DocumentManagerParameter
                {
                    DMFId = _selectedItem.DmfId,
                    ParentId = ID,
                    DMId = _selectedItem.DmId
                };

                VMService.ModuleNavigationService.DocumentManager.NavigateUploadNewFileVersionDialogView(
                    NavigationContext,
                    param);
            }
        }

        /// <summary>
        /// Determines whether this instance [can publish].
        /// </summary>
        /// <returns>Returns true if the user can publish the document</returns>
        private bool CanPublish()
        {
            // Do not bypass folder mapping roles from here, use _loggedInUserHasFolderSecurity instead
            // this is to stop the action bubbling up from other view models and forcing a refresh
            return _selectedItem != null &&
                   VMService.ModuleService.GetSecurityKey(
                       "DocumentManager",
                       "CA557E79-FCBE-4A70-A509-541863DF4325").Permission &&
                   this._loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Publishes this instance.
        /// </summary>
        private void Publish()
        {
            // There is no null check here; this relies on CanPublish having disabled the command
            // while nothing is selected.
            DocumentManagerParameter param = new DocumentManagerParameter
            {
             DMCId = _selectedItem.DmcId,
             DMId = _selectedItem.DmId,
             DMFId = _selectedItem.DmfId,
             DmcId = _selectedItem.DmcId,
             FileType = _selectedItem.FileType,
             ParentId = ID,
            EttId = _selectedItem.EttId,
            FileName = _selectedItem.FileName,
            FileVersionNumber = _selectedItem.VersionNumber
            };

            VMService.ModuleNavigationService.DocumentManager.NavigateToPublishFileDialog(
                NavigationContext,
                param);
        }

        /// <summary>
        /// Invoked when selected item changed.
        /// </summary>
        private void OnSelectedItemChanged()
        {
            // Discarded task: the selection setter cannot await, so any exception other than a
            // cancellation inside the calls is not observed here.
            _ = OnSelectedItemChangedAsync();
        }

        /// <summary>
        /// Invoked when selected item changed.
        /// </summary>
        private async Task OnSelectedItemChangedAsync()
        {
            // The user must be loaded before the folder roles, because the folder security check
            // reads both; the commands are re-evaluated only after both finish.
            await GetCurrentUser();
            await GetFolderMappedRoles();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the current user.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();

            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the folder mapped roles.
        /// </summary>
        private async Task GetFolderMappedRoles()
        {
            if (this._selectedItem != null &&
                !string.IsNullOrWhiteSpace(this._selectedItem.DmId))
            {
                AddIsBusy();

                try
                {
                    this._selectedItemFolderMappedRoles = await this.VMService.DataService.DocumentManagerAPI.GetDocManFolderMappedRoles(
                        new DocManFolderMappingRequest()
                        {
                            FolderId = this._selectedItem.DmId,
                            GetParentMappings = true
                        },
                        CancellationToken.None);
                }
                catch (OperationCanceledException)
                {
                    // do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // calculate if logged in user has folder security
            this._loggedInUserHasFolderSecurity = this.CheckLoggedInUserHasFolderSecurity();
        }

        /// <summary>
        /// Checks the logged in user has folder security.
        /// </summary>
        /// <returns>Returns true if found</returns>
        private bool CheckLoggedInUserHasFolderSecurity()
        {
            // Defaults to true: a file whose folder has no role mappings, or whose mapping lookup
            // returned null, grants folder security.
            var result = true;

            // if folder mapping, and has folder and user have roles, ensure there is a match between the mapping and the user
            if (this._selectedItemFolderMappedRoles != null && this._selectedItemFolderMappedRoles.Any())
            {
                var roleIds = this._selectedItemFolderMappedRoles.Select(x => x.RoleIdentifier);
                // A user with no roles, or with no user loaded, keeps result true, so folder
                // mappings restrict only users who have at least one role.
                if (this._user != null &&
                    this._user.Roles != null &&
                    this._user.Roles.Any() &&
                    roleIds != null &&
                    roleIds.Any())
                {
                    // Access is granted when any one of the user's roles matches any mapped role;
                    // roles are compared by RoleId against the mapping's RoleIdentifier. Example:
                    // mapped roles {A, B} and user roles {B, C} gives true.
                    result = this._user.Roles.Any(x => roleIds.Contains(x.RoleId));
                }
            }

            return result;
        }

        /// <summary>
        /// Determines whether this instance [can move file].
        /// </summary>
        /// <returns>Can move the file</returns>
        private bool CanMoveFile()
        {
            // Do not bypass folder mapping roles from here, use _loggedInUserHasFolderSecurity instead
            // this is to stop the action bubbling up from other view models and forcing a refresh
            return _selectedItem != null &&
                   VMService.ModuleService.GetSecurityKey(
                       "DocumentManager",
                       "AD5F58B4-88A2-470A-ADD4-CE5A2DD54E89").Permission &&
                   this._loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Moves the file.
        /// </summary>
        private void MoveFile()
        {
            if (_selectedItem != null)
            {
                DocumentManagerParameter param = new DocumentManagerParameter()
                {
                    ParentId = ID,
                    ParentDmId = _selectedItem.DmId,
                    DmIds = null,
                    DmfIds = new List<string>
                    {
                        _selectedItem.DmfId
                    },
                    RefreshOverviewListing = RefreshDraftListing
                };

                VMService.ModuleNavigationService.DocumentManager.NavigateMoveToAnotherDirectorDialog(
                    NavigationContext,
                    param);
            }
        }

        /// <summary>
        /// Refresh draft listing after moving 
        /// the file to another directory.
        /// </summary>
        /// <param name="isRecordDeleted">If true, record deleted.</param>
        private void RefreshDraftListing(bool isRecordDeleted)
        {
            RefreshList(true);
        }

        /// <summary>
        /// Determines whether this instance [can delete file].
        /// </summary>
        /// <returns>Can delete the file</returns>
        private bool CanDeleteFile()
        {
            // Do not bypass folder mapping roles from here, use _loggedInUserHasFolderSecurity instead
            // this is to stop the action bubbling up from other view models and forcing a refresh
            return _selectedItem != null &&
                   VMService.ModuleService.GetSecurityKey(
                       "DocumentManager",
                       "0A415C42-794D-453C-8BE5-0CABE576F549").Permission &&
                   this._loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Deletes the file.
        /// </summary>
        private void DeleteFile()
        {
            DialogParameters dialogParameters = new DialogParameters()
            {
                Content = @"Are you sure you want to delete selected file?",
                OkButtonContent = @"Delete",
                CancelButtonContent = @"Cancel",
                Closed = OnDeleteAlertClosed
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// On file delete alert closed.
        /// </summary>
        /// <param name="shouldDelete">When true -> the file will be deleted.</param>
        private void OnDeleteAlertClosed(bool? shouldDelete)
        {
            if (shouldDelete == true &&
                this._selectedItem != null)
            {
                _ = DeleteFileAsync();
            }
        }

        /// <summary>
        /// Deletes the file and all of the data asynchronously.
        /// </summary>
        private async Task DeleteFileAsync()
        {
            AddIsBusy();

            UpdateResponse<bool> result = null;
            // Unlike the list fetch, the delete uses a tracked cancellation token, so a
            // cancellation leaves result null and the failure warning is shown.
            CancellationToken cancellationToken = CreateCurrentCancelationToken();

            DocumentManagerFolderFileActionRequest request = new DocumentManagerFolderFileActionRequest()
            {
                FolderId = null,
                FileId = new List<string>
                {
                    this._selectedItem.DmfId,
                },
            };

            try
            {
                if (request != null)
                {
                    result = await this.VMService.DataService.DocumentManagerAPI.DeleteDocumentManagerFolderHierarchy(
                        request,
                        cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result)
            {
                // Marks the overview callback on Close to remove the file from its mapping, in
                // addition to the refresh flag set by RefreshList.
                _isRecordDeleted = true;
                VMService.DialogService.AlertOnUI(MessageType.Success, "File deleted successfully.");

                // Refreshing the list after successfully deleting the file.
                this.RefreshList(true);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to delete selected file.");
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering with the same tokens as the constructor stops the messenger from
            // calling RefreshList on a cleaned-up instance.
            Messenger.Default.Unregister<bool>(this, ID + "RefreshPage", RefreshList);
            Messenger.Default.Unregister<bool>(this, ID + "RefreshDraftDetails", RefreshList);

            if (_draftDetailsList != null)
            {
                _draftDetailsList.Cleanup();
                _draftDetailsList = null;
            }

            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }
            
            if (this._selectedItemFolderMappedRoles != null)
            {
                this._selectedItemFolderMappedRoles.Clear();
                this._selectedItemFolderMappedRoles = null;
            }
            
            // Nulling the cached commands means a later getter call builds a fresh command, and
            // RaiseCommandChanges skips the nulled ones.
            _editFileMetaCommand = null;
            _editDocumentCommand = null;
            _viewFileCommand = null;
            _uploadNewVersionCommand = null;
            _publishCommand = null;
            _moveFileCommand = null;
            _deleteFileCommand = null;

            // Dropping the caller's callbacks releases references to the calling view model; Close
            // after Cleanup then invokes nothing.
            OnFolderNameClicked = null;
            RefreshDraftCount = null;
            RefreshOverviewListing = null;
            
            base.Cleanup();
        }
        #endregion
    }
}

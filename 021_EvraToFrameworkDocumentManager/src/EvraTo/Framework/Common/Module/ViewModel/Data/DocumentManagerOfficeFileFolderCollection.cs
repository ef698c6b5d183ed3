/*
 * Backs a selectable list of Document Manager files and folders for one folder view, turning the
 * current selection into command states, a context menu and navigation to dialogs for adding,
 * editing, moving, publishing, downloading and deleting. The owner supplies state through the Set
 * methods (search request, tree folder security, parent folder roles, label type, columns) and
 * listens through the public Action fields. Selection changes flow through OnItemSelectionChanged
 * or IsSelectAll into RaiseCommandChanges, which re-evaluates the CanExecute of each command
 * already created. Choosing a SelectedEntity starts an asynchronous role lookup that sets the
 * folder-security flag several commands require, so those command states settle only after the
 * lookup returns. Deletion runs as a chain: gather ids, query hierarchy and link counts, confirm,
 * then delete and ask the owner to refresh, while the helpers near the end turn search and
 * metadata responses into data for labelled columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// expected search item : DocumentManagerDetailsSearchRequest
    /// </summary>
    public class DocumentManagerOfficeFileFolderCollection : BaseScrollCollection<OfficeDocManFileFolderResponseViewModel>
    {
        /// <summary>
        /// Current folder criteria from SetSearchRequest; a null value or a blank FolderId disables
        /// adding files and creating Word documents, and both messenger handlers pass this object
        /// back through RefreshCollections.
        /// </summary>
        protected DocumentManagerDetailsSearchRequest _searchRequest;
        /// <summary>
        /// Supplied by the second constructor; passed as ParentId by edit, publish and
        /// edit-document navigation and as OverviewParentId by the folder dialogs, while MoveItem
        /// falls back to ID when it is blank.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Set by SetFolderName and read only by EditDocument, which passes it as FolderName.
        /// </summary>
        string _selectedFolderName;

        #region Events
        /// <summary>
        /// Owner callbacks, each invoked with the null-conditional operator, so an unassigned one
        /// is simply skipped. OnSelectionChanged fires only after command states have been
        /// re-evaluated for the new selection.
        /// </summary>
        public Action OnSelectionChanged;
        /// <summary>
        /// Paired with OnRemoveIsBusyCalled around the longer service calls so the owner can mirror
        /// this collection's busy state.
        /// </summary>
        public Action OnAddIsBusyCalled;
        public Action OnRemoveIsBusyCalled;
        public Action<OfficeDocManFileFolderResponseViewModel> OnFolderDoubleClicked;
        /// <summary>
        /// Invoked by the messenger handlers with the current search request; the bool is false for
        /// a plain refresh and true for the refresh that should select a draft.
        /// </summary>
        public Action<DocumentManagerDetailsSearchRequest, bool> RefreshCollections;
        /// <summary>
        /// Invoked with true before each dialog that can add or change a file opens, and before a
        /// confirmed delete is sent.
        /// </summary>
        public Action<bool> RefreshDraftCount;
        /// <summary>
        /// Invoked after every delete attempt whatever its outcome, and handed to the move dialog
        /// as its RefreshOverviewListing action.
        /// </summary>
        public Action<bool> RefreshOverviewListingAction;
        #endregion

        #region Field
        private User _user;
        /// <summary>
        /// Result of CheckLoggedInUserHasFolderSecurity for the selected item's roles, recomputed
        /// by GetFolderMappedRoles; it starts false, so commands that require it stay disabled
        /// until the first selection has been looked up.
        /// </summary>
        private bool _loggedInUserHasFolderSecurity;
        /// <summary>
        /// Permission of the folder chosen in the tree, stored by SetSelectedTreeFolderSecurity; it
        /// gates adding files and creating Word documents, which act on the search request's folder
        /// rather than on a selected item.
        /// </summary>
        private bool _selectedTreeFolderSecurity;
        /// <summary>
        /// Roles of the parent folder, used by GetFolderMappedRoles when the selected folder has no
        /// checked roles of its own.
        /// </summary>
        private List<DocumentManagerRoleMappingDetail> _parentFolderMappedRoles;
        private bool _isSelectAll;
        private OfficeDocManFileFolderResponseViewModel _selectedEntity;
        private bool _isManageMenuButtonOpen;
        /// <summary>
        /// Last menu built by the ContextMenu getter, kept only so Cleanup can release it.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _contextMenu;
        private List<DocumentManagerRoleMappingDetail> _selectedItemFolderMappedRoles;
        private bool _isAddFileDropdownEnable;
        private string _bucketName;
        /// <summary>
        /// Backing field of the property named _requestedEttids; SetRequestedEttIds assigns this
        /// field directly, so that assignment raises no change notification.
        /// </summary>
        private List<string> RequestedEttids;
        private List<string> _requestedFileEttIds;
        private int _filesCount;
        private int? _dmLabelTypeId;
        private SpecialisedObservableCollection<LabelsAdditionalColumn> _additionalColumns;
        private List<SearchLabelResponseDto> _labelDetailsList;
        #endregion

        #region Property
        /// <summary>
        /// The setter acts only when the value really changes, then pushes it onto every item;
        /// OnItemSelectionChanged writes the field instead, so recalculating the flag never selects
        /// or clears all items by itself.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set { if (Set(() => IsSelectAll, ref _isSelectAll, value)) OnIsSelectAllChanged(); }
        }

        /// <summary>
        /// A changed value starts the folder role lookup without waiting for it, so commands that
        /// depend on folder security keep their previous state until that lookup completes.
        /// </summary>
        public OfficeDocManFileFolderResponseViewModel SelectedEntity
        {
            get { return _selectedEntity; }
            set
            {
                if (Set(() => SelectedEntity, ref _selectedEntity, value))
                {
                    OnSelectedEntityChanged();
                }
            }
        }

        public bool IsManageMenuButtonOpen { get { return _isManageMenuButtonOpen; } set { Set(() => IsManageMenuButtonOpen, ref _isManageMenuButtonOpen, value); } }

        /// <summary>
        /// Computed from the items' IsSelected flags on each read; RaiseCommandChanges raises it
        /// because no other notification fires when item selection changes.
        /// </summary>
        public bool IsManageButtonEnabled { get { return this.Any(i => i.IsSelected); } }

        /// <summary>
        /// Each read builds a fresh menu from the current selection and keeps it in _contextMenu;
        /// OnItemSelectionChanged raises this property so bindings read it again.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            // ArrangeOrder done to update the ContextMenu Items if some security has been changed
            get { return _contextMenu = GetContextMenu(); }
        }

        public List<DocumentManagerRoleMappingDetail> SelectedItemFolderMappedRoles
        {
            get { return _selectedItemFolderMappedRoles; }
            set { Set(() => SelectedItemFolderMappedRoles, ref _selectedItemFolderMappedRoles, value); }
        }

        /// <summary>
        /// Read-only flag recomputed by RaiseCommandChanges with the same conditions as CanAddFile,
        /// so bindings see a change only after that method has run.
        /// </summary>
        public bool IsAddFileDropdownEnable { get { return _isAddFileDropdownEnable; } }

        public string BucketName
        {
            get { return _bucketName; }
            set { Set(() => BucketName, ref _bucketName, value); }
        }

        public List<string> _requestedEttids
        {
            get { return RequestedEttids; }
            set { Set(() => _requestedEttids, ref RequestedEttids, value); }
        }

        public List<string> RequestedFileEttIds
        {
            get { return _requestedFileEttIds; }
            set { Set(() => RequestedFileEttIds, ref _requestedFileEttIds, value); }
        }

        public int FilesCount
        {
            get { return _filesCount; }
            set { Set(() => FilesCount, ref _filesCount, value); }
        }

        public int? DmLabelTypeId
        {
            get { return _dmLabelTypeId; }
            set { Set(() => DmLabelTypeId, ref _dmLabelTypeId, value); }
        }

        public SpecialisedObservableCollection<LabelsAdditionalColumn> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }

        public List<SearchLabelResponseDto> LabelDetailsList
        {
            get { return _labelDetailsList; }
            set { Set(() => LabelDetailsList, ref _labelDetailsList, value); }
        }
        #endregion

        #region Command
        /// <summary>
        /// Every command is created on first read and cached; RaiseCommandChanges skips any that
        /// have not been read yet.
        /// </summary>
        private RelayCommand _addFileCommand;
        public RelayCommand AddFileCommand
        { get { return _addFileCommand ?? (_addFileCommand = new RelayCommand(AddFile, CanAddFile)); } }

        private RelayCommand _createWordDocumentCommand;
        public RelayCommand CreateWordDocumentCommand
        { get { return _createWordDocumentCommand ?? (_createWordDocumentCommand = new RelayCommand(CreateWordDocument, CanCreateWordDocument)); } }

        private RelayCommand _editFileMetaCommand;
        public RelayCommand EditFileMetaCommand
        { get { return _editFileMetaCommand ?? (_editFileMetaCommand = new RelayCommand(EditFileMeta, CanEditFileMeta)); } }

        private RelayCommand _moveItemCommand;
        public RelayCommand MoveItemCommand
        { get { return _moveItemCommand ?? (_moveItemCommand = new RelayCommand(MoveItem, CanMoveItem)); } }

        private RelayCommand _deleteItemsCommand;
        public RelayCommand DeleteItemsCommand
        { get { return _deleteItemsCommand ?? (_deleteItemsCommand = new RelayCommand(DeleteItems, CanDeleteItems)); } }

        private RelayCommand _manageFolderCommand;
        public RelayCommand ManageFolderCommand
        { get { return _manageFolderCommand ?? (_manageFolderCommand = new RelayCommand(ManageFolder, CanManageFolder)); } }

        private RelayCommand _viewFolderCommand;
        public RelayCommand ViewFolderCommand
        { get { return _viewFolderCommand ?? (_viewFolderCommand = new RelayCommand(ViewFolder, CanViewFolder)); } }

        private RelayCommand _uploadNewVersionCommand;
        public RelayCommand UploadNewVersionCommand
        { get { return _uploadNewVersionCommand ?? (_uploadNewVersionCommand = new RelayCommand(UploadNewVersion, CanUploadNewVersion)); } }

        private RelayCommand _viewFileCommand;
        public RelayCommand ViewFileCommand
        { get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile)); } }

        private RelayCommand _doubleClickCommand;
        public RelayCommand DoubleClickCommand
        { get { return _doubleClickCommand ?? (_doubleClickCommand = new RelayCommand(DoubleClick, CanDoubleClick)); } }

        private RelayCommand _downloadItemsCommand;
        public RelayCommand DownloadItemsCommand
        { get { return _downloadItemsCommand ?? (_downloadItemsCommand = new RelayCommand(DownloadItems, CanDownloadItems)); } }

        private RelayCommand _editDocumentCommand;
        public RelayCommand EditDocumentCommand
        { get { return _editDocumentCommand ?? (_editDocumentCommand = new RelayCommand(EditDocument, CanEditDocument)); } }

        private RelayCommand _publishCommand;
        public RelayCommand PublishCommand
        { get { return _publishCommand ?? (_publishCommand = new RelayCommand(Publish, CanPublish)); } }
        #endregion
        /// <summary>
        /// Registers for two messenger tokens built from this collection's ID, so only messages
        /// sent with exactly those tokens reach this instance; Cleanup unregisters the same pair.
        /// GetCurrentUser is started without being awaited, so _user can still be null when the
        /// first folder security check runs.
        /// </summary>
        public DocumentManagerOfficeFileFolderCollection(INavigationContext context)
             : base(context, false)
        {
            Messenger.Default.Register<bool>(this, ID + "RefreshPage", OnPageRefresh);
            Messenger.Default.Register<bool>(this, ID + "RefreshPageAndSelectDraft", OnRefreshPageAndSelectDraft);

            AutoPage = true;
            GetCurrentUser();
        }

        /// <summary>
        /// Chains to the first constructor, so messenger registration and the user lookup still run
        /// before _parentId is stored.
        /// </summary>
        public DocumentManagerOfficeFileFolderCollection(INavigationContext context, string parentId)
            :this(context)
        {
            _parentId = parentId;
            AutoPage = true;
        }

        /// <summary>
        /// Always returns an empty result whatever the request or token, so base-class paging adds
        /// no items through this override.
        /// </summary>
        protected override async Task<ScrollResult<List<OfficeDocManFileFolderResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            return ScrollResult<List<OfficeDocManFileFolderResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Re-evaluates the CanExecute of every created command, then refreshes the two bindable
        /// flags; call it after anything that changes the selection, the search request or either
        /// security value.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_addFileCommand != null) _addFileCommand.RaiseCanExecuteChanged();
            if (_editFileMetaCommand != null) _editFileMetaCommand.RaiseCanExecuteChanged();
            if (_moveItemCommand != null) _moveItemCommand.RaiseCanExecuteChanged();
            if (_deleteItemsCommand != null) _deleteItemsCommand.RaiseCanExecuteChanged();
            if (_uploadNewVersionCommand != null) _uploadNewVersionCommand.RaiseCanExecuteChanged();
            if (_viewFileCommand != null) _viewFileCommand.RaiseCanExecuteChanged();
            if (_doubleClickCommand != null) _doubleClickCommand.RaiseCanExecuteChanged();
            if (_editDocumentCommand != null) _editDocumentCommand.RaiseCanExecuteChanged();
            if (_manageFolderCommand != null) _manageFolderCommand.RaiseCanExecuteChanged();
            if (_createWordDocumentCommand != null) _createWordDocumentCommand.RaiseCanExecuteChanged();
            if (_publishCommand != null) _publishCommand.RaiseCanExecuteChanged();
            if (_viewFolderCommand != null) _viewFolderCommand.RaiseCanExecuteChanged();
            if (_downloadItemsCommand != null) _downloadItemsCommand.RaiseCanExecuteChanged();

            // Same conditions as CanAddFile: it uses the tree folder flag rather than the selected
            // item's security because AddFile targets the search request's folder.
            _isAddFileDropdownEnable = _searchRequest != null && !string.IsNullOrWhiteSpace(_searchRequest.FolderId) &&
                                      VMService.ModuleService.GetSecurityKey("DocumentManager",
                                          "6F7101E0-A5E9-49FB-93B7-6441ADB34A04").Permission &&
                                      _selectedTreeFolderSecurity;
            RaisePropertyChanged(() => IsAddFileDropdownEnable);

            RaisePropertyChanged(() => IsManageButtonEnabled);
        }

        /// <summary>
        /// Any number of selected items, files and folders mixed, can be deleted once the key
        /// allows it and folder security is true; that flag reflects only SelectedEntity's folder,
        /// not each selected item.
        /// </summary>
        private bool CanDeleteItems()
        {
            return this.Any(i => i.IsSelected)
                   && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "0A415C42-794D-453C-8BE5-0CABE576F549").Permission
                   && _loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Splits the selection into folder ids (DmId) and file ids (DmfId); two selected folders
        /// and one file give dmIds with two entries and dmfIds with one. The task is not awaited,
        /// so this returns before the confirmation appears.
        /// </summary>
        private void DeleteItems()
        {
            if (!this.Any(i => i.IsSelected)) return;
            var dmIds = this.Any(i => i.IsSelected && !i.IsFile)
                ? this.Where(i => i.IsSelected && !i.IsFile).Select(i => i.DmId).ToList()
                : new List<string>();
            var dmfIds = this.Any(i => i.IsSelected && i.IsFile)
                ? this.Where(i => i.IsSelected && i.IsFile).Select(i => i.DmfId).ToList()
                : new List<string>();
            var task = DeleteItemsAsync(dmIds, dmfIds);
        }

        /// <summary>
        /// Runs strictly in order: hierarchy counts, link counts, message text, then the
        /// confirmation dialog. Nothing is deleted here; the deletion waits for
        /// OnDeleteAlertClosed.
        /// </summary>
        private async Task DeleteItemsAsync(List<string> dmIds, List<string> dmfIds)
        {
            // With both lists null or empty there is nothing to confirm, so no dialog is shown.
            if ((dmIds == null || !dmIds.Any()) && (dmfIds == null || !dmfIds.Any())) return;
            var folderDetails = await GetDocumentManagerFolderHierarchyDetail(dmIds, dmfIds);
            var linkedModulesCount = await GetDocManFilesLinkedModulesCount(dmfIds);
            var message = GetDeleteMessage(folderDetails, linkedModulesCount);
            var dialogParameters = GetDeleteAlertDialogParameters(message);
            dialogParameters.Closed = OnDeleteAlertClosed;
            VMService.DialogService.Confirm(dialogParameters);

        }
        /// <summary>
        /// Asks the service for folder and file totals beneath the selection. A null request or a
        /// cancelled call yields null, and GetDeleteMessage then uses only the plain question. Busy
        /// state is lowered in finally, so it stays balanced on cancellation.
        /// </summary>
        private async Task<DocumentManagerFolderHierarchyDetail> GetDocumentManagerFolderHierarchyDetail(List<string> dmIds, List<string> dmfIds)
        {
            AddIsBusy();
            RaiseOnAddIsBusyCalled();
            var request = GetDocumentManagerFolderFileActionRequest(dmIds, dmfIds);
            DocumentManagerFolderHierarchyDetail response = null;
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.DocumentManagerAPI.GetDocumentManagerFolderHierarchyDetail(request, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                RaiseOnRemoveIsBusyCalled();
            }
            return response;
        }
        /// <summary>
        /// Sums LinksCount over all responses, skipping null counts; counts 2, null and 1 give 3.
        /// With no file ids, as when only folders are selected, no request is made and 0 is
        /// returned, so folders alone never get the linked-modules wording.
        /// </summary>
        private async Task<int> GetDocManFilesLinkedModulesCount(List<string> dmfIds)
        {
            if (dmfIds != null && dmfIds.Any())
            {
                AddIsBusy();
                var response = new List<DocManLinkedModuleCountResponse>();
                var request = new DocManLinkedModuleCountRequest { FileIds = dmfIds };
                try
                {
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.DocumentManagerCoreAPI.GetDocManFilesLinkedModulesCount(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any()) return response.Sum(x => x.LinksCount) ?? 0;
            }
            return 0;
        }
        /// <summary>
        /// Only an explicit true from the dialog proceeds; false or null does nothing. The ids are
        /// rebuilt from the selection at close time rather than reused from DeleteItems, so the
        /// request reflects whatever is selected when the dialog closes.
        /// </summary>
        private void OnDeleteAlertClosed(bool? shouldDelete)
        {
            if (shouldDelete != true || !this.Any(i => i.IsSelected)) return;
            var dmIds = this.Any(i => i.IsSelected && !i.IsFile)
                ? this.Where(i => i.IsSelected && !i.IsFile).Select(i => i.DmId).ToList()
                : new List<string>();
            var dmfIds = this.Any(i => i.IsSelected && i.IsFile)
                ? this.Where(i => i.IsSelected && i.IsFile).Select(i => i.DmfId).ToList()
                : new List<string>();
            // Invoked before the delete request is sent, not after it finishes.
            RefreshDraftCount?.Invoke(true);
            var request = GetDocumentManagerFolderFileActionRequest(dmIds, dmfIds);
            // Not awaited; DeleteDocumentManagerFolderHierarchy reports success or failure itself.
            var task = DeleteDocumentManagerFolderHierarchy(request, "Folder/File deleted successfully.", "Failed to delete Folder/file.");

        }
        /// <summary>
        /// Returns null when both lists are null or empty; both service callers skip the call on
        /// null.
        /// </summary>
        private DocumentManagerFolderFileActionRequest GetDocumentManagerFolderFileActionRequest(List<string> dmIds, List<string> dmfIds)
        {
            if ((dmIds != null && dmIds.Any()) || (dmfIds != null && dmfIds.Any()))
            {
                return new DocumentManagerFolderFileActionRequest
                {
                    FolderId = dmIds,
                    FileId = dmfIds
                };
            }
            return null;
        }
        private DialogParameters GetDeleteAlertDialogParameters(string message)
        {
            return new DialogParameters
            {
                Content = message,
                OkButtonContent = "Delete",
                CancelButtonContent = "Cancel"
            };
        }
        /// <summary>
        /// With FolderCount 2, FileCount 3 and no links the text reads "Total Folder(s) to be
        /// deleted: 2", a line break, "Total File(s) to be deleted: 3", a blank line, then the
        /// question. With both counts 0 only the question remains, and a positive link count swaps
        /// in the linked-modules question.
        /// </summary>
        private string GetDeleteMessage(DocumentManagerFolderHierarchyDetail details, int linkedModulesCount)
        {
            if (details == null) return "Are you sure you want to delete selected item(s)?";
            var message = "";
            if (details.FolderCount > 0 || details.FileCount > 0)
            {
                if (details.FolderCount > 0)
                {
                    message += "Total Folder(s) to be deleted: " + details.FolderCount;
                    if (details.FileCount > 0)
                    {
                        message += " \n";
                    }
                }
                if (details.FileCount > 0)
                {
                    message += "Total File(s) to be deleted: " + details.FileCount;
                }
                message += "\n\n";
            }
            if (linkedModulesCount > 0)
            {
                message += "This File is linked to some modules, are you sure you\nwant to delete selected item(s)?";
            }
            else
            {
                message += "Are you sure you want to delete selected item(s)?";
            }
            return message;
        }

        /// <summary>
        /// A null request, a cancelled call and a false result all show the failure alert; only a
        /// true Result shows success. The overview refresh is invoked in every case, after the
        /// alert.
        /// </summary>
        private async Task DeleteDocumentManagerFolderHierarchy(DocumentManagerFolderFileActionRequest request, string successMessage, string failureMessage)
        {
            AddIsBusy();
            RaiseOnAddIsBusyCalled();
            UpdateResponse<bool> result = null;
            try
            {
                if (request != null)
                {
                    result = await VMService.DataService.DocumentManagerAPI.DeleteDocumentManagerFolderHierarchy(request, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                RaiseOnRemoveIsBusyCalled();
            }
            if (result != null && result.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, successMessage);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, failureMessage);
            }
            RefreshOverviewListingAction?.Invoke(true);
        }

        /// <summary>
        /// Messenger handler for the RefreshPage token; a false payload is ignored.
        /// </summary>
        private void OnPageRefresh(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                RefreshCollections?.Invoke(_searchRequest, false);
            }
        }
        /// <summary>
        /// Handler for the RefreshPageAndSelectDraft token; same as OnPageRefresh but asks the
        /// owner to select a draft.
        /// </summary>
        private void OnRefreshPageAndSelectDraft(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                RefreshCollections?.Invoke(_searchRequest, true);
            }
        }

        /// <summary>
        /// Returns an empty menu when nothing is selected. With one item, files can get Edit
        /// Properties, Edit Document, Upload New Version, Publish and Download, folders can get
        /// View Folder Details and Manage, and either gets Move and Delete, in that order. Each
        /// entry depends on a security key only; the command's CanExecute can still disable it, for
        /// example when folder security is false.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> GetContextMenu()
        {
            var mnuItems = new SpecialisedObservableCollection<MenuItem>(NavigationContext);
            if (this.Count(i => i.IsSelected) < 1) return mnuItems;
            var mnuEditInfo = new MenuItem("Edit Properties", "Edit File Properties", "EditGeometry",
                EditFileMetaCommand);
            var mnuEditDocument = new MenuItem("Edit Document", "Edit Document", "EditGeometry",
              EditDocumentCommand);

            var mnuUploadNewVersion = new MenuItem("Upload New Version", "Upload New Version", "UpArrowGeometry",
                UploadNewVersionCommand);

            var mnuPublish = new MenuItem("Publish", "Publish", "MarkAsTAGeometry",
                PublishCommand);

            var mnuOpenInfo = new MenuItem("View", "View File", "ViewGeometry",
                ViewFileCommand);
            var mnuMove = new MenuItem("Move", "Move", "SendtoOfficeJobGeometry", MoveItemCommand);
            var mnuDownload = new MenuItem("Download", "Download", "DownloadGeometry", DownloadItemsCommand);
            var mnuDel = new MenuItem("Delete", "Edit", "DeleteGeometry", DeleteItemsCommand);
            var mnuFolderManage = new MenuItem("Manage", "Manage", "OneCogGeometry", ManageFolderCommand);
            var mnuFolderView = new MenuItem("View Folder Details", "View Folder Details", "ViewGeometry", ViewFolderCommand);

            if (IsSingleItemSelected())
            {
                var isFile = this.FirstOrDefault(i => i.IsSelected).IsFile;
                if (isFile)
                {
                    if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                            "42D69FA1-4D83-472F-BFFD-5999DFE73F2E").Permission)
                    {
                        mnuItems.Add(mnuEditInfo);
                    }
                    // The comparison is exact, so only a lower-case ".docx" FileType offers Edit
                    // Document; CanEditDocument applies the same test.
                    if (this.FirstOrDefault(i => i.IsSelected).FileType == ".docx"
                        && VMService.ModuleService.GetSecurityKey("DocumentManager",
                            "60E6E9A2-F1E9-48DD-BB91-9A6AFCD83B2A").Permission)
                    {
                        mnuItems.Add(mnuEditDocument);
                    }
                }
                else
                {
                    if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                            "E1319E91-EF67-4D4A-88BE-2C61B0F9505A").Permission)
                    {
                        mnuItems.Add(mnuFolderView);
                    }
                    if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                            "6345D034-A6A5-418A-8E91-DB0529552475").Permission)
                    {
                        mnuItems.Add(mnuFolderManage);
                    }
                }
                // Upload, Publish and Download are offered for a single file only, never for a
                // single folder.
                if (isFile && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "82A61E07-A224-4B9B-B4C2-C0B8740E67D8").Permission)
                {
                    mnuItems.Add(mnuUploadNewVersion);
                }

                if (isFile && VMService.ModuleService.GetSecurityKey("DocumentManager",
                   "CA557E79-FCBE-4A70-A509-541863DF4325").Permission)
                {
                    mnuItems.Add(mnuPublish);
                }

                if (isFile && VMService.ModuleService.GetSecurityKey("DocumentManager",
                        "A95621F7-6815-44F4-843F-00A3C139262A").Permission)
                {
                    mnuItems.Add(mnuDownload);
                }
                // Move and Delete are offered for a single file or folder, with the same keys that
                // CanMoveItem and CanDeleteItems check.
                if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                        "AD5F58B4-88A2-470A-ADD4-CE5A2DD54E89").Permission)
                {
                    mnuItems.Add(mnuMove);
                }
                if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                        "0A415C42-794D-453C-8BE5-0CABE576F549").Permission)
                {
                    mnuItems.Add(mnuDel);
                }

                return mnuItems;
            }
            // With several items selected, Download appears only when every selected item is a
            // file; Move and Delete follow for any multiple selection.
            if (OnlyMultipleFilesSelected())
            {
                if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                        "A95621F7-6815-44F4-843F-00A3C139262A").Permission)
                {
                    mnuItems.Add(mnuDownload);
                }
            }
            if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                    "AD5F58B4-88A2-470A-ADD4-CE5A2DD54E89").Permission)
            {
                mnuItems.Add(mnuMove);
            }
            if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                    "0A415C42-794D-453C-8BE5-0CABE576F549").Permission)
            {
                mnuItems.Add(mnuDel);
            }
            return mnuItems;
        }
        /// <summary>
        /// Order matters: the select-all flag and command states are refreshed before listeners are
        /// told, and ContextMenu is raised last so the rebuilt menu reads the final command states.
        /// </summary>
        protected void OnItemSelectionChanged()
        {
            UpdateIsSelectAllFlag();
            RaiseCommandChanges();
            RaiseOnSelectionChanged();
            RaisePropertyChanged(() => ContextMenu);
        }

        protected void UpdateIsSelectAllFlag()
        {
            // Writes the field rather than the property, so the setter's OnIsSelectAllChanged does
            // not push a selection onto every item; an empty collection yields false.
            _isSelectAll = this.Any() && this.All(i => i.IsSelected);
            RaisePropertyChanged(() => IsSelectAll);
        }

        /// <summary>
        /// Applies the new flag to each item through ChangeSelection, then refreshes commands and
        /// notifies listeners; unlike OnItemSelectionChanged it does not raise ContextMenu.
        /// </summary>
        private void OnIsSelectAllChanged()
        {
            if (this.Any())
            {
                this.ForEach(i => i.ChangeSelection(_isSelectAll));
            }
            RaiseCommandChanges();
            RaiseOnSelectionChanged();
        }

        private void RaiseOnSelectionChanged()
        {
            OnSelectionChanged?.Invoke();
        }

        protected void RaiseOnAddIsBusyCalled()
        {
            OnAddIsBusyCalled?.Invoke();
        }

        protected void RaiseOnRemoveIsBusyCalled()
        {
            OnRemoveIsBusyCalled?.Invoke();
        }

        /// <summary>
        /// Stores the caller's object and changes it in place. An EndDate is moved to the last
        /// second of its own day, so 08:00 and midnight both become 23:59:59 of that day.
        /// HasViewAllFolderRights is refreshed from the security key on every call.
        /// </summary>
        public void SetSearchRequest(DocumentManagerDetailsSearchRequest searchRequest)
        {
            _searchRequest = searchRequest;
            if (_searchRequest != null && _searchRequest.EndDate.HasValue)
            {
                _searchRequest.EndDate = _searchRequest.EndDate.Value.Date.AddDays(1).AddSeconds(-1);
            }
            if (_searchRequest != null)
            {
                _searchRequest.HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey(
                    "DocumentManager",
                    "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission;
            }
        }

        public DocumentManagerDetailsSearchRequest GetSearchRequest()
        {
            return _searchRequest;
        }
        /// <summary>
        /// Requires exactly one selected item that is a file and not a URL; the second clause adds
        /// the URL test that IsSingleFileSelected lacks.
        /// </summary>
        private bool CanUploadNewVersion()
        {
            return IsSingleFileSelected()
                   && this.Any(i => i.IsSelected && i.IsFile && !i.IsUrl)
                   && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "82A61E07-A224-4B9B-B4C2-C0B8740E67D8").Permission
                   && _loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Acts on SelectedEntity rather than on the IsSelected items; ParentId is this
        /// collection's ID, the value that also prefixes its messenger tokens.
        /// </summary>
        private void UploadNewVersion()
        {
            if (_selectedEntity == null) return;
            var parameter = new DocumentManagerParameter
            {
                DMFId = _selectedEntity.DmfId,
                ParentId = ID,
                DMId = _selectedEntity.DmId,
                LabelId = _dmLabelTypeId
            };
            RefreshDraftCount?.Invoke(true);
            VMService.ModuleNavigationService.DocumentManager.NavigateUploadNewFileVersionDialogView(NavigationContext, parameter);
        }
        /// <summary>
        /// Starts the role lookup without awaiting it so the SelectedEntity setter returns at once.
        /// </summary>
        private void OnSelectedEntityChanged()
        {
            var task = OnSelectedEntityChangedAsync();
        }
        /// <summary>
        /// Awaits the role lookup before re-evaluating commands, so CanExecute sees the folder
        /// security of the new entity rather than the previous one.
        /// </summary>
        private async Task OnSelectedEntityChangedAsync()
        {
            await GetFolderMappedRoles();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Needs a folder in the search request, the add key and the tree folder flag; no selected
        /// item is involved.
        /// </summary>
        private bool CanAddFile()
        {
            return _searchRequest != null && !string.IsNullOrWhiteSpace(_searchRequest.FolderId)
                && VMService.ModuleService.GetSecurityKey("DocumentManager",
                    "6F7101E0-A5E9-49FB-93B7-6441ADB34A04").Permission
                    && _selectedTreeFolderSecurity;
        }

        /// <summary>
        /// Closes the manage dropdown before opening the dialog; the target folder is the search
        /// request's FolderId, not a selected item.
        /// </summary>
        private void AddFile()
        {
            CloseManageMenuButton();
            if (_searchRequest == null) return;
            var parameter = new DocumentManagerParameter
            {
                DMId = _searchRequest.FolderId,
                ParentId = ID,
                LabelId = _dmLabelTypeId
            };
            RefreshDraftCount?.Invoke(true);
            VMService.ModuleNavigationService.DocumentManager.NavigateAddFileDialogView(NavigationContext, parameter);
        }

        private bool CanCreateWordDocument()
        {
            return _searchRequest != null && !string.IsNullOrWhiteSpace(_searchRequest.FolderId)
                && VMService.ModuleService.GetSecurityKey("DocumentManager",
                    "C741AF58-CCD5-4656-89FC-0AD94A313644").Permission
                    && _selectedTreeFolderSecurity;
        }

        /// <summary>
        /// Opens the same add-file dialog as AddFile, but with templates shown and file types
        /// limited to the doc entry of the FileType enumeration.
        /// </summary>
        private void CreateWordDocument()
        {
            CloseManageMenuButton();
            if (_searchRequest == null) return;
            var parameter = new DocumentManagerParameter
            {
                DMId = _searchRequest.FolderId,
                ParentId = ID,
                ShowTemplates = true,
                FileTypes = new List<string> { EnumsHelper.GetKeyValue(Enumerations.FileType.doc) },
                LabelId = _dmLabelTypeId
            };
            RefreshDraftCount?.Invoke(true);
            VMService.ModuleNavigationService.DocumentManager.NavigateAddFileDialogView(NavigationContext, parameter);
        }

        private void CloseManageMenuButton()
        {
            IsManageMenuButtonOpen = false;
        }

        /// <summary>
        /// One selected file, the edit-properties key and folder security; URL files are not
        /// excluded here.
        /// </summary>
        private bool CanEditFileMeta()
        {
            return IsSingleFileSelected() && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "42D69FA1-4D83-472F-BFFD-5999DFE73F2E").Permission
                   && _loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Passes _parentId as ParentId, unlike AddFile and UploadNewVersion, which pass ID; both
        /// SelectedEntity and the search request must be set.
        /// </summary>
        private void EditFileMeta()
        {
            CloseManageMenuButton();
            if (_selectedEntity == null || _searchRequest == null) return;
            var parameter = new DocumentManagerParameter
            {
                DMId = _searchRequest.FolderId,
                ParentId = _parentId,
                DMFId = _selectedEntity.DmfId,
                FileName = _selectedEntity.FolderFileName,
                LabelId = _dmLabelTypeId
            };
            VMService.ModuleNavigationService.DocumentManager.NavigateFilePropertiesDialogView(NavigationContext, parameter);
        }

        /// <summary>
        /// Any non-empty selection, files and folders mixed, can be moved when the key and folder
        /// security allow it.
        /// </summary>
        private bool CanMoveItem()
        {
            return this.Any(i => i.IsSelected) && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "AD5F58B4-88A2-470A-ADD4-CE5A2DD54E89").Permission
                   && _loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Collects folder DmIds and file DmfIds the same way as DeleteItems and passes both lists
        /// to the move dialog.
        /// </summary>
        private void MoveItem()
        {
            if (!this.Any(i => i.IsSelected)) return;
            var dmIds = this.Any(i => i.IsSelected && !i.IsFile)
                ? this.Where(i => i.IsSelected && !i.IsFile).Select(i => i.DmId).ToList()
                : new List<string>();
            var dmfIds = this.Any(i => i.IsSelected && i.IsFile)
                ? this.Where(i => i.IsSelected && i.IsFile).Select(i => i.DmfId).ToList()
                : new List<string>();
            // When any file is selected the source is the first selected file's DmId; otherwise it
            // is the first selected folder's ParentId.
            var parentDmId = this.Any(i => i.IsSelected && i.IsFile)
                ? this.FirstOrDefault(i => i.IsSelected && i.IsFile).DmId
                : this.FirstOrDefault(i => i.IsSelected).ParentId;

            // ParentId falls back to this collection's ID when _parentId is blank or whitespace.
            var parameter = new DocumentManagerParameter
            {
                ParentId = !string.IsNullOrWhiteSpace(_parentId) ? _parentId : ID,
                ParentDmId = parentDmId,
                DmIds = dmIds,
                DmfIds = dmfIds,
                RefreshOverviewListing = RefreshOverviewListingAction
            };
            VMService.ModuleNavigationService.DocumentManager.NavigateMoveToAnotherDirectorDialog(NavigationContext, parameter);
        }

        /// <summary>
        /// One selected folder, the manage key and folder security.
        /// </summary>
        private bool CanManageFolder()
        {
            return IsSingleFolderSelected() && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "6345D034-A6A5-418A-8E91-DB0529552475").Permission
                   && _loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Opens the add/edit folder dialog for SelectedEntity; ViewFolder opens the same dialog
        /// with IsViewMode set.
        /// </summary>
        private void ManageFolder()
        {
            if (_selectedEntity == null) return;
            var parameter = new DocumentManagerParameter
            {
                ParentDmId = _selectedEntity.ParentId,
                DMId = _selectedEntity.DmId,
                ParentId = ID,
                OverviewParentId = _parentId
            };
            VMService.ModuleNavigationService.DocumentManager.NavigateAddEditFolderDialog(NavigationContext, parameter);
        }

        /// <summary>
        /// Unlike CanManageFolder, folder security is not required, only a single selected folder
        /// and the view key.
        /// </summary>
        private bool CanViewFolder()
        {
            return IsSingleFolderSelected() && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "E1319E91-EF67-4D4A-88BE-2C61B0F9505A").Permission;
        }

        private void ViewFolder()
        {
            if (_selectedEntity == null) return;
            var parameter = new DocumentManagerParameter
            {
                ParentDmId = _selectedEntity.ParentId,
                DMId = _selectedEntity.DmId,
                ParentId = ID,
                OverviewParentId = _parentId,
                IsViewMode = true
            };
            VMService.ModuleNavigationService.DocumentManager.NavigateAddEditFolderDialog(NavigationContext, parameter);
        }
        /// <summary>
        /// Does not check folder security; the same key also gates opening a file by double-click.
        /// </summary>
        private bool CanViewFile()
        {
            return IsSingleFileSelected() && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED").Permission;
        }

        private void ViewFile()
        {
            var task = ViewFileAsync();
        }

        /// <summary>
        /// Does nothing without a SelectedEntity. Raises the owner's busy callback and the
        /// collection's busy count, waits for the viewer to open, then lowers both.
        /// </summary>
        private async Task ViewFileAsync()
        {
            if (_selectedEntity != null)
            {
                RaiseOnAddIsBusyCalled();
                AddIsBusy();
                var fileDetails = new DocumentManagerFileCommentRequest
                {
                    EttId = _selectedEntity.EttId,
                    DmcId = _selectedEntity.DmcId,
                    FolderFileName = _selectedEntity.FolderFileName,
                    VersionNumber = _selectedEntity.VersionNumber,
                    FileType = _selectedEntity.FileType,
                    DmfId = _selectedEntity.DmfId,
                    DatId = _selectedEntity.DatId
                };
                var fileOpener = new DocumentFileOpener(NavigationContext, fileDetails,
                    _selectedEntity.IsControlledFolder);
                await fileOpener.OpenDocumentViewer();
                RemoveIsBusy();
                RaiseOnRemoveIsBusyCalled();
            }
        }

        /// <summary>
        /// Enabled for any single selection; DoubleClick decides what that selection does.
        /// </summary>
        private bool CanDoubleClick()
        {
            return IsSingleItemSelected();
        }

        /// <summary>
        /// A single folder goes to OnFolderDoubleClicked for the owner to handle; a single file
        /// opens in the viewer only when the view key allows it, since this path calls ViewFile
        /// directly rather than through ViewFileCommand.
        /// </summary>
        private void DoubleClick()
        {
            if (IsSingleFolderSelected())
            {
                RaiseOnFolderDoubleClicked(this.FirstOrDefault(i => i.IsSelected));
            }
            else if (IsSingleFileSelected() && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED").Permission)
            {
                ViewFile();
            }
        }

        /// <summary>
        /// Each selection helper counts over the whole collection on every call, so every check
        /// walks all items.
        /// </summary>
        private bool IsSingleItemSelected()
        {
            return this.Count(i => i.IsSelected) == 1;
        }

        /// <summary>
        /// Three selected files and no folders give true; two files and one folder give false, as
        /// does a single file.
        /// </summary>
        private bool OnlyMultipleFilesSelected()
        {
            return this.Count(i => i.IsSelected && !i.IsFile) < 1 && this.Count(i => i.IsSelected && i.IsFile) > 1;
        }

        /// <summary>
        /// FirstOrDefault runs only after the count has proved exactly one selected item, so it
        /// cannot return null here.
        /// </summary>
        private bool IsSingleFileSelected()
        {
            return this.Count(i => i.IsSelected) == 1 && this.FirstOrDefault(i => i.IsSelected).IsFile;
        }

        private bool IsSingleFolderSelected()
        {
            return this.Count(i => i.IsSelected) == 1 && !this.FirstOrDefault(i => i.IsSelected).IsFile;
        }

        /// <summary>
        /// True when at least one selected file is not a URL, even if folders or URL files are also
        /// selected; DownloadItems leaves those out.
        /// </summary>
        private bool CanDownloadItems()
        {
            return this.Any(i => i.IsSelected && i.IsFile && !i.IsUrl)
                   && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        /// <summary>
        /// One selected file downloads through CloudDocumentFileOpener with its own name and type;
        /// any other selection builds one request entry per selected non-URL file for
        /// MultipleDocumentFileDownloader. Neither task is awaited.
        /// </summary>
        private void DownloadItems()
        {
            if (IsSingleFileSelected())
            {
                var selIte = this.FirstOrDefault(i => i.IsSelected && i.IsFile);
                var cloudDocumentFileOpener1 = new CloudDocumentFileOpener(NavigationContext, selIte.EttId, selIte.DmcId, selIte.IsControlledFolder);
                cloudDocumentFileOpener1.SetCustomFileName(selIte.FolderFileName);
                cloudDocumentFileOpener1.SelectedFileType = selIte.FileType;
                var task = cloudDocumentFileOpener1.ViewDocumentManagerFileAsync(false);
            }
            else
            {
                var selectedItems = this.Where(i => i.IsSelected && i.IsFile && !i.IsUrl).ToList();
                // Computed over all selected files, URL files included, so one controlled-folder
                // file sets the flag for the whole batch.
                var isAnyFileControlledFolder = this.Any(i => i.IsSelected && i.IsFile && i.IsControlledFolder);
                var request = new List<DocumentDownloaderDetail>();
                foreach (var itm in selectedItems)
                {
                    request.Add(new DocumentDownloaderDetail
                    {
                        DmcId = itm.DmcId,
                        DmfId = itm.DmfId,
                        EttId = itm.EttId,
                        FileName = itm.FolderFileName,
                        FileType = itm.FileType
                    });
                }
                var cloudDocumentFileOpener = new MultipleDocumentFileDownloader
                    (NavigationContext, request, isAnyFileControlledFolder);
                var task = cloudDocumentFileOpener.DownloadItemsAsync();
            }
        }

        private void RaiseOnFolderDoubleClicked(OfficeDocManFileFolderResponseViewModel item)
        {
            OnFolderDoubleClicked?.Invoke(item);
        }

        /// <summary>
        /// One selected file with FileType exactly ".docx", the edit-document key and folder
        /// security.
        /// </summary>
        private bool CanEditDocument()
        {
            return IsSingleFileSelected() && this.FirstOrDefault(i => i.IsSelected).FileType == ".docx"
                    && VMService.ModuleService.GetSecurityKey("DocumentManager",
                       "60E6E9A2-F1E9-48DD-BB91-9A6AFCD83B2A").Permission
                       && _loggedInUserHasFolderSecurity;
        }

        /// <summary>
        /// Returns early for a missing entity or blank FileType; for any type other than ".docx"
        /// the parameter is built but no view opens and the draft count is not refreshed.
        /// </summary>
        private void EditDocument()
        {
            if (_selectedEntity == null || string.IsNullOrWhiteSpace(_selectedEntity.FileType)) return;
            var parameter = new DocumentManagerParameter
            {
                DMFId = _selectedEntity.DmfId,
                ParentId = _parentId,
                DMId = _selectedEntity.DmId,
                EttId = _selectedEntity.EttId,
                FileType = _selectedEntity.FileType,
                FileName = _selectedEntity.FolderFileName,
                FolderName = _selectedFolderName,
                CriticalityColorCode = _selectedEntity.VlkIdCriticalityColorCode,
                Criticality = _selectedEntity.Criticality,
                LabelId = _dmLabelTypeId
            };
            if (_selectedEntity.FileType == ".docx")
            {
                RefreshDraftCount?.Invoke(true);
                VMService.ModuleNavigationService.DocumentManager.NavigateToWordDocumentProcessingView(NavigationContext, parameter);
            }
        }

        public void SetFolderName(string folderName) { _selectedFolderName = folderName; }
        public void SetDmLabelTypeId(int? dmLabelTypeId) { DmLabelTypeId = dmLabelTypeId; }

        /// <summary>
        /// Only stores the flag; IsAddFileDropdownEnable and the add commands see it on the next
        /// RaiseCommandChanges.
        /// </summary>
        public void SetSelectedTreeFolderSecurity(bool selectedTreeFolderSecurity)
        {
            _selectedTreeFolderSecurity = selectedTreeFolderSecurity;
        }

        /// <summary>
        /// Needs one selected file and folder security, plus either the pdf file type from
        /// DocumentFileType or the Approved status description; no security key is tested here,
        /// only when the menu is built.
        /// </summary>
        private bool CanPublish()
        {
            var item = this.FirstOrDefault(i => i.IsSelected);
            return IsSingleFileSelected() && item != null && _loggedInUserHasFolderSecurity &&
                   (item.FileType == EnumsHelper.GetKeyValue(DocumentFileType.pdf) ||
                   item.FileStatus == EnumsHelper.GetDescription(DocumentManagerFileStatus.Approved));
        }

        /// <summary>
        /// Returns unless exactly one file is selected. The selected item's DmcId is copied into
        /// both DMCId and DmcId of the parameter.
        /// </summary>
        private void Publish()
        {
            if (this.Count(i => i.IsSelected) != 1 || !this.FirstOrDefault(i => i.IsSelected).IsFile) return;
            var selectedItem = this.FirstOrDefault(i => i.IsSelected);
            var parameter = new DocumentManagerParameter
            {
                DMCId = selectedItem.DmcId,
                DMId = selectedItem.DmId,
                DMFId = selectedItem.DmfId,
                DmcId = selectedItem.DmcId,
                ParentId = _parentId,
                EttId = selectedItem.EttId,
                FileName = selectedItem.FolderFileName,
                FileVersionNumber = selectedItem.VersionNumber,
                Criticality = selectedItem.Criticality,
                CriticalityColorCode = selectedItem.VlkIdCriticalityColorCode,
                LabelId = _dmLabelTypeId
            };
            RefreshDraftCount?.Invoke(true);
            VMService.ModuleNavigationService.DocumentManager.NavigateToPublishFileDialog(NavigationContext, parameter);
        }

        /// <summary>
        /// Started from the constructor without being awaited; until it completes, and after a
        /// cancelled lookup, _user is null and CheckLoggedInUserHasFolderSecurity grants access.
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
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Without a SelectedEntity or with a blank DmId no lookup happens and the previous role
        /// list is kept, but folder security is still recomputed from it.
        /// </summary>
        private async Task GetFolderMappedRoles()
        {
            if (_selectedEntity != null && !string.IsNullOrWhiteSpace(_selectedEntity.DmId))
            {
                AddIsBusy();
                var folderId = _selectedEntity.DmId;
                List<DocumentManagerRoleMappingDetail> response = null;
                try
                {
                    response = await VMService.DataService.DocumentManagerAPI.GetDocManFolderMappedRoles(new DocManFolderMappingRequest { FolderId = _selectedEntity.DmId }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Only roles marked IsChecked count as mapped. If none are checked the folder is
                // treated as unmapped and falls back to the parent folder's roles. If the parent
                // has none either, the folder is treated as having no mapped roles.
                if (response != null && response.Any(x => x.IsChecked))
                {
                    _selectedItemFolderMappedRoles = response.Where(x => x.IsChecked).ToList();
                }
                else if (_parentFolderMappedRoles != null && _parentFolderMappedRoles.Any())
                {
                    //When Folder is not mapped with any roles
                    //then use parent folder mapped roles for security check
                    _selectedItemFolderMappedRoles = _parentFolderMappedRoles;
                }
                else
                {
                    _selectedItemFolderMappedRoles = null;
                }
            }
            // Copied onto the entity too, so it carries the same roles and security result as this
            // collection.
            _loggedInUserHasFolderSecurity = CheckLoggedInUserHasFolderSecurity();
            if (SelectedEntity != null)
            {
                SelectedEntity.MappedRoles = _selectedItemFolderMappedRoles;
                SelectedEntity.LoggedInUserHasFolderSecurity = _loggedInUserHasFolderSecurity;
            }
        }

        /// <summary>
        /// Starts from true and turns false only when there are mapped roles, the user has roles
        /// and none match; mapped roles A and B with user role C give false, user role B gives
        /// true, and a user with no roles keeps true.
        /// </summary>
        private bool CheckLoggedInUserHasFolderSecurity()
        {
            var result = true;

            if (_selectedItemFolderMappedRoles != null && _selectedItemFolderMappedRoles.Any())
            {
                var roleIds = _selectedItemFolderMappedRoles.Select(x => x.RoleIdentifier);
                if (_user != null && _user.Roles != null && _user.Roles.Any() && roleIds != null && roleIds.Any())
                {
                    result = _user.Roles.Any(x => roleIds.Contains(x.RoleId));
                }
            }

            return result;
        }

        /// <summary>
        /// Stores the value through the property so bindings are notified.
        /// </summary>
        public void SetBucketName(string bucketName)
        {
            BucketName = bucketName;
        }

        /// <summary>
        /// Builds two fresh lists each call; e.g. an ".PDF" entry goes into both lists, while an
        /// ".xlsx" entry goes only into RequestedFileEttIds, since the type is compared in lower
        /// case against ".pdf" and ".docx".
        /// </summary>
        public void SetRequestedEttIds(List<DocumentManagerSearchResponse> ettIds)
        {
            RequestedEttids = new List<string>();
            RequestedFileEttIds = new List<string>();
            if (ettIds != null && ettIds.Any())
            {
                RequestedEttids.AddRange(ettIds.Where(f => f.DmfFileType.ToLowerInvariant() == ".pdf"
                  || f.DmfFileType.ToLowerInvariant() == ".docx")
                    .Select(x => x.EttId)
                    .ToList());
                RequestedFileEttIds.AddRange(ettIds.Select(x => x.EttId)
                    .ToList());
            }
        }

        /// <summary>
        /// Both lists are created by SetRequestedEttIds, so it must have run before this is called.
        /// </summary>
        public void ClearRequestedEttIds()
        {
            RequestedEttids.Clear();
            RequestedFileEttIds.Clear();
        }

        /// <summary>
        /// Returns null, not an empty list, for null or empty input. FolderFileName is taken from
        /// FileName, FileType from DmcFileType, and a null IsControlledFolder becomes false.
        /// </summary>
        protected List<OfficeDocManFileFolderResponse> TransformSearchResults(List<SearchedDocumentDetailResponse> data)
        {
            if (data == null || !data.Any()) return null;
            var items = new List<OfficeDocManFileFolderResponse>();
            items.AddRange(data.ToList().Select(x => new OfficeDocManFileFolderResponse
            {
                DmId = x.DmId,
                DmfId = x.DmfId,
                DmcId = x.DmcId,
                EttId = x.EttId,
                FileName = x.FileName,
                FolderName = x.FolderName,
                FolderFileName = x.FileName,
                UpdatedBy = x.UpdatedBy,
                UpdatedOn = x.UpdatedOn,
                UpdatedOnUtc = x.UpdatedOnUtc,
                VersionNumber = x.VersionNumber,
                FileVersion = x.Version,
                FolderHierarchy = x.FolderHierarchy,
                IsControlledFolder = x.IsControlledFolder ?? false,
                FileSize = x.FileSize,
                FileType = x.DmcFileType,
                VlkIdCriticality = x.VlkIdCriticality,
                Criticality = x.Criticality,
                FileStatus = x.FileStatus,
                VlkIdStatus = x.VlkIdStatus,
                Notes = x.Notes,
                DmfDocRefNo = x.DmfDocRefNo,
            }));
            return items;
        }

        /// <summary>
        /// Each item is matched to the search hit whose file key, stripped of folders and
        /// extension, equals its EttId; a key "docs/abc.pdf" matches EttId "abc". Items without a
        /// match are left unchanged.
        /// </summary>
        protected void AddSearchResultsToSearchedFiles(List<OfficeDocManFileFolderResponseViewModel> data,
            List<OpenSearchAwsDocumentResponse> searchResponse)
        {
            foreach (var searchDetail in data)
            {
                if (searchResponse != null && searchResponse.Any(r => Path.GetFileNameWithoutExtension(r._source.fileKey) == searchDetail.EttId))
                {
                    var options = System.Text.RegularExpressions.RegexOptions.None;
                    var emptyPattern = "[ ]{2,}";
                    var Aws = searchResponse.FirstOrDefault(r => Path.GetFileNameWithoutExtension(r._source.fileKey) == searchDetail.EttId);
                    // Highlight tags, line breaks and tabs become spaces and spaces before commas
                    // and colons are dropped; "a <em>pump</em> failed" first becomes "a  pump
                    // failed".
                    searchDetail.SearchedContent = Aws.highlight.content.Select(y => y.Replace("<em>", " ").Replace("</em>", " ").Replace("\n", " ")
                    .Replace("\t", " ").Replace(" ,", ",").Replace(" :", ":").Trim()).ToList();
                    // Collapses runs of two or more spaces into one, so the example above ends as
                    // "a pump failed".
                    searchDetail.SearchedContent = searchDetail.SearchedContent.Select(y => System.Text.RegularExpressions.Regex.Replace(y, emptyPattern, " ", options)).ToList();
                    searchDetail.SearchedContentToDisplay = searchDetail.SearchedContent.FirstOrDefault();
                    // Only the first cleaned snippet is shown; a missing score becomes 0.
                    searchDetail.MatchingScore = Aws._score ?? 0;
                }
            }
        }

        /// <summary>
        /// Stored as-is; SetDataForLabel passes these columns to each item.
        /// </summary>
        public void AddAdditionalColumns(SpecialisedObservableCollection<LabelsAdditionalColumn> additionalColumns)
        {
            AdditionalColumns = additionalColumns;
        }

        /// <summary>
        /// Label details that SetDataForLabel passes to each matched item.
        /// </summary>
        public void SetLabelDetailsList(List<SearchLabelResponseDto> list)
        {
            LabelDetailsList = list;
        }

        /// <summary>
        /// URL items contribute a "datId" tag and other typed items an "ettId" tag, URL tags first;
        /// one ".url" item with DatId d1 and one ".pdf" item with EttId e1 give tags datId:d1 then
        /// ettId:e1. Items with a blank FileType add nothing.
        /// </summary>
        public VettingKeyValue GetMetaDataRequest(List<OfficeDocManFileFolderResponseViewModel> data)
        {
            var parameter = new VettingKeyValue();
            parameter.tags = new List<TagKeyValue>();
            var linkedDatIds = new List<OfficeDocManFileFolderResponseViewModel>();
            linkedDatIds.AddRange(data.Where(x => !string.IsNullOrWhiteSpace(x.FileType) && x.FileType == ".url" && !string.IsNullOrWhiteSpace(x.DatId)));
            foreach (var item in linkedDatIds)
            {
                var tag = new TagKeyValue()
                {
                    Key = "datId",
                    value = item.DatId
                };
                parameter.tags.Add(tag);
            }
            var ettIds = new List<OfficeDocManFileFolderResponseViewModel>();
            ettIds.AddRange(data.Where(x => !string.IsNullOrWhiteSpace(x.FileType) && x.FileType != ".url" && !string.IsNullOrWhiteSpace(x.EttId)));
            foreach (var item in ettIds)
            {
                var tag = new TagKeyValue()
                {
                    Key = "ettId",
                    value = item.EttId
                };
                parameter.tags.Add(tag);
            }
            return parameter;
        }

        /// <summary>
        /// Acts only if some response carries an ettId or datId tag; otherwise no item is touched.
        /// Each item is matched by datId when it is a URL, then by ettId, and an item with no match
        /// gets the columns with null metadata and labels.
        /// </summary>
        public void SetDataForLabel(List<OfficeDocManFileFolderResponseViewModel> data, List<VettingDocumentMetaDataResponse> metaDataResponses)
        {
            if (metaDataResponses != null && metaDataResponses.Any(x => x.tags != null
                && x.tags.Any(y => y.Key == "ettId" || y.Key == "datId")))
            {
                foreach (var item in data)
                {
                    if (!string.IsNullOrWhiteSpace(item.FileType) && item.FileType == ".url"
                        && !string.IsNullOrWhiteSpace(item.DatId)
                        && metaDataResponses.Any(x => x.tags != null && x.tags.Any(y => y.Key == "datId" && y.value == item.DatId)))
                    {
                        var metaData = metaDataResponses.FirstOrDefault(x => x.tags != null && x.tags.Any(y => y.Key == "datId" && y.value == item.DatId));
                        item.SetColumnList(AdditionalColumns, metaData, LabelDetailsList);
                    }
                    else if (!string.IsNullOrWhiteSpace(item.FileType) && !string.IsNullOrWhiteSpace(item.EttId)
                        && metaDataResponses.Any(x => x.tags != null && x.tags.Any(y => y.Key == "ettId" && y.value == item.EttId)))
                    {
                        var metaData = metaDataResponses.FirstOrDefault(x => x.tags != null && x.tags.Any(y => y.Key == "ettId" && y.value == item.EttId));
                        item.SetColumnList(AdditionalColumns, metaData, LabelDetailsList);
                    }
                    else
                    {
                        item.SetColumnList(AdditionalColumns, null, null);
                    }
                }
            }

        }

        /// <summary>
        /// The fallback in GetFolderMappedRoles uses whatever list is stored when that lookup runs,
        /// so set this before the selection changes.
        /// </summary>
        public void SetParentFolderMappings(List<DocumentManagerRoleMappingDetail> parentMappedRoles)
        {
            _parentFolderMappedRoles = parentMappedRoles;
        }

        /// <summary>
        /// Unregisters the same two messenger tokens as the constructor, drops the owner callbacks
        /// and releases owned collections before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID + "RefreshPage", OnPageRefresh);
            Messenger.Default.Unregister<bool>(this, ID + "RefreshPageAndSelectDraft", OnRefreshPageAndSelectDraft);
            OnSelectionChanged = null;
            OnAddIsBusyCalled = null;
            OnRemoveIsBusyCalled = null;
            if (_selectedEntity != null)
            {
                _selectedEntity.Cleanup();
                _selectedEntity = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Cleanup();
                _contextMenu = null;
            }
            if (_additionalColumns != null)
            {
                _additionalColumns.Cleanup();
                _additionalColumns = null;
            }
            if (_labelDetailsList != null)
            {
                _labelDetailsList.Clear();
                _labelDetailsList = null;
            }
            if (_parentFolderMappedRoles != null)
            {
                _parentFolderMappedRoles.Clear();
                _parentFolderMappedRoles = null;
            }
            _addFileCommand = null;
            _editFileMetaCommand = null;
            _moveItemCommand = null;
            _deleteItemsCommand = null;
            _uploadNewVersionCommand = null;
            _viewFileCommand = null;
            _doubleClickCommand = null;
            _downloadItemsCommand = null;
            _createWordDocumentCommand = null;
            _publishCommand = null;
            _viewFolderCommand = null;
            OnFolderDoubleClicked = null;
            OnRefreshComplete = null;
            RefreshDraftCount = null;
            RefreshOverviewListingAction = null;
            base.Cleanup();
        }
    }
}

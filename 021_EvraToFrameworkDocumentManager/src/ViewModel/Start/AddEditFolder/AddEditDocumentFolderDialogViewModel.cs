/*
 * Runs the dialog that adds, edits or views a document-manager folder. RefreshAsync reads a
 * DocumentManagerParameter, creates the parent-user, parent-office and vessel collections, loads
 * user, parent, top-parent, sub-folder role and folder details in two concurrent batches, and then
 * builds the tab collection around one shared folder object that each tab receives. Save validates
 * every tab and may ask the user to confirm when a folder with children changes, then saves the
 * shared folder object. That object's SaveExecuted event starts SaveTabs. SaveTabs stores the
 * vessel, office and user mappings, the sequence numbers and the sub-folder propagation requests,
 * then tells the overview page to refresh and closes the dialog. Each loading and saving step is
 * wrapped in paired AddIsBusy and RemoveIsBusy calls, and Cleanup detaches the event and releases
 * every child object.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Security;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.DocumentManager.Data.Enumerations;
using EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapOffice;
using EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapUser;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder
{
    /// <summary>
    /// Fields hold state that lasts from the load phase in RefreshAsync through to the save chain
    /// started by Save.
    /// </summary>
    public class AddEditDocumentFolderDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Taken from the parameter; when empty the folder is treated as a root folder
        /// (IsRootFolder in the role request) and no parent details are fetched.
        /// </summary>
        private string _parentDmId;
        /// <summary>
        /// Empty for a new folder. That gives the "Add Folder" title, strips primary keys from the
        /// mapping tabs before saving and skips the edit-only confirmation dialogs.
        /// </summary>
        private string _dmId;
        /// <summary>
        /// Created before loading starts, because the three user loaders only write into it when it
        /// exists; it is then passed to the map-user tab.
        /// </summary>
        private UserDetailsResponse _currentUser;
        private DocumentManagerParameter _parameter;
        private DocumentFolderDetailsTabViewModel _folderDetailsTab;
        private DocumentManagerVesselMappingTabViewModel _vesselTypeMappingTab;
        private DocumentFolderMapUserTanViewModel _mapUsersDetailsTab;
        private DocumentFolderMapOfficeTabViewModel _mapOfficeDetailsTab;
        private DocumentManagerFolderSequenceDetailsTabViewModel _folderSequenceDetailsTab;
        private string _parentId;
        /// <summary>
        /// The folder being added or edited, built in GetFolderDetails; its Save raises
        /// SaveExecuted, which drives the rest of the save chain.
        /// </summary>
        private DocumentManagerFolderDetailsResponseViewModel _sharedObject;
        /// <summary>
        /// Parent folder details, used as defaults for a new folder and as the source when the
        /// folder inherits parent settings.
        /// </summary>
        private DocumentManagerFolderDetailsResponseViewModel _parentFolderDetails;
        /// <summary>
        /// Holds only the mapped roles fetched by GetTopParentFolderDetails, with FolderId set to
        /// this folder.
        /// </summary>
        private DocumentManagerFolderDetailsResponseViewModel _topparentFolderDetails;
        /// <summary>
        /// Sub-folder role mappings with one entry per RoleIdentifier.
        /// </summary>
        private List<DocumentManagerRoleMappingDetail> _subFoldersRoleMappingDetail;
        /// <summary>
        /// Set to the inverse of the map-user tab's visibility in SetTabVisibility and passed on
        /// when mapped users are saved; false until that callback fires with a value.
        /// </summary>
        private bool _isApplicableForAllOfficeUsers;

        /// <summary>
        /// Set by GetCurrentUser in the first loading batch and read by the two user lookups in the
        /// second batch.
        /// </summary>
        private string _userId;

        private UserSearchResponse _userDetail;
        private User _user;

        private UserDetailMain _userMain;
        /// <summary>
        /// Used as the prefix of the messenger token that refreshes the overview page after a save.
        /// </summary>
        private string _overviewParentID;
        /// <summary>
        /// Copy of the child folders returned by the save-alert dialog.
        /// </summary>
        private List<DocManFolderTreeNodeResponse> _childDmIds;
        private bool _isViewMode;
        private TabCollectionViewModel _tabs;
        private MappedUserCollectionViewModel _mappedParentUsers;
        private MappedOfficeCollectionViewModel _mappedParentOffices;
        /// <summary>
        /// Backing field for the lazily created SaveCommand; stays null until the command is first
        /// read.
        /// </summary>
        private RelayCommand _saveCommand;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Set from the parameter; copied onto the shared folder object and used to pick the dialog
        /// title.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        public TabCollectionViewModel Tabs
        {
            get { return _tabs; }
            set { Set(() => Tabs, ref _tabs, value); }
        }

        /// <summary>
        /// Shared with the folder-details and map-user tabs, so a refresh here is seen by both.
        /// </summary>
        public MappedUserCollectionViewModel MappedParentUsers
        {
            get { return _mappedParentUsers; }
            set { Set(() => MappedParentUsers, ref _mappedParentUsers, value); }
        }

        /// <summary>
        /// Shared with the folder-details and map-office tabs.
        /// </summary>
        public MappedOfficeCollectionViewModel MappedParentOffices
        {
            get { return _mappedParentOffices; }
            set
            {
                Set(() => MappedParentOffices, ref _mappedParentOffices, value);
            }
        }

        /// <summary>
        /// Shared with the folder-details and vessel-mapping tabs; its backing field is declared
        /// further down.
        /// </summary>
        public CommonMappedVesselCollection MappedVessels
        {
            get { return _mappedVessels; }
            set
            {
                Set(() => MappedVessels, ref _mappedVessels, value);
            }
        }

        #endregion Public Properties

        #region Command Handlers

        /// <summary>
        /// Created on first access with CanSave as its guard, so the button's enabled state follows
        /// the dirty state of the dialog and its tabs.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion Command Handlers

        #region Constuctor & Public Overrides

        /// <summary>
        /// Only in the designer are tabs built here, with a design navigation context; at run time
        /// they are built in RefreshAsync.
        /// </summary>
        public AddEditDocumentFolderDialogViewModel() : base("Add Folder", "Add Folder", (BaseIconViewModel)null)
        {
            if (IsInDesignMode)
            {
                INavigationContext context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                Tabs = new TabCollectionViewModel(context, new DocumentFolderDetailsTabViewModel(), new DocumentManagerVesselMappingTabViewModel());
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Must run first, because every later step reads the ids and the view-mode flag taken
            // from the parameter.
            ExtractParameters(parameter);

            SetDialogTitle();

            // Must come before GetDetails so the user loaders have an object to fill.
            InitialiseCurrentUser();

            // The Initialise calls create each collection only once, so a repeated refresh keeps
            // the same instances and only the Refresh calls that follow reload them.
            InitialiseMappedParentUsers();

            InitialiseMappedParentOffices();

            InitialiseMappedVessels();

            RefreshMappedParentUsers();

            RefreshMappedParentOffices();

            RefreshMappedVessels();

            await GetDetails();

            // Tabs are built after the await because their constructors take the shared folder
            // object and the parent details that GetDetails fills in.
            InitialiseTabs();

            RefreshTabs();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Checks the backing field rather than the property, so raising changes never creates the
        /// command early.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion Constuctor & Public Overrides

        #region Public Overrides

        /// <summary>
        /// Each tab's Validate runs before the accumulated flag is read, so every tab is checked
        /// and shows its own errors. For example, tabs returning true, false, true give false, but
        /// all three have run.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (_tabs != null && _tabs.Any())
            {
                _tabs.ForEach(t =>
                {
                    isValid = t.Validate() && isValid;
                });
            }
            return base.Validate() && isValid;
        }

        #endregion Public Overrides
        #region Private Methods

        #region Basic Details

        private CommonMappedVesselCollection _mappedVessels;

        /// <summary>
        /// Relies on _userId set by GetCurrentUser in the first batch and copies only the
        /// department name; with no user id nothing is fetched.
        /// </summary>
        private async Task GetCurrentUserDetails(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(_userId))
                {
                    _userDetail = await VMService.DataService.SSSharedAPI.GetUserSearchResponseById(_userId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled lookup leaves _userDetail as it was, so no department is copied on a
            // first load.
            if (_userDetail != null && _currentUser != null)
            {
                _currentUser.DepartmentName = _userDetail.DepartmentName;
            }
        }

        /// <summary>
        /// Copies office, name and profile-type fields from the detailed user record onto
        /// _currentUser.
        /// </summary>
        private async Task GetUserDetailById(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _userMain = await VMService.DataService.SSSharedAPI.GetUserDetailById(_userId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_currentUser != null)
            {
                _currentUser.OfficeId = _userMain.OfficeId;

                _currentUser.OfficeName = _userMain.OfficeName;

                _currentUser.FirstName = _userMain.FirstName;

                _currentUser.LastName = _userMain.LastName;

                _currentUser.UserProfileTypeCode = _userMain.UserProfileType;

                _currentUser.UserProfileTypeDesc = _userMain.UserProfileTypeDesc;
            }
        }

        /// <summary>
        /// Reads the signed-in user from the session and records its id, which the second loading
        /// batch needs.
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

            if (_user != null && _currentUser != null)
            {
                _userId = _user.UserId;

                _currentUser.DisplayName = _user.UserDisplayName;

                _currentUser.DepartmentId = _user.DepartmentId;

                _currentUser.Email = _user.Email;

                _currentUser.Identifier = _user.UserId;

                // A user with no primary role gets a null role description.
                _currentUser.PrimaryRole = _user.PrimaryRole != null ? _user.PrimaryRole.RoleDescription : null;

                _currentUser.OwnerId = _userId;
            }
        }

        private void InitialiseCurrentUser()
        {
            if (_currentUser == null)
            {
                _currentUser = new UserDetailsResponse();
            }
        }

        /// <summary>
        /// Replaces the current cancellation token and loads in two concurrent batches. The second
        /// batch needs _userId from GetCurrentUser and the parent details that GetFolderDetails
        /// uses as defaults for a new folder.
        /// </summary>
        private async Task GetDetails()
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                await Task.WhenAll(GetCurrentUser(),
                                   GetParentFolderDetails(token),
                                   GetTopParentFolderDetails(token),
                                   GetSubFolderRoleMappingDetails(token));

                // The token is read again before the second batch, so any token that replaced the
                // first one in the meantime is the one used.
                token = GetCurrentCancellationToken();

                // Any exception from either batch ends loading with no message; fields keep what
                // was set so far, and RefreshAsync still builds the tabs.
                await Task.WhenAll(GetFolderDetails(token),
                                   GetCurrentUserDetails(token),
                                   GetUserDetailById(token));
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Each tab is created only once. The details tab gets callbacks that refresh the command
        /// state and jump to the map-user tab. The vessel, user and office tabs need the parameter
        /// for their ids.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_folderDetailsTab == null)
            {
                _folderDetailsTab = new DocumentFolderDetailsTabViewModel(NavigationContext, _sharedObject, _parentFolderDetails, _mappedParentUsers,
                                                                          _mappedParentOffices, _mappedVessels, new Action(() => RaiseCommandChanges()), _topparentFolderDetails, _subFoldersRoleMappingDetail)
                {
                    OnNavigateToMapUser = new Action(() => TabSelectionChanged())
                };
            }

            if (_vesselTypeMappingTab == null && _parameter != null)
            {
                _vesselTypeMappingTab = new DocumentManagerVesselMappingTabViewModel(NavigationContext, _parameter.DMId, _sharedObject, _parentFolderDetails,
                                                                                     _mappedVessels) { ExternalChanges = new Action(() => RaiseCommandChanges()) };
            }

            if (_mapUsersDetailsTab == null && _parameter != null)
            {
                _mapUsersDetailsTab = new DocumentFolderMapUserTanViewModel(NavigationContext, _parameter.DMId, _parameter.ParentDmId, _currentUser, _sharedObject,
                                                                            _mappedParentUsers, () => AddIsBusy(), () => RemoveIsBusy()) { OnTabCollectionChanged = new Action(() => RaiseCommandChanges()) };
            }

            if (_mapOfficeDetailsTab == null && _parameter != null)
            {
                _mapOfficeDetailsTab = new DocumentFolderMapOfficeTabViewModel(NavigationContext, _parameter.DMId, _parameter.ParentDmId, _sharedObject,
                                                                            _mappedParentOffices)
                { OnTabCollectionChanged = new Action(() => RaiseCommandChanges()) };
            }

            if (_tabs == null)
            {
                // The starting order is details, vessel mapping and map office, at positions 0 to
                // 2.
                Tabs = new TabCollectionViewModel(NavigationContext, true, _folderDetailsTab, _vesselTypeMappingTab, _mapOfficeDetailsTab);

                // The map-user tab goes in at index 2, before map office, only when the folder is
                // not applicable to all office users; a null flag counts as not applicable.
                if (_sharedObject != null && (_sharedObject.IsApplicableForAllOfficeUsers == null || !_sharedObject.IsApplicableForAllOfficeUsers.Value))
                {
                    Tabs.Insert(2, _mapUsersDetailsTab);
                }
            }

            // The sequence tab is added only for an existing folder or for a folder that has a
            // parent; a new root-level folder has neither id and gets no sequence tab.
            if (_folderSequenceDetailsTab == null && _parameter != null && (!string.IsNullOrWhiteSpace(_dmId) || !string.IsNullOrWhiteSpace(_parentDmId)))
            {
                _folderSequenceDetailsTab = new DocumentManagerFolderSequenceDetailsTabViewModel(NavigationContext, _sharedObject, _dmId)
                {
                    RaiseCommandChangesAction = new Action(() => RaiseCommandChanges())
                };

                Tabs.Add(_folderSequenceDetailsTab);
            }
        }

        #endregion Basic Details

        #region Mapped Parent Details

        private void InitialiseMappedParentUsers()
        {
            if (_mappedParentUsers == null)
            {
                // Scoped to the parent folder, so a root folder gets an empty parent id.
                MappedParentUsers = new MappedUserCollectionViewModel(NavigationContext, _parentDmId);
            }
        }

        private void RefreshMappedParentUsers()
        {
            if (_mappedParentUsers != null)
            {
                _mappedParentUsers.Refresh();
            }
        }

        private void InitialiseMappedVessels()
        {
            if (_mappedVessels == null)
            {
                // Uses the same AddDocument source type that GetDocumentFolderSaveDetails sends
                // for sub-folder propagation.
                MappedVessels = new CommonMappedVesselCollection(NavigationContext, _parentDmId, MarineVesselMapping.AddDocument);
            }
        }

        private void RefreshMappedVessels()
        {
            if (_mappedVessels != null)
            {
                _mappedVessels.RefreshMappedVessels();
            }
        }

        private void InitialiseMappedParentOffices()
        {
            if (_mappedParentOffices == null)
            {
                MappedParentOffices = new MappedOfficeCollectionViewModel(NavigationContext, _parentDmId);
            }
        }

        private void RefreshMappedParentOffices()
        {
            if (_mappedParentOffices != null)
            {
                _mappedParentOffices.Refresh();
            }
        }

        /// <summary>
        /// Called from the details tab. It clears every selection and then selects the tab whose
        /// title is exactly "MAP USER".
        /// </summary>
        private void TabSelectionChanged()
        {
            if (Tabs != null && Tabs.Any())
            {
                Tabs.ForEach(item => item.IsSelected = false);

                Tabs.FirstOrDefault(item => item.Title == "MAP USER").IsSelected = true;
            }
        }

        #endregion Mapped Parent Details

        /// <summary>
        /// Invoked by the shared folder object with the desired map-user tab visibility. A null
        /// value only refreshes the command state.
        /// </summary>
        private void SetTabVisibility(bool? isTabVisible)
        {
            if (isTabVisible == null)
            {
                RaiseCommandChanges();
                return;
            }
            // For example, a visible tab (true) stores false here, so users are saved as
            // individual mappings.
            _isApplicableForAllOfficeUsers = !isTabVisible.Value;
            if (_mapUsersDetailsTab == null)
            {
                RaiseCommandChanges();
                return;
            }
            _mapUsersDetailsTab.IsVisible = isTabVisible.Value;
            // The tab is missing from the collection when the folder was loaded as applicable to
            // all office users, so it is inserted at index 2 the first time it is shown. It is
            // never removed; hiding only clears IsVisible.
            if (Tabs != null && !Tabs.Any(t => t.Title == "MAP USER"))
            {
                Tabs.Insert(2, _mapUsersDetailsTab);
            }
            RaiseCommandChanges();
        }


        /// <summary>
        /// Passes the dialog parameter on to every tab through the collection.
        /// </summary>
        private void RefreshTabs()
        {
            if (_tabs != null && _parameter != null)
            {
                Tabs.Refresh(_parameter);
            }
        }

        /// <summary>
        /// Any other parameter type is ignored, so the fields keep their earlier values.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is DocumentManagerParameter)
            {
                _parameter = parameter as DocumentManagerParameter;

                if (_parameter != null)
                {
                    _parentId = _parameter.ParentId;

                    _dmId = _parameter.DMId;

                    _parentDmId = _parameter.ParentDmId;

                    _overviewParentID = _parameter.OverviewParentId;

                    IsViewMode = _parameter.IsViewMode;
                }
            }
        }

        /// <summary>
        /// Besides the collection-wide check, each tab's own IsTabDirty is asked directly, which
        /// also covers a map-user tab that was created but never inserted into Tabs.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty ||
                   (_tabs != null && _tabs.Any(t => t.IsDirty)) ||
                   (_folderDetailsTab != null && _folderDetailsTab.IsTabDirty()) ||
                   (_vesselTypeMappingTab != null && _vesselTypeMappingTab.IsTabDirty()) ||
                   (_mapUsersDetailsTab != null && _mapUsersDetailsTab.IsTabDirty()) ||
                   (_mapOfficeDetailsTab != null && _mapOfficeDetailsTab.IsTabDirty()) ||
                   (_folderSequenceDetailsTab != null && _folderSequenceDetailsTab.IsTabDirty());
        }

        /// <summary>
        /// Validation must pass first. For a new folder the mapping tabs lose their primary keys so
        /// their records are stored against the new folder.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                if (string.IsNullOrWhiteSpace(_dmId))
                {
                    RemovePrimaryKeysFromTabs();
                }

                // An existing folder with children and any changes-applied flag set opens the
                // scope dialog; saving then continues in OnAlertSuccess.
                if (!string.IsNullOrWhiteSpace(_dmId) && ShouldShowConfirmationDialog())
                {
                    VMService.ModuleNavigationService.DocumentManager.NavigateToFolderSaveAlertDialog(NavigationContext,
                        new DocumentManagerParameter
                        {
                            ChangesAppliedTo = new List<ChangesWillAffectIn>
                            {
                               ChangesWillAffectIn.FolderDetailsTab,ChangesWillAffectIn.VesselMappingTab,ChangesWillAffectIn.MapUserTab, ChangesWillAffectIn.MapOfficeTab
                            },
                            OnAlertSuccess = new Action<string, List<DocManFolderTreeNodeResponse>>(OnAlertSuccess),
                            DMId = _dmId,
                            FolderName = _sharedObject.FolderName
                        });
                }
                else if (!string.IsNullOrWhiteSpace(_dmId) && _sharedObject != null && _sharedObject.HasChildFolders && _sharedObject.IsCategoryChanged)
                {
                    var dialogParameters = new DialogParameters
                    {
                        Closed = OnSaveConfirmationClosed,
                        Content = GetSaveAlertMessage(),
                    };
                    VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    // SaveAsync is started without waiting for it, so the command returns before
                    // saving finishes.
                    SaveAsync();
                }
            }
        }

        /// <summary>
        /// Builds the confirmation text from which of roles and category changed. For example, both
        /// flags true give the combined roles-and-category message, and neither gives the generic
        /// one.
        /// </summary>
        private string GetSaveAlertMessage()
        {
            var messageString = "These changes will be applied to all sub folders.";
            if (_sharedObject == null)
                return messageString;

            if (_sharedObject.IsMappedRolesChanged && _sharedObject.IsCategoryChanged)
            {
                messageString = "Mapped roles and category will be applied to all sub folders.";
            }
            else if (_sharedObject.IsMappedRolesChanged)
            {
                messageString = "Mapped roles will be applied to all sub folders.";
            }
            else if (_sharedObject.IsCategoryChanged)
            {
                messageString = "Category will be applied to all sub folders.";
            }

            return messageString;
        }

        /// <summary>
        /// Only an explicit yes saves; no or a dismissed dialog (null) leaves the dialog open and
        /// unsaved.
        /// </summary>
        private void OnSaveConfirmationClosed(bool? shouldProceed)
        {
            if (shouldProceed == true)
            {
                SaveAsync();
            }
        }

        /// <summary>
        /// True only when the folder has children and at least one of the details, offices, users
        /// or vessels flags equals true.
        /// </summary>
        private bool ShouldShowConfirmationDialog()
        {
            if (_sharedObject == null || !_sharedObject.HasChildFolders)
            {
                return false;
            }

            if (_sharedObject.ChangesAppliedToDetails == true ||
                _sharedObject.ChangesAppliedToOffices == true ||
                _sharedObject.ChangesAppliedToUsers == true ||
                _sharedObject.ChangesAppliedToVessels == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The chosen scope string is compared with the key values of the two sub-folder options,
        /// and either match marks the changes as affecting sub-folders.
        /// </summary>
        private void OnAlertSuccess(string FolderChangesAppliedTo, List<DocManFolderTreeNodeResponse> childDmIds)
        {
            if (_sharedObject != null && !string.IsNullOrWhiteSpace(FolderChangesAppliedTo))
            {
                _sharedObject.ChangesAffectInSubFolders =
                    FolderChangesAppliedTo ==
                    EvraTo.Framework.DocumentManager.Data.Enumerations.FolderChangesAppliedTo.ThisFolderAndSubfolders.GetKeyValue() ||
                    FolderChangesAppliedTo == EvraTo.Framework.DocumentManager.Data.Enumerations.FolderChangesAppliedTo.ThisFolderAndAllSubFolders.GetKeyValue();

                if (childDmIds != null)
                {
                    _childDmIds = new List<DocManFolderTreeNodeResponse>();
                    _childDmIds.AddRange(childDmIds);
                }

                // Only children that do not inherit from the parent (flag null or false) become
                // ChildDmIds. For example, children A (true), B (null) and C (false) give [B, C];
                // if every child inherits, ChildDmIds is left as it was.
                if (_sharedObject.ChangesAffectInSubFolders &&
                    _sharedObject.Entity != null && _childDmIds != null && _childDmIds.Any(x => x.IsInheritFromParent == null || x.IsInheritFromParent.Value == false))
                {
                    _sharedObject.Entity.ChildDmIds = _childDmIds
                        .Where(x => x.IsInheritFromParent == null || x.IsInheritFromParent.Value == false)
                        .Select(x => x.DmId).ToList();
                }
            }
            // Saving goes ahead even when no scope string came back or the shared object is
            // missing.
            SaveAsync();
        }

        /// <summary>
        /// Reconciles the role list with the details tab and then saves the shared object. The
        /// mapping tabs are saved later, in OnSaveExecuted.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            if (_sharedObject != null && _sharedObject.Entity != null)
            {
                UpdateMappedRoleList(
                    _sharedObject.Entity.MappedRoleList,
                    _folderDetailsTab?.RoleList != null
                        ? _folderDetailsTab.RoleList.Select(r => r.Entity).ToList()
                        : null
                );

                // With a sequence tab, nothing is saved unless its document tree validates; the
                // busy state is still released.
                if (_folderSequenceDetailsTab != null)
                {
                    if (_folderSequenceDetailsTab.ValidateDocumentTree())
                    {
                        await _sharedObject.Save();
                    }
                }
                else
                {
                    await _sharedObject.Save();
                }
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Changes mappedRoles in place in three passes, so that it ends up holding only deletions
        /// and additions.
        /// </summary>
        private void UpdateMappedRoleList(List<DocumentManagerRoleMappingDetail> mappedRoles, List<DocumentManagerRoleMappingDetail> dirtyRoles)
        {
            if (mappedRoles != null && mappedRoles.Any())
            {
                // First pass: an existing role is marked deleted when it is missing from
                // dirtyRoles or is present there but unchecked; a null dirtyRoles marks every role
                // deleted.
                foreach (var role in mappedRoles)
                {
                    if (dirtyRoles == null || !dirtyRoles.Any(r => r.RoleIdentifier == role.RoleIdentifier))
                    {
                        role.IsDeleted = true;
                    }
                    else if (dirtyRoles.Any(x => x.IsChecked == false && x.RoleIdentifier == role.RoleIdentifier))
                    {
                        role.IsDeleted = true;
                    }
                }
            }
            // Second pass: a dirty role with no DfrId (never stored) or a checked one that belongs
            // to another folder is added as a new entry, unless a role with the same identifier is
            // already there.
            if (dirtyRoles != null && dirtyRoles.Any(d => string.IsNullOrWhiteSpace(d.DfrId) || (d.IsChecked && d.DmId != _dmId)))
            {
                foreach (var newRole in dirtyRoles.Where(d => string.IsNullOrWhiteSpace(d.DfrId) || (d.IsChecked && d.DmId != _dmId)))
                {
                    if (mappedRoles == null)
                    {
                        mappedRoles = new List<DocumentManagerRoleMappingDetail>();
                    }

                    if (!mappedRoles.Any(r => r.RoleIdentifier == newRole.RoleIdentifier))
                    {
                        mappedRoles.Add(new DocumentManagerRoleMappingDetail
                        {
                            RoleIdentifier = newRole.RoleIdentifier,
                            DmId = newRole.DmId,
                            VlkIdActionType = newRole.VlkIdActionType,
                            RoleName = newRole.RoleName,
                            IsDeleted = newRole.IsDeleted,
                            IsChecked = newRole.IsChecked
                        });
                    }
                }
            }
            // Third pass: existing roles that stay mapped are removed. For example, mapped [R1
            // with an id, R2 with an id] and dirty [R1 checked, R3 without an id] end as [R2
            // deleted, R3 added].
            if (mappedRoles != null && mappedRoles.Any(m => m.IsDeleted == false && !string.IsNullOrWhiteSpace(m.DfrId)))
            {
                List<DocumentManagerRoleMappingDetail> roleMappingDetails = mappedRoles.Where(m => m.IsDeleted == false && !string.IsNullOrWhiteSpace(m.DfrId)).ToList();
                foreach (var mappeRole in roleMappingDetails)
                {
                    mappedRoles.Remove(mappeRole);
                }
            }
        }

        /// <summary>
        /// Subscribed in GetFolderDetails. On success the sender's FolderId becomes the source id
        /// for the tab saves, which start without being awaited; on failure an error alert is shown
        /// and the dialog stays open.
        /// </summary>
        private void OnSaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                SaveTabs(((DocumentManagerFolderDetailsResponseViewModel)sender).FolderId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save folder details");
            }
        }

        private async Task SaveMappedOffices(string sourceId)
        {
            AddIsBusy();

            if (_mapOfficeDetailsTab != null)
            {
                await _mapOfficeDetailsTab.SaveMapOfficeToOfficeFleet(sourceId);
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Applied to new folders only, so the vessel, user and office mappings are not tied to
        /// keys from any earlier folder.
        /// </summary>
        private void RemovePrimaryKeysFromTabs()
        {
            if (_vesselTypeMappingTab != null)
            {
                _vesselTypeMappingTab.RemovePrimaryKeys();
            }

            if (_mapUsersDetailsTab != null)
            {
                _mapUsersDetailsTab.RemovePrimaryKeys();
            }

            if (_mapOfficeDetailsTab != null)
            {
                _mapOfficeDetailsTab.RemovePrimaryKeys();
            }
        }

        private async Task SaveMappedUsers(string sourceId)
        {
            AddIsBusy();

            if (_mapUsersDetailsTab != null)
            {
                // The applicable-for-all flag set by SetTabVisibility goes along with the users.
                await _mapUsersDetailsTab.SaveMappedUsersForDocumentFolder(sourceId, _isApplicableForAllOfficeUsers);
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// The three mapping saves run concurrently, and the sequence numbers are saved only after
        /// all three have finished.
        /// </summary>
        private async Task SaveTabs(string sourceId)
        {
            await Task.WhenAll(
                                    SaveVesselMappingTab(sourceId),
                                    SaveMappedOffices(sourceId),
                                    SaveMappedUsers(sourceId)
                              );

            await SaveFolderSequenceDetails();

            // A propagation request is sent only when the chosen scope includes sub-folders.
            if (!string.IsNullOrWhiteSpace(sourceId) && _sharedObject != null && _sharedObject.ChangesAffectInSubFolders && _sharedObject.Entity != null)
            {
                await InitialiseSaveToInheritFolders(sourceId);
            }

            // For a folder with children, the close is passed as a callback so it happens after
            // the role propagation request.
            if (_sharedObject != null && _sharedObject.HasChildFolders && !string.IsNullOrWhiteSpace(sourceId) && _folderDetailsTab != null)
            {
                await InitialSaveFolderRoleMappingDetails(sourceId, () =>
                {
                    // The messenger token is the overview id with "RefreshPage" appended; for an
                    // id "X" receivers must register for "XRefreshPage".
                    Messenger.Default.Send(true, _overviewParentID + "RefreshPage");
                    CloseAfterSave();
                });
            }
            else
            {
                Messenger.Default.Send(true, _overviewParentID + "RefreshPage");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// An empty or missing role-mapping list skips the request and closes at once.
        /// </summary>
        private async Task InitialSaveFolderRoleMappingDetails(string folderId, Action closeAction)
        {
            var request = GetSubFolderRoleMappingRequest(folderId);

            if (request != null && request.RoleMappings != null && request.RoleMappings.Any())
            {
                await InitialiseSaveFolderRoleMappingDetailsAsync(request, closeAction);
            }
            else
            {
                closeAction.Invoke();
            }
        }

        /// <summary>
        /// The roles and folder name come from the details tab, and the folder counts as a root
        /// folder when there is no parent id.
        /// </summary>
        private DocManSubFolderRoleMappingsRequest GetSubFolderRoleMappingRequest(string folderId)
        {
            return new DocManSubFolderRoleMappingsRequest()
            {
                IsRootFolder = string.IsNullOrWhiteSpace(_parentDmId),
                RoleMappings = _folderDetailsTab.GetRoleMappings(),
                FolderName = _folderDetailsTab.FolderDetails?.FolderName,
                FolderId = folderId
            };
        }

        /// <summary>
        /// Replaces the current cancellation token and treats any non-empty response string as a
        /// created request. The close callback runs whatever the outcome.
        /// </summary>
        private async Task InitialiseSaveFolderRoleMappingDetailsAsync(DocManSubFolderRoleMappingsRequest request, Action closeAction)
        {
            AddIsBusy();

            string response = null;

            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            try
            {
                response = await VMService.DataService.DocumentManagerCoreAPI.InitialiseSaveFolderRoleMappingDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(response))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Saving roles to sub-folders request created successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to create request to Saving roles to sub-folders.");
            }

            closeAction.Invoke();
        }

        /// <summary>
        /// Uses the current token without replacing it and judges success by OperationSuccess; the
        /// close callback runs after the alert in both cases.
        /// </summary>
        private async Task SaveSubFolderRoleMappingsAsync(DocManSubFolderRoleMappingsRequest request, Action closeAction)
        {
            var token = GetCurrentCancellationToken();

            UpdateResponse<bool> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.DocumentManagerAPI.SaveDocManSubFolderRoleMappings(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Subfolder role mapping details saved successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Subfolder role mapping details save failed.");
            }

            closeAction.Invoke();
        }

        /// <summary>
        /// Sends the sequence numbers only when the tab produced a non-empty request. A cancelled
        /// call leaves the response null, so the failure alert is shown.
        /// </summary>
        private async Task SaveFolderSequenceDetails()
        {
            if (_folderSequenceDetailsTab != null)
            {
                List<DocumentManagerFolderSequenceRequest> request = _folderSequenceDetailsTab.GetFolderSequenceRequest();
                if (request != null && request.Any())
                {
                    var token = GetCurrentCancellationToken();

                    UpdateResponse<bool> response = null;

                    AddIsBusy();

                    try
                    {
                        if (request != null && request.Any())
                        {
                            response = await VMService.DataService.DocumentManagerAPI.SaveDocumentManagerFolderSequenceNo(request, token);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (response != null && response.Result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Folder sequence details saved successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Folder sequence details failed.");
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the current cancellation token and asks the server to copy this folder's
        /// settings to its sub-folders. A non-empty response string means the request was created.
        /// </summary>
        private async Task InitialiseSaveToInheritFolders(string sourceId)
        {
            AddIsBusy();

            DocumentFolderSaveDetails request = GetDocumentFolderSaveDetails(sourceId);

            string response = null;

            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.DocumentManagerCoreAPI.InitialiseSaveToInheritFolders(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(response))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Copying settings to sub-folders request created successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to create request to copy settings to sub-folders.");
            }
        }

        /// <summary>
        /// Returns null unless there is a source id and the changes affect sub-folders; the source
        /// type matches the one used for the vessel collection.
        /// </summary>
        private DocumentFolderSaveDetails GetDocumentFolderSaveDetails(string sourceId)
        {
            if (!string.IsNullOrWhiteSpace(sourceId) && _sharedObject != null && _sharedObject.ChangesAffectInSubFolders)
            {
                return new DocumentFolderSaveDetails()
                {
                    DmId = sourceId,
                    ChangesAffectInSubFolders = true,
                    FolderName = _sharedObject.FolderName,
                    VlkIdSourceType = MarineVesselMapping.AddDocument.GetKeyValue()
                };
            }

            return null;
        }

        /// <summary>
        /// Saves when the tab is dirty and a source id exists, or when its vessel mapper reports
        /// changed tree nodes or vessels. ExecuteSave and then SaveFolderVesselMappingsToFiles run
        /// one after the other.
        /// </summary>
        private async Task SaveVesselMappingTab(string sourceId)
        {
            if ((!string.IsNullOrWhiteSpace(sourceId) && _vesselTypeMappingTab != null && _vesselTypeMappingTab.IsTabDirty()) ||
                (_vesselTypeMappingTab.VesselTypeMapper != null && (_vesselTypeMappingTab.VesselTypeMapper.HasUpdatedTreeNodes() || _vesselTypeMappingTab.VesselTypeMapper.HasUpdatedVessels())))
            {
                AddIsBusy();

                UpdateResponse<bool> response = await _vesselTypeMappingTab.VesselTypeMapper.ExecuteSave(sourceId);

                response = await _vesselTypeMappingTab.VesselTypeMapper.SaveFolderVesselMappingsToFiles();

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// With no parent id the request is null, so _parentFolderDetails stays unset.
        /// </summary>
        private async Task GetParentFolderDetails(CancellationToken token)
        {
            DocumentManagerFolderDetailsResponse response = await GetDocumentManagerFolderDetails(_parentDmId, token);

            if (response != null)
            {
                _parentFolderDetails = new DocumentManagerFolderDetailsResponseViewModel(response, NavigationContext);
            }
        }

        /// <summary>
        /// Loads roles for this folder when editing, asking for parent mappings as well, or for the
        /// parent when adding. _topparentFolderDetails is built even when no roles were fetched.
        /// </summary>
        private async Task GetTopParentFolderDetails(CancellationToken token)
        {
            AddIsBusy();
            var response = new DocumentManagerFolderDetailsResponse();
            string folderId = string.IsNullOrWhiteSpace(_dmId) ? _parentDmId : _dmId;
            try
            {
                if (!string.IsNullOrWhiteSpace(folderId))
                {
                    response.MappedRoleList = await
                        VMService.DataService.DocumentManagerAPI.GetDocManFolderMappedRoles(new DocManFolderMappingRequest()
                        {
                            FolderId = folderId,
                            GetParentMappings = !string.IsNullOrWhiteSpace(_dmId)
                        }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // In view mode, once any role belongs to this folder, roles owned by the immediate
                // parent are dropped from the list.
                if (IsViewMode && response.MappedRoleList != null && response.MappedRoleList.Any(x => x.DmId == _dmId))
                {
                    response.MappedRoleList.RemoveAll(x => x.DmId == _parentDmId);
                }
                response.FolderId = _dmId;
                _topparentFolderDetails = new DocumentManagerFolderDetailsResponseViewModel(response, NavigationContext);
            }
        }

        /// <summary>
        /// Fetches role mappings of the sub-folders, but only for an existing folder.
        /// </summary>
        private async Task GetSubFolderRoleMappingDetails(CancellationToken token)
        {
            AddIsBusy();
            var response = new List<DocumentManagerRoleMappingDetail>();
            try
            {
                if (!string.IsNullOrWhiteSpace(_dmId))
                {
                    response = await VMService.DataService.DocumentManagerAPI.GetDocManSubFoldersRoleMappingDetail(_dmId, token);

                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Keeps the first entry for each RoleIdentifier; for example, [R1 from A, R1 from
                // B, R2] becomes [R1 from A, R2]. An empty result leaves the field as it was.
                _subFoldersRoleMappingDetail = new List<DocumentManagerRoleMappingDetail>(response.GroupBy(x => x.RoleIdentifier).Select(x => x.FirstOrDefault()).ToList());
            }
        }

        /// <summary>
        /// Loads the folder being edited or, when none comes back, builds a new one whose defaults
        /// come from the parent folder.
        /// </summary>
        private async Task GetFolderDetails(CancellationToken token)
        {
            DocumentManagerFolderDetailsResponse response = await GetDocumentManagerFolderDetails(_dmId, token);

            bool isNew = false;

            if (response != null)
            {
                // A null applicable-for-all flag is stored as false, so later checks see a
                // definite value.
                response.IsApplicableForAllOfficeUsers = response.IsApplicableForAllOfficeUsers.HasValue && response.IsApplicableForAllOfficeUsers.Value;
            }
            if (response == null)
            {
                // For example, a parent with IsAutoDownload true gives a new folder with
                // IsAutoDownload true. InheritParentFolderSettings is true whenever a parent id
                // exists, and VesselId is filled only in vessel view.
                response = new DocumentManagerFolderDetailsResponse()
                {
                    ParentFolderId = _parentDmId,
                    VesselId = IsVesselView ? VMService.ModuleService.VesselDetails.VesselId : null,
                    IsApplicableForAllOfficeUsers = _parentFolderDetails != null && _parentFolderDetails.IsApplicableForAllOfficeUsers == true,
                    InheritParentFolderSettings = string.IsNullOrWhiteSpace(_parentDmId) ? false : true,
                    IsAutoDownload = _parentFolderDetails != null ? _parentFolderDetails.IsAutoDownload : false,
                    IsApplicableToAllVessels = _parentFolderDetails != null ? _parentFolderDetails.IsApplicableToAllVessels : false,
                    IsControlledFolder = _parentFolderDetails != null ? _parentFolderDetails.IsControlledFolder : false,
                    DmLabelTypeId = _parentFolderDetails != null ? _parentFolderDetails.DmLabelTypeId : (int?)null,
                    MappedRoleList = new List<DocumentManagerRoleMappingDetail>()
                };

                isNew = true;
            }

            // The callbacks link the folder object back to this dialog: tab visibility, settings
            // changes and the inherit switch.
            _sharedObject = new DocumentManagerFolderDetailsResponseViewModel(response, NavigationContext, false, isNew)
            {
                ExternalChanges = new Action<bool?>(SetTabVisibility),
                OnSettingsChanged = new Action(OnChildSettingsChanged),
                OnInheritParentDetailsChanged = new Action(OnInheritParentDetailsChanged),
                IsViewMode = _isViewMode
            };

            // Records the starting state so that later edits count as dirty.
            _sharedObject.SetStartMarkDirty();

            // Detached again in Cleanup.
            _sharedObject.SaveExecuted += OnSaveExecuted;
        }

        private void OnChildSettingsChanged()
        {
        }

        /// <summary>
        /// When inheriting is switched on, the parent's auto-download and office-only flags are
        /// copied onto the folder.
        /// </summary>
        private void OnInheritParentDetailsChanged()
        {
            if (_parentFolderDetails != null && _sharedObject != null && _sharedObject.InheritParentFolderSettings)
            {
                _sharedObject.UpdateSettings(_parentFolderDetails.IsAutoDownload, _parentFolderDetails.IsOfficeOnly);
            }
        }

        /// <summary>
        /// Returns null for an empty folder id or a cancelled call; callers treat null as "no
        /// folder".
        /// </summary>
        private async Task<DocumentManagerFolderDetailsResponse> GetDocumentManagerFolderDetails(string folderId, CancellationToken token)
        {
            AddIsBusy();

            DocumentManagerFolderDetailsRequest request = GetDocumentManagerFolderDetailsRequest(folderId);

            DocumentManagerFolderDetailsResponse response = null;

            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.DocumentManagerAPI.GetDocumentManagerFolderDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return response;
        }

        private DocumentManagerFolderDetailsRequest GetDocumentManagerFolderDetailsRequest(string folderId)
        {
            if (!string.IsNullOrWhiteSpace(folderId))
            {
                return new DocumentManagerFolderDetailsRequest() { FolderId = folderId };
            }

            return null;
        }

        /// <summary>
        /// An existing folder gets the view or edit title depending on view mode; otherwise the
        /// title is "Add Folder".
        /// </summary>
        private void SetDialogTitle()
        {
            if (!string.IsNullOrWhiteSpace(_dmId))
            {
                Title = _isViewMode ? "View Folder Details" : "Edit Folder";
            }
            else
            {
                Title = "Add Folder";
            }
        }

        #endregion Private Methods

        #region IDispose

        /// <summary>
        /// Unsubscribes from SaveExecuted before cleaning the shared object, then releases every
        /// child object and clears every reference. Because each Initialise method checks for null,
        /// a later RefreshAsync would build all of them again.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabs != null)
            {
                _tabs.Cleanup();

                _tabs = null;
            }

            if (_subFoldersRoleMappingDetail != null)
            {
                _subFoldersRoleMappingDetail = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_sharedObject != null)
            {
                _sharedObject.SaveExecuted -= OnSaveExecuted;

                _sharedObject.Cleanup();

                _sharedObject = null;
            }

            if (_parentFolderDetails != null)
            {
                _parentFolderDetails.Cleanup();

                _parentFolderDetails = null;
            }

            if (_folderDetailsTab != null)
            {
                _folderDetailsTab.Cleanup();

                _folderDetailsTab = null;
            }

            if (_vesselTypeMappingTab != null)
            {
                _vesselTypeMappingTab.Cleanup();

                _vesselTypeMappingTab = null;
            }

            if (_mapUsersDetailsTab != null)
            {
                _mapUsersDetailsTab.Cleanup();

                _mapUsersDetailsTab = null;
            }

            if (_mapOfficeDetailsTab != null)
            {
                _mapOfficeDetailsTab.Cleanup();

                _mapOfficeDetailsTab = null;
            }

            if (_folderSequenceDetailsTab != null)
            {
                _folderSequenceDetailsTab.Cleanup();

                _folderSequenceDetailsTab = null;
            }

            if (_mappedParentUsers != null)
            {
                _mappedParentUsers.Cleanup();

                _mappedParentUsers = null;
            }

            if (_mappedParentOffices != null)
            {
                _mappedParentOffices.Cleanup();

                _mappedParentOffices = null;
            }

            if (_mappedVessels != null)
            {
                _mappedVessels.Cleanup();

                _mappedVessels = null;
            }

            if (_childDmIds != null)
            {
                _childDmIds.Clear();

                _childDmIds = null;
            }
            _saveCommand = null;

            _currentUser = null;

            _user = null;

            _userDetail = null;

            _userMain = null;

            base.Cleanup();
        }

        #endregion IDispose
    }
}

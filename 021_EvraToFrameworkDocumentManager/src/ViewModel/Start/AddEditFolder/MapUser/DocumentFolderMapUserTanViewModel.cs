/*
 * Runs a tab where users are moved between a searchable list of available users and the list of
 * users mapped to a document folder, and then saved for that folder. The constructor stores the
 * folder ids, the current user, the shared folder object and the parent folder's mapped users,
 * then starts initialisation without awaiting it. Initialisation creates both collections, loads
 * the office dropdown, connects the collections' transfer, selection and refresh events to this
 * class, and refreshes the mapped list. Unmapped users that carry a DfuId are kept as deleted
 * entries so that saving sends them. Counts and a changes flag are pushed back to the shared
 * folder object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapUser
{
	public class DocumentFolderMapUserTanViewModel : TabItemViewModel<DocumentManagerParameter>
	{
		#region Global Declarations
		/// <summary>
		/// Raised from OnMappedUserChanges whenever either collection reports a selection change;
		/// Cleanup clears it.
		/// </summary>
		public Action OnTabCollectionChanged;
		/// <summary>
		/// Supplied by the owner and raised in pairs with OnRemoveIsBusy, around the office load
		/// and around each mapped-user refresh.
		/// </summary>
		public Action OnAddIsBusy;
		public Action OnRemoveIsBusy;
		#endregion

		#region Private Members
		#region Members To Save 
		private UserDetailsResponse _currentUser;
		private string _selectedFolderId;
		private string _selectedParentFolderId;
		/// <summary>
		/// Entities of users removed from the mapped list while they carried a DfuId, each flagged
		/// IsUserDeleted; they are appended to every save request until cleared or mapped back.
		/// </summary>
		private List<UserDetailsResponseViewModel> _deletedUserDetails;
		#endregion

		#region Collections
		/// <summary>
		/// Users mapped on the parent folder; they are mapped or unmapped when the shared object's
		/// inherit setting changes.
		/// </summary>
		private MappedUserCollectionViewModel _parentUsers;
		private AvailableUserCollectionViewModel _availabeUser;
		private MappedUserCollectionViewModel _mappedUser;
		#endregion

		#region Dropdown Lists
		private List<Common.Module.ViewModelBase.LookupViewModel> _officeList;
		#endregion

		#region Dropdown Item
		private Common.Module.ViewModelBase.LookupViewModel _selectedOffice;
		#endregion

		#region TextBox 
		private string _loginId;
		private string _firstName;
		private string _lastName;
		private DocumentManagerFolderDetailsResponseViewModel _sharedObject;
		#endregion
		#endregion

		#region Public Properties
		#region Collections
		public AvailableUserCollectionViewModel AvailabeUser
        {
			get { return _availabeUser; }
			set { Set(() => AvailabeUser, ref _availabeUser, value); }
		}
		public MappedUserCollectionViewModel MappedUser
		{
			get { return _mappedUser; }
			set { Set(() => MappedUser, ref _mappedUser, value); }
		}
		#endregion

		#region Dropdown Lists
		public List<Common.Module.ViewModelBase.LookupViewModel> OfficeList
		{
			get { return _officeList; }
			set { Set(() => OfficeList, ref _officeList, value); }
		}
		#endregion

		#region Dropdown Items
		public Common.Module.ViewModelBase.LookupViewModel SelectedOffice
		{
			get { return _selectedOffice; }
			// Each filter setter re-evaluates the command states, because CanSearchUser depends on
			// these four values.
			set { if (Set(() => SelectedOffice, ref _selectedOffice, value)) RaiseCommandChanges(); }
		}
		#endregion

		#region TextBox 
		public string LoginId
		{
			get { return _loginId; }
			set { if (Set(() => LoginId, ref _loginId, value)) RaiseCommandChanges(); }
		}
		public string FirstName
		{
			get { return _firstName; }
			set { if (Set(() => FirstName, ref _firstName, value)) RaiseCommandChanges(); }
		}
		public string LastName
		{
			get { return _lastName; }
			set { if (Set(() => LastName, ref _lastName, value)) RaiseCommandChanges(); }
		}
		public DocumentManagerFolderDetailsResponseViewModel SharedObject
		{
			get { return _sharedObject; }
			set { Set(() => SharedObject, ref _sharedObject, value); }
		}
		#endregion
		#endregion

		#region Commands Generation
		private RelayCommand<IEnumerable> _mapUserCommand;
		/// <summary>
		/// Commands are created lazily on first access; RaiseCommandChanges relies on the null
		/// backing fields to skip commands that were never bound.
		/// </summary>
		public RelayCommand<IEnumerable> MapUserCommand =>
			_mapUserCommand ?? (_mapUserCommand = new RelayCommand<IEnumerable>(MapUserToFleet, CanMapUserToFleet));

		private RelayCommand<IEnumerable> _unmapUserCommand;
		public RelayCommand<IEnumerable> UnmapUserCommand =>
			_unmapUserCommand ?? (_unmapUserCommand = new RelayCommand<IEnumerable>(UnmapUserFromFleet, CanUnmapUserFromFleet));

		private RelayCommand _searchUserCommand;
		public RelayCommand SearchUserCommand =>
			_searchUserCommand ?? (_searchUserCommand = new RelayCommand(GetAvailableClientUserList, CanSearchUser));

		private RelayCommand _clearCommand;
		public RelayCommand ClearCommand =>
			_clearCommand ?? (_clearCommand = new RelayCommand(ClearDetails));
		#endregion

		#region Contructor Method
		public DocumentFolderMapUserTanViewModel(INavigationContext navigationContext, string folderId, string parentFolderId, UserDetailsResponse currentUser,
            DocumentManagerFolderDetailsResponseViewModel sharedObject, MappedUserCollectionViewModel mappedParentUsers, Action onAddIsBusy, Action onRemoveIsBusy) : base(navigationContext, "MAP USER", true, false)
        {
			OnAddIsBusy = onAddIsBusy;
			OnRemoveIsBusy = onRemoveIsBusy;
            _selectedParentFolderId = parentFolderId;
			_currentUser = currentUser;
			_selectedFolderId = folderId;
            _sharedObject = sharedObject;
			_parentUsers = mappedParentUsers;
			// Owner ids are stripped from parent users before any of them can be copied into this
			// folder's mapped list.
			RemoveParentOwners();
			if (_sharedObject != null)
				_sharedObject.OnInheritParentDetailsChanged += OnInheritParentDetailsChanged;
			// Fire-and-forget: both collections are created synchronously before the first await,
			// but the event wiring and the mapped-user refresh run only after the office list has
			// loaded.
			_ = InitialiseUsers();
		}
		#endregion

		#region Maping Parent Owners(when inherit parent properties)
		private void RemoveParentOwners()
        {
			// Acts only when at least one parent user has an OwnerId, and then calls RemoveOwnerId
			// on every parent user, not only on the ones that have an id.
			if (_parentUsers != null && _parentUsers.Any(p => p.Entity != null && !string.IsNullOrWhiteSpace(p.Entity.OwnerId)))
            {
				_parentUsers.ToList().ForEach(p =>
				{
					p.RemoveOwnerId();
				});
            }
        }
		private void MapParentUsers()
        {
			if (_parentUsers != null && _parentUsers.Any() && _mappedUser != null)
            {
				var parentUsers = _parentUsers.ToList();
				if (parentUsers != null && parentUsers.Any())
                {
					// Clearing DfuId makes the copied parent users look like new mappings, so
					// GetUpdatedUsersForSave picks them up as users without a DfuId.
					parentUsers.ForEach(p => p.Entity.DfuId = null);
					_mappedUser.MapItems(parentUsers);
				}
			}
		}
		private void UnmapParentUsers()
        {
			// Matches by Identifier and leaves owners in place; routing through
			// UnmappedSelectedUsers records any match that has a DfuId as deleted.
			if (_parentUsers != null && _mappedUser != null && _mappedUser.Any(mu => _parentUsers.Any(pu => pu.Entity.Identifier == mu.Entity.Identifier && !mu.Entity.IsOwner)))
            {
				UnmappedSelectedUsers(_mappedUser.Where(mu => _parentUsers.Any(pu => pu.Entity.Identifier == mu.Entity.Identifier && !mu.Entity.IsOwner)));
			}
		}
		#endregion

		#region Global Methods
		private async Task InitialiseUsers()
        {
			InitialiseMappedUser();
			InitialiseAvailabeUser();
			// The busy signal raised here is paired with RaiseOnRemoveIsBusy once the office list
			// has been fetched.
			RaiseOnAddIsBusy();
			await FillDropdownsAsync();
			RaiseOnRemoveIsBusy();
			if (AvailabeUser != null && MappedUser != null)
            {
				// The available list's transfer action goes to UnmappedSelectedUsers, so deletions
				// are recorded, while the mapped list's transfer action goes straight to the
				// available list.
				AvailabeUser.TransferItemsAction += UnmappedSelectedUsers;
				AvailabeUser.OnSelectedItemsChanged += OnMappedUserChanges;
				AvailabeUser.OnRefreshComplete += OnLoadAvailableUser;
				MappedUser.TransferItemsAction += AvailabeUser.UnMapselectedItems;
				MappedUser.OnSelectedItemsChanged += OnMappedUserChanges;
				MappedUser.OnRefreshComplete += OnLoadMappedUser;
				MappedUser.CollectionChanged += MappedUserCollectionChanged;
			}

			GetMappedUserList();
		}
		private void MappedUserCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateMappedUserCount();
		}

        private void RaiseOnAddIsBusy()
        {
			if (OnAddIsBusy != null)
				OnAddIsBusy();
		}
		private void RaiseOnRemoveIsBusy()
        {
			if (OnRemoveIsBusy != null)
				OnRemoveIsBusy();
        }
		private void InitialiseMappedUser()
        {
			if (_mappedUser == null)
				MappedUser = new MappedUserCollectionViewModel(NavigationContext, _selectedFolderId, _selectedParentFolderId, _currentUser) { RetrieveParentUsers = string.IsNullOrWhiteSpace(_selectedFolderId) };
        }
		private void InitialiseAvailabeUser()
        {
			if (_availabeUser == null)
				AvailabeUser = new AvailableUserCollectionViewModel(NavigationContext, _selectedFolderId, _selectedParentFolderId, _currentUser);
		}
		private void UnmappedSelectedUsers(IEnumerable selectedItems)
		{
			// Items of other types are ignored. Only users whose DfuId is not blank are recorded
			// as deleted, and all of them are then unmapped.
			var selectedUsers = selectedItems.OfType<ScrollableUserDetailsResponseViewModel>().ToList();
			if (selectedUsers.Any(x => !string.IsNullOrWhiteSpace(x.Entity.DfuId)))
            {
				if (_deletedUserDetails == null)
					_deletedUserDetails = new List<UserDetailsResponseViewModel>();
				var deletedUser = selectedUsers.Where(x => !string.IsNullOrWhiteSpace(x.Entity.DfuId)).Select(y => y.Entity).ToList();
				foreach (var user in deletedUser)
					user.IsUserDeleted = true;
				_deletedUserDetails.AddRange(deletedUser);
			}
			MappedUser.UnMapselectedItems(selectedItems);
		}
		private async Task FillDropdownsAsync()
		{
			List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> result = null;

			// Any earlier request is released before a new token is created, so only the latest
			// office load can complete.
			ReleaseCurrentCancelationToken();
			var cancelToken = CreateCurrentCancelationToken();

			AddIsBusy();
			try
			{
				result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum> { CompanyTypeEnum.OfficeFromManning, CompanyTypeEnum.OfficeFromOthers }, cancelToken);
			}
			catch (OperationCanceledException)       //didn't need to check the cancel token for cancel status
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			if (result != null)
			{
				this.OfficeList = result.Select(x => new Common.Module.ViewModelBase.LookupViewModel(x, NavigationContext)).ToList();
			}
			else
			{
				this.OfficeList = new List<Common.Module.ViewModelBase.LookupViewModel>();
			}
		}
		private bool CanMapUserToFleet(IEnumerable selectedRoles)
		{
			// Enabled only while the available list is idle and has at least one selected user;
			// the parameter is not used.
			return _availabeUser != null && !_availabeUser.IsBusy && _availabeUser.Any(u => u.IsSelected);
		}
		private void MapUserToFleet(IEnumerable selectedUsers)
		{
			if (MappedUser != null)
            {
				// Mapping a user back removes its deleted entry by Identifier, so a user that is
				// unmapped and then remapped is not sent as deleted.
				if (_deletedUserDetails != null && _deletedUserDetails.Any())
				{
					var datas = selectedUsers.OfType<ScrollableUserDetailsResponseViewModel>().ToList();
					if (datas.Any(x => !string.IsNullOrWhiteSpace(x.Entity.DfuId)))
					{
						var selectedUserIds = datas.Where(x => !string.IsNullOrWhiteSpace(x.Entity.DfuId)).Select(x => x.Entity).ToList();
						foreach (var user in selectedUserIds)
						{
							var item = _deletedUserDetails.Where(x => x.Identifier == user.Identifier).FirstOrDefault();
							if (item != null)
								_deletedUserDetails.Remove(item);
						}
					}
				}
                MappedUser.MapItems(selectedUsers);
				AddIsDirty();
				UpdateTabChanges();
			}
		}

		private void UpdateTabChanges()
		{
			// The shared object's flag is only ever set to true here, never reset, once this view
			// model or either collection is dirty.
			if ((this.IsDirty || (_mappedUser != null && _mappedUser.IsDirty) || (_availabeUser != null && _availabeUser.IsDirty)) && _sharedObject != null)
			{
				_sharedObject.ChangesAppliedToUsers = true;
			}
		}
		private bool CanUnmapUserFromFleet(IEnumerable selectedRoles)
		{
			return _mappedUser != null && !_mappedUser.IsBusy && _mappedUser.Any(u => u.IsSelected);
		}

		private void UnmapUserFromFleet(IEnumerable selectedUser)
		{
			var numberOfCheckedItems = selectedUser.OfType<ScrollableUserDetailsResponseViewModel>().ToList();
			// For a new folder, the current user (the folder creator) is taken out of the
			// selection with a warning. Only when that rule does not apply are disabled items
			// filtered out instead.
			if (string.IsNullOrWhiteSpace(_selectedFolderId) && _currentUser != null && !string.IsNullOrWhiteSpace(_currentUser.Identifier) && numberOfCheckedItems != null && numberOfCheckedItems.Any(u => u.Entity.Identifier == _currentUser.Identifier))
			{
				var currentUser = numberOfCheckedItems.FirstOrDefault(u => u.Entity.Identifier == _currentUser.Identifier);
				numberOfCheckedItems.Remove(currentUser);
				VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Cannot unmap folder creator.");
			}
			else if (numberOfCheckedItems != null && numberOfCheckedItems.Any(m => !m.IsEnabled))
			{
				numberOfCheckedItems.RemoveAll(u => !u.IsEnabled);
			}

			if (AvailabeUser != null)
            {
				// The remaining users are moved into the available list; the view model is marked
				// dirty even if the filtering left nothing to move.
				AvailabeUser.MapItems(numberOfCheckedItems);
				AddIsDirty();
				UpdateTabChanges();
			}
		}
		public void RemovePrimaryKeys()
		{
			if (_mappedUser != null && _mappedUser.Any(o => !string.IsNullOrWhiteSpace(o.Entity.DfuId)))
				_mappedUser.Where(o => !string.IsNullOrWhiteSpace(o.Entity.DfuId)).ToList().ForEach(o => o.Entity.DfuId = null);
		}
		public void RemoveDeletedOffices()
		{
			if (_deletedUserDetails != null && _deletedUserDetails.Any())
			{
				// Despite its name, this empties the deleted-user list, so later saves stop
				// sending those users.
				_deletedUserDetails.Clear();
			}
		}
		public async Task SaveMappedUsersForDocumentFolder(string newFolderId, bool isApplicableForAllOfficeUsers = false)
		{
			if (!string.IsNullOrWhiteSpace(newFolderId))
				this._selectedFolderId = newFolderId;

			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			// A null request means nothing to send; the API call is skipped, but the busy count is
			// still released in finally.
			var request = GetSavedMappedUserRequest(isApplicableForAllOfficeUsers);

			try
			{
				if (request != null)
				{
					await VMService.DataService.DocumentManagerAPI.SaveMappedUsersForDocumentFolder(request, token);
				}
			}
			catch (OperationCanceledException)
			{

			}
			finally
			{
				RemoveIsBusy();
			}
		}
		private SavedMappedUserRequest GetSavedMappedUserRequest(bool isApplicableForAllOfficeUsers)
		{
			var user = GetUpdatedUsersForSave(isApplicableForAllOfficeUsers);
			// Returns null for an empty user list, so the save makes no call when nothing changed.
			if (user == null || !user.Any())
				return null;
			return new SavedMappedUserRequest
			{
				DmId = _selectedFolderId,
				MappedUsers = user,
				ChangesAffectInSubFolders = false,
				ChildDmIds = _sharedObject != null && _sharedObject.Entity != null ? _sharedObject.Entity.ChildDmIds : null
			};
		}
		private List<UserDetailsResponse> GetUpdatedUsersForSave(bool isApplicableForAllOfficeUsers)
        {
			var users = new List<UserDetailsResponse>();
			if (MappedUser != null && MappedUser.Any(u => u.Entity != null && u.Entity.IsOwner && string.IsNullOrWhiteSpace(u.Entity.DfuId)))
				users.AddRange(MappedUser.Where(u => u.Entity != null && u.Entity.IsOwner && string.IsNullOrWhiteSpace(u.Entity.DfuId)).Select(x => x.Entity.Entity).ToList());

			if (isApplicableForAllOfficeUsers && MappedUser != null && MappedUser.Any(u => u.Entity != null && !u.Entity.IsOwner && !string.IsNullOrWhiteSpace(u.Entity.DfuId)))
			{
				users.AddRange(MappedUser.Where(u => u.Entity != null && !u.Entity.IsOwner && !string.IsNullOrWhiteSpace(u.Entity.DfuId))
											.ToList().Select(u => { u.Entity.IsUserDeleted = true; return u.Entity.Entity; }));
			}
			else if (!isApplicableForAllOfficeUsers && MappedUser != null && MappedUser.Any(u => u.Entity != null && !u.Entity.IsOwner && string.IsNullOrWhiteSpace(u.Entity.DfuId)))
			{
				users.AddRange(MappedUser.Where(u => u.Entity != null && !u.Entity.IsOwner && string.IsNullOrWhiteSpace(u.Entity.DfuId)).Select(x => x.Entity.Entity).ToList());
			}

            if (_deletedUserDetails != null && _deletedUserDetails.Any())
            {
				users.AddRange(_deletedUserDetails.Select(d => d.Entity));
			}

			return users;
		}
		private bool CanSearchUser()
		{
			// Enabled when any text filter is non-blank or an office is chosen; with all three
			// blank and no office it returns false.
			return !(string.IsNullOrWhiteSpace(LoginId) && string.IsNullOrWhiteSpace(FirstName) && string.IsNullOrWhiteSpace(LastName)) || SelectedOffice != null;
		}
		private void GetAvailableClientUserList()
		{
			// This busy count is released in OnLoadAvailableUser when the refresh completes, or
			// right away if there is no collection to refresh.
			AddIsBusy();
			if (AvailabeUser != null)
			{
				// A missing office is passed as an empty identifier; the folder id is passed as
				// well as the name filters.
				AvailabeUser.SetFilters(LoginId, FirstName, LastName, SelectedOffice != null ? SelectedOffice.Identifier : "", _selectedFolderId);
				AvailabeUser.Refresh();
			}
			else
            {
				RemoveIsBusy();
			}
		}
		private void GetMappedUserList()
		{
			if (MappedUser == null)
				return;
			if (!string.IsNullOrWhiteSpace(_selectedFolderId))
			{
				MappedUser.SetFolderId(_selectedFolderId);
			}

			// Paired with RemoveIsBusy and RaiseOnRemoveIsBusy in OnLoadMappedUser, which runs
			// when the mapped refresh completes.
			RaiseOnAddIsBusy();
			AddIsBusy();
			MappedUser.Refresh();
		}
		private void OnLoadMappedUser()
		{
			// For a new folder, the current user is added to the mapped list if the refresh did
			// not return them, so the creator is always mapped.
			if (string.IsNullOrWhiteSpace(_selectedFolderId) && _mappedUser != null && _currentUser != null && !_mappedUser.Any(u => u.Entity.Identifier == _currentUser.Identifier))
				_mappedUser.Add(new ScrollableUserDetailsResponseViewModel(new UserDetailsResponseViewModel(_currentUser, NavigationContext), NavigationContext));

			UpdateMappedUserCount();
			RemoveIsBusy();
			RaiseOnRemoveIsBusy();
			RaiseCommandChanges();
		}
		private void OnLoadAvailableUser()
		{
			// Drops from the search results every user already mapped, matching by Identifier, so
			// no user appears in both lists.
			if (MappedUser != null && MappedUser.Any())
			{
				foreach (var user in this.MappedUser)
				{
					if (AvailabeUser != null && AvailabeUser.Any(x => x.Entity.Identifier == user.Entity.Identifier))
						AvailabeUser.Remove(AvailabeUser.Select(x => x).Where(x => x.Entity.Identifier == user.Entity.Identifier).FirstOrDefault());
				}
			}

			RemoveIsBusy();
			RaiseCommandChanges();
		}
		private void ClearDetails()
		{
			LoginId = null;
			FirstName = null;
			LastName = null;
			SelectedOffice = null;
            if (AvailabeUser != null && AvailabeUser.Any())
            {
				// Dirty flags on the items and on the collection are cleared before the results
				// are emptied, so a discarded search does not leave the tab dirty.
				AvailabeUser.ToList().ForEach(x => x.ClearIsDirty());
				AvailabeUser.ClearIsDirty();
				AvailabeUser.Clear();
            }
		}
		private void OnMappedUserChanges()
		{
			if (OnTabCollectionChanged != null)
				OnTabCollectionChanged();

			UpdateMappedUserCount();
			RaiseCommandChanges();
		}
		public void RaiseCommandChanges()
		{
			// Null checks on the backing fields stop this from creating commands just to notify
			// them.
			if (_mapUserCommand != null)
				MapUserCommand.RaiseCanExecuteChanged();
			if (_unmapUserCommand != null)
				UnmapUserCommand.RaiseCanExecuteChanged();
			if (_searchUserCommand != null)
				SearchUserCommand.RaiseCanExecuteChanged();
			if (_clearCommand != null)
				ClearCommand.RaiseCanExecuteChanged();
		}
		public bool IsTabDirty()
		{
			// The tab counts as changed if this view model or either collection is dirty.
			return (IsDirty || (MappedUser != null && MappedUser.IsDirty) || (AvailabeUser != null && AvailabeUser.IsDirty));
		}
		private void UpdateMappedUserCount()
		{
			if (_sharedObject != null && _mappedUser != null)
				_sharedObject.UpdateMappedOfficeUsersCount(_mappedUser.Count(c => !c.Entity.IsUserDeleted));
		}
		private void OnInheritParentDetailsChanged()
		{
			if (_sharedObject != null)
			{
				// Turning inheritance on copies the parent users in; turning it off removes the
				// non-owner users that match parent users.
				if (_sharedObject.InheritParentFolderSettings)
					MapParentUsers();
				else
					UnmapParentUsers();
			}
		}
		#endregion

		#region Cleanup
		/// <summary>
		/// Handlers are detached before the collections and the shared object are cleaned up and
		/// their fields nulled; base.Cleanup runs last.
		/// </summary>
		public override void Cleanup()
        {
			if (OnTabCollectionChanged != null)
				OnTabCollectionChanged = null;

			if (_availabeUser != null)
			{
				_availabeUser.TransferItemsAction -= MappedUser.UnMapselectedItems;
				_availabeUser.OnSelectedItemsChanged -= OnMappedUserChanges;
				_availabeUser.OnRefreshComplete -= OnLoadAvailableUser;
				_availabeUser.Cleanup();
			}

			if (_mappedUser != null)
			{
				_mappedUser.TransferItemsAction -= AvailabeUser.UnMapselectedItems;
				_mappedUser.OnSelectedItemsChanged -= OnMappedUserChanges;
				_mappedUser.OnRefreshComplete -= OnLoadMappedUser;
				_mappedUser.CollectionChanged -= MappedUserCollectionChanged;
				_mappedUser.Cleanup();
			}

			if (_officeList != null)
			{
				// ToList takes a snapshot, so each office is cleaned up before the list itself is
				// cleared and released.
				_officeList.ToList().ForEach(x => x.Cleanup());
				_officeList.Clear();
				_officeList = null;
			}
			if (_selectedOffice != null)
			{
				_selectedOffice.Cleanup();
				_selectedOffice = null;
			}

			if (_deletedUserDetails != null)
			{
				if (_deletedUserDetails.Any())
					_deletedUserDetails.ForEach(d => d.Cleanup());
				_deletedUserDetails.Clear();
				_deletedUserDetails = null;
			}

			if (_parentUsers != null)
			{
				_parentUsers.Cleanup();
				_parentUsers = null;
			}

			if (_sharedObject != null)
			{
				// The handler added in the constructor is detached before the shared object is
				// cleaned up and released.
				_sharedObject.OnInheritParentDetailsChanged -= OnInheritParentDetailsChanged;
				_sharedObject.Cleanup();
				_sharedObject = null;
			}

			_availabeUser = null;
			_mappedUser = null;
			_currentUser = null;
			_mapUserCommand = null;
			_unmapUserCommand = null;
			_searchUserCommand = null;
			_clearCommand = null;

			OnAddIsBusy = null;
			OnRemoveIsBusy = null;

			base.Cleanup();
		}
        #endregion
    }
}

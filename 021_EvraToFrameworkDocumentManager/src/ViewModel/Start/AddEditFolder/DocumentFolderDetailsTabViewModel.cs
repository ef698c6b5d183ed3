/*
 * Drives the details tab of a document-manager folder add/edit screen, holding the folder being
 * edited, its parent and top parent folder, and the parent's vessel, user and office mappings
 * handed in by the constructor. The constructor hooks the folder's inherit-parent callback, starts
 * loading category labels, builds the role list from the top parent (or the folder itself) and
 * subscribes to role lists sent through the messenger under this tab's ID. Refresh reads the
 * folder and parent ids from the navigation parameter and recomputes category, breadcrumb and
 * map/unmap-role visibility from them. Role edits, whether from checkboxes or from the messenger,
 * mark the tab dirty and call RaiseExternalChange so the owner can react. Cleanup unregisters from
 * the messenger and tears down every child view model it holds.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapOffice;
using EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapUser;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder
{
	/// <summary>
	/// Tab view model for the folder details; it edits the shared FolderDetails object in place, so
	/// changes are visible to whoever passed it in.
	/// </summary>
	public class DocumentFolderDetailsTabViewModel : TabItemViewModel<DocumentManagerParameter>
	{
		#region Public Members

		/// <summary>
		/// Invoked by NavigateToMapUserTabCommand; when it is null the command does nothing.
		/// </summary>
		public Action OnNavigateToMapUser;

		/// <summary>
		/// Supplied by the constructor and called through RaiseExternalChanges after each role
		/// change, letting the owner react to edits made in this tab.
		/// </summary>
		public Action RaiseExternalChange;

		#endregion

		#region Private Members

		/// <summary>
		/// Copied from Parameter.ParentDmId in Refresh; null or whitespace marks a top-level
		/// folder, which enables the category and shows the map/unmap role button.
		/// </summary>
		private string _parentDmId;

		/// <summary>
		/// Copied from Parameter.DMId in Refresh; null or whitespace takes the no-id branches in
		/// Refresh and SetBreadCrumb.
		/// </summary>
		private string _dmId;

		/// <summary>
		/// Kept only to be passed unchanged to the map/unmap roles dialog.
		/// </summary>
		private List<DocumentManagerRoleMappingDetail> _subFoldersRoleMappingDetail;

		private CommonDocumentManagerRoleMappingCollection _roleList;

		private DocumentManagerFolderDetailsResponseViewModel _folderDetails;

		/// <summary>
		/// When non-null, the constructor seeds the role list from this folder's mapped roles
		/// instead of the edited folder's.
		/// </summary>
		private DocumentManagerFolderDetailsResponseViewModel _topparentFolderDetails;

		private DocumentManagerFolderDetailsResponseViewModel _parentFolderDetails;

		private string _breadCrumb;

		private bool _isParentFolderApplicableToAllVesselsMessageVisible;

		private bool _isParentsUsersVisible;

		private bool _isParentFolderApplicableToAllUsersMessageVisible;

		private bool _isParentsOfficesVisible;

		private MappedUserCollectionViewModel _mappedParentUsers;

		private MappedOfficeCollectionViewModel _mappedParentOffices;

		private CommonMappedVesselCollection _mappedVessels;

		private bool _showNoRolesMappedMessage;

		private bool _isCategoryEnabled;

		private List<Lookup> _categories;

		private bool _showCategoryDropdown;

		private bool _mapUnmapRoleButtonVisible;

		/// <summary>
		/// Initial value only; the constructor immediately recomputes it through
		/// UpdateParentDetailsVisibilities.
		/// </summary>
		private bool _isParentsVesselVisible = true;

		#endregion

		#region Call Backs

		private RelayCommand _inheritParentSettingsCommand;

		private RelayCommand _mapUnmapRolesCommand;

		private RelayCommand _navigateToMapUserTabCommand;

		private RelayCommand _openParentsVesselsCommand;

		private RelayCommand _openParentsUsersCommand;

		private RelayCommand _openParentsOfficesCommand;
		#endregion

		#region Public Properties
		public CommonDocumentManagerRoleMappingCollection RoleList
		{
			get { return _roleList; }
			set { Set(() => RoleList, ref _roleList, value); }
		}

		public DocumentManagerFolderDetailsResponseViewModel FolderDetails
		{
			get { return _folderDetails; }
			set { Set(() => FolderDetails, ref _folderDetails, value); }
		}

		public DocumentManagerFolderDetailsResponseViewModel TopParentFolderDetails
		{
			get { return _topparentFolderDetails; }
			set { Set(() => TopParentFolderDetails, ref _topparentFolderDetails, value); }
		}

		
		public DocumentManagerFolderDetailsResponseViewModel ParentFolderDetails
		{
			get { return _parentFolderDetails; }
			set
			{
				Set(() => ParentFolderDetails, ref _parentFolderDetails, value);
			}
		}

		/// <summary>
		/// Computed with no setter of its own, so Refresh and the design-time data raise its change
		/// notification by hand.
		/// </summary>
		public bool HasParentDetails => _parentFolderDetails != null;


		public string BreadCrumb
		{
			get { return _breadCrumb; }
			set { Set(() => BreadCrumb, ref _breadCrumb, value); }
		}

		public bool IsParentsVesselVisible
		{
			get { return _isParentsVesselVisible; }
			set { Set(() => IsParentsVesselVisible, ref _isParentsVesselVisible, value); }
		}

		public bool IsParentFolderApplicableToAllVesselsMessageVisible
		{
			get { return _isParentFolderApplicableToAllVesselsMessageVisible; }
			set { Set(() => IsParentFolderApplicableToAllVesselsMessageVisible, ref _isParentFolderApplicableToAllVesselsMessageVisible, value); }
		}

		public bool IsParentsUsersVisible
		{
			get { return _isParentsUsersVisible; }
			set { Set(() => IsParentsUsersVisible, ref _isParentsUsersVisible, value); }
		}

		public bool IsParentFolderApplicableToAllUsersMessageVisible
		{
			get { return _isParentFolderApplicableToAllUsersMessageVisible; }
			set { Set(() => IsParentFolderApplicableToAllUsersMessageVisible, ref _isParentFolderApplicableToAllUsersMessageVisible, value); }
		}

		public bool IsParentsOfficesVisible
		{
			get { return _isParentsOfficesVisible; }
			set { Set(() => IsParentsOfficesVisible, ref _isParentsOfficesVisible, value); }
		}

		public MappedUserCollectionViewModel MappedParentUsers
		{
			get { return _mappedParentUsers; }
			set { Set(() => MappedParentUsers, ref _mappedParentUsers, value); }
		}

		public MappedOfficeCollectionViewModel MappedParentOffices
		{
			get { return _mappedParentOffices; }
			set { Set(() => MappedParentOffices, ref _mappedParentOffices, value); }
		}

		public CommonMappedVesselCollection MappedVessels
		{
			get { return _mappedVessels; }
			set { Set(() => MappedVessels, ref _mappedVessels, value); }
		}

		public bool ShowNoRolesMappedMessage
		{
			get { return _showNoRolesMappedMessage; }
			set { Set(() => ShowNoRolesMappedMessage, ref _showNoRolesMappedMessage, value); }
		}

		public bool IsCategoryEnabled
		{
			get { return _isCategoryEnabled; }
			set { Set(() => IsCategoryEnabled, ref _isCategoryEnabled, value); }
		}

		public List<Lookup> Categories
		{
			get { return _categories; }
			set { Set(() => Categories, ref _categories, value); }
		}

		public bool ShowCategoryDropdown
		{
			get { return _showCategoryDropdown; }
			set { Set(() => ShowCategoryDropdown, ref _showCategoryDropdown, value); }
		}

		public bool MapUnmapRoleButtonVisible
		{
			get { return _mapUnmapRoleButtonVisible; }
			set { Set(() => MapUnmapRoleButtonVisible, ref _mapUnmapRoleButtonVisible, value); }
		}

		/// <summary>
		/// Commands are created lazily on first access; RaiseCommandChanges relies on the backing
		/// field staying null until then.
		/// </summary>
		public RelayCommand InheritParentSettingsCommand => _inheritParentSettingsCommand
															?? (_inheritParentSettingsCommand = new RelayCommand(InheritParentSettings, CanInheritParentSettings));


		public RelayCommand MapUnmapRolesCommand => _mapUnmapRolesCommand
													?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles));


		public RelayCommand NavigateToMapUserTabCommand => _navigateToMapUserTabCommand
														   ?? (_navigateToMapUserTabCommand = new RelayCommand(RaiseOnNavigateToMapUser));

		public RelayCommand OpenParentsVesselsCommand => _openParentsVesselsCommand
														 ?? (_openParentsVesselsCommand = new RelayCommand(OpenParentsVessels, CanOpenParentsVessels));

		public RelayCommand OpenParentsUsersCommand => _openParentsUsersCommand
													   ?? (_openParentsUsersCommand = new RelayCommand(OpenParentsUsers, CanOpenParentsUsers));

		public RelayCommand OpenParentsOfficesCommand => _openParentsOfficesCommand
														 ?? (_openParentsOfficesCommand = new RelayCommand(OpenParentsOffices, CanOpenParentsOffices));

		#endregion

		#region Constructor
		public DocumentFolderDetailsTabViewModel(INavigationContext context, 
			DocumentManagerFolderDetailsResponseViewModel sharedObject,
			DocumentManagerFolderDetailsResponseViewModel parentFolderDetails,
			MappedUserCollectionViewModel mappedParentUsers,
			MappedOfficeCollectionViewModel mappedParentOffices,
			CommonMappedVesselCollection mappedVessels,
			Action raiseExternalChange, DocumentManagerFolderDetailsResponseViewModel topparentFolderDetails,
			List<DocumentManagerRoleMappingDetail> childFoldersRoleMappingDetail)
			: base(context, "DETAILS", true, true)
		{
	
			RaiseExternalChange = raiseExternalChange;
			FolderDetails = sharedObject;
			ParentFolderDetails = parentFolderDetails;
			TopParentFolderDetails = topparentFolderDetails;
			this._subFoldersRoleMappingDetail = childFoldersRoleMappingDetail;

			MappedParentOffices = mappedParentOffices;
			// Vessels are stored only when the parent is limited to specific vessels; otherwise
			// MappedVessels stays null and the vessels panel shows the all-vessels message
			// instead.
			if (_parentFolderDetails != null && !_parentFolderDetails.IsApplicableToAllVessels)
			{
				MappedVessels = mappedVessels;
			}
			// A null IsApplicableForAllOfficeUsers counts as not applicable to all, so the
			// parent's user list is kept in that case too.
			if (_parentFolderDetails != null && (!_parentFolderDetails.IsApplicableForAllOfficeUsers.HasValue || !_parentFolderDetails.IsApplicableForAllOfficeUsers.Value))
			{
				MappedParentUsers = mappedParentUsers;
			}

			if (_folderDetails != null)
			{
				// Toggling inherit on the folder re-syncs auto-download, all-office-users and
				// controlled-folder flags from the parent through OnInheritParentDetailsChanged.
				_folderDetails.OnInheritParentDetailsChanged = OnInheritParentDetailsChanged;
			}

			// The vessels panel is the default view when the tab opens.
			UpdateParentDetailsVisibilities(true, false, false);

			// Not awaited; Categories is filled when the request finishes, and becomes an empty
			// list on cancellation or an empty response.
			var loadCategoriesTask = GetDMLabelList();

			// A top parent, when given, supplies the role list in place of the edited folder.
			InitialiseRoleList(topparentFolderDetails != null ? topparentFolderDetails : sharedObject);

			// The token is this tab's ID, the same value NavigateToMapUnmapRoles passes as
			// ParentId to the roles dialog.
			Messenger.Default.Register<List<SecRoleResponse>>(this, ID, MapRoleList);
		}

		/// <summary>
		/// Parameterless design-time constructor; it fills sample data only when running in the
		/// designer.
		/// </summary>
		public DocumentFolderDetailsTabViewModel() : base(Default.NavigationContext.DesignContext(), "DETAILS", true, true)
		{
			// ShipSure - Module Design Instance

			if (IsInDesignMode)
			{
				InitialiseDummyData();
			}
		}
		#endregion

		#region Helpers

		/// <summary>
		/// ExtractParameters must run first, because every later step reads _dmId and _parentDmId.
		/// </summary>
		public override void Refresh(DocumentManagerParameter parameter)
		{
			ExtractParameters();
			RaisePropertyChanged(() => HasParentDetails);
			RaiseCommandChanges();
			UpdateIsCategoryEnabled();
			UpdateShowCategoryDropdown();
			SetBreadCrumb();
			// Top-level folder: always visible. New subfolder (no _dmId): visible only while
			// RoleList is empty. Existing subfolder: visible only when no role is mapped to the
			// parent folder. A subfolder with a null RoleList gets false.
			MapUnmapRoleButtonVisible = string.IsNullOrWhiteSpace(_parentDmId) || (RoleList != null &&
											((string.IsNullOrWhiteSpace(_dmId) && !RoleList.Any()) || (!string.IsNullOrWhiteSpace(_dmId) && !RoleList.Any(x => x.IsMappedToParentFolder))));
		}

		/// <summary>
		/// Both the base checks and the folder's own Validate must pass; with no folder only the
		/// base result counts, and the outcome is stored in IsTabValid.
		/// </summary>
		public override bool Validate()
		{
			var isTabValid = true;
			if (_folderDetails != null)
			{
				isTabValid &= _folderDetails.Validate();
			}
			IsTabValid = base.Validate() && isTabValid;

			return IsTabValid;
		}

		private void UpdateIsCategoryEnabled()
		{
			// Editable only for top-level folders outside view mode.
			IsCategoryEnabled = string.IsNullOrWhiteSpace(_parentDmId) && FolderDetails.IsViewMode == false;
		}

		private void UpdateShowCategoryDropdown()
		{
			// Shown for top-level folders, or for subfolders whose parent carries a label type.
			ShowCategoryDropdown = string.IsNullOrWhiteSpace(_parentDmId) || (_parentFolderDetails != null && _parentFolderDetails.DmLabelTypeId != null);

			if (ShowCategoryDropdown && FolderDetails != null && !FolderDetails.IsViewMode)
			{
				// Outside view mode the module security permission has the final say; in view mode
				// the earlier result stands.
				ShowCategoryDropdown = VMService.ModuleService.GetSecurityKey("DocumentManager", "C538CA2F-F6DC-4B84-9318-031F408C8F6A").Permission;
			}
		}

		/// <summary>
		/// Loads category labels under a busy marker; RemoveIsBusy sits in finally so the busy
		/// count is balanced whether the call succeeds, is cancelled or throws.
		/// </summary>
		private async Task GetDMLabelList()
		{
			AddIsBusy();
			// Releasing the previous token before creating a new one keeps only the latest request
			// tied to this tab.
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			List<DMLabelListResponse> response = null;

			try
			{
				response = await VMService.DataService.VDocumentAPI.GetDMLabelList(new DMLabelListRequest(), token);
			}
			catch (OperationCanceledException)
			{
				//canceled, no exception
			}
			finally
			{
				RemoveIsBusy();
			}

			if (response != null && response.Any())
			{
				// Each label maps to a Lookup, e.g. LabelId 7 with name "Circulars" becomes
				// Identifier "7", Description "Circulars".
				Categories = new List<Lookup>(response.Select(r => new Lookup() { Identifier = Convert.ToString(r.LabelId), Description = r.LabelName }));
			}
			else
			{
				Categories = new List<Lookup>();
			}
		}

		/// <summary>
		/// Builds the role collection once, then refills it; the DmId comes from the given folder's
		/// FolderId, falling back to _dmId when none is given.
		/// </summary>
		private void InitialiseRoleList(DocumentManagerFolderDetailsResponseViewModel sharedObject)
		{
			if (_roleList == null)
			{
				RoleList = new CommonDocumentManagerRoleMappingCollection(NavigationContext)
				{
					DmId = sharedObject != null ? sharedObject.FolderId : _dmId,
					OnRolesCollectionChanged = OnRolesCollectionChanged,
					RaiseExternalChanges = RaiseExternalChanges
				};
			}
			
			// Items are cleaned and removed before refilling, so repeated calls do not duplicate
			// roles.
			RoleList.CleanupItems();
			RoleList.Clear();
			
			if (_roleList != null
				&& sharedObject != null
				&& sharedObject.Entity != null 
				&& sharedObject.Entity.MappedRoleList != null 
				&& sharedObject.Entity.MappedRoleList.Any())
			{
				// Each role gets RoleListCheckChanged as its checkbox callback so ticking it marks
				// the tab changed.
				RoleList.AddRange(sharedObject.Entity.MappedRoleList.Select(mr => new DocumentManagerRoleMappingDetailViewModel(mr, NavigationContext)
				{
					IsCheckedChanged = RoleListCheckChanged
				}));
				
				// Select-all is recomputed only after all roles are added, so its state reflects
				// the whole list.
				_roleList.SetSelectAll();
			}
		}

		

		/// <summary>
		/// Flags the folder's role mapping as changed, keeps select-all in step with the
		/// checkboxes, marks the list dirty and notifies the owner.
		/// </summary>
		private void RoleListCheckChanged()
		{
			_folderDetails.IsMappedRolesChanged = true;
			RoleList.SetSelectAll();
			RoleList.AddIsDirty();
			RaiseExternalChanges();
		}

		private void OnRolesCollectionChanged()
		{
			UpdateShowNoRolesMappedMessage();
		}

		private void UpdateShowNoRolesMappedMessage()
		{
			// A null or empty role list shows the no-roles message.
			ShowNoRolesMappedMessage = _roleList == null || !_roleList.Any();
		}

		/// <summary>
		/// Receives role lists sent through the messenger under this tab's ID and merges them into
		/// the role list.
		/// </summary>
		private void MapRoleList(List<SecRoleResponse> rolesList)
		{

			
			if (RoleList != null)
			{
				_roleList.UpdateRoles(rolesList);
			}

			// The dirty marker is added only once, however many role lists arrive.
			if (!IsDirty)
			{
				AddIsDirty();
			}
			RaiseExternalChanges();
			if (_folderDetails != null)
			{
				_folderDetails.IsMappedRolesChanged = true;
			}
		}

		/// <summary>
		/// Null-safe call of the owner's callback.
		/// </summary>
		private void RaiseExternalChanges()
		{
			if (RaiseExternalChange != null)
			{
				RaiseExternalChange();
			}
		}

		/// <summary>
		/// Runs the three parent-sync steps whenever the folder's inherit flag changes.
		/// </summary>
		private void OnInheritParentDetailsChanged()
		{
			UpdateAutoPushSettings();
			UpdateIsApplicableForAllOfficeUsers();
			UpdateIsControlledFolderSettings();
		}

		private void UpdateAutoPushSettings()
		{
			if (_folderDetails != null
				&& _parentFolderDetails != null)
			{
				// With inherit on and the parent's auto-download true the folder becomes true;
				// with inherit off it becomes false rather than returning to an earlier value.
				_folderDetails.IsAutoDownload = _folderDetails.InheritParentFolderSettings ? _parentFolderDetails.IsAutoDownload : false;
			}
		}

		private void UpdateIsApplicableForAllOfficeUsers()
		{
			if (_folderDetails != null
				&& _parentFolderDetails != null)
			{
				// The parent's nullable value is passed through as it is when inheriting,
				// otherwise false.
				_folderDetails.UpdateIsApplicableForAllOfficeUsers(_folderDetails.InheritParentFolderSettings ? _parentFolderDetails.IsApplicableForAllOfficeUsers : false);
			}
		}



		private void UpdateIsControlledFolderSettings()
		{
			if (_folderDetails != null
			    && _parentFolderDetails != null)
			{
				_folderDetails.UpdateIsControlledFolderSettings(_folderDetails.InheritParentFolderSettings ? _parentFolderDetails.IsControlledFolder : false);
			}
		}

		private void RaiseCommandChanges()
		{
			// Only raised once the command exists, so no command is created just to notify.
			if (_inheritParentSettingsCommand != null)
			{
				InheritParentSettingsCommand.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// Design-time sample folders, created only where none are set.
		/// </summary>
		private void InitialiseDummyData()
		{
			if (_parentFolderDetails == null)
			{
				ParentFolderDetails = new DocumentManagerFolderDetailsResponseViewModel(new DocumentManagerFolderDetailsResponse()
				{
					FolderId = "ABC123",
					FolderName = "GM 01",
					IsAutoDownload = false,
					IsAutoSubscribe = false,
					IsOfficeOnly = false,
					IsSeniorOfficersOnly = false
				}, NavigationContext);
			}

			if (_folderDetails == null)
			{
				FolderDetails = new DocumentManagerFolderDetailsResponseViewModel(new DocumentManagerFolderDetailsResponse()
				{
					FolderId = "PQR123",
					FolderName = "Circulars",
					IsAutoDownload = true,
					IsAutoSubscribe = true,
					IsOfficeOnly = true,
					IsSeniorOfficersOnly = true
				}, NavigationContext);
			}

			RaisePropertyChanged(() => HasParentDetails);
			RaiseCommandChanges();
		}

		private void ExtractParameters()
		{
			// With a null Parameter the ids from the previous Refresh are kept.
			if (Parameter != null)
			{
				_dmId = Parameter.DMId;
				_parentDmId = Parameter.ParentDmId;
			}
		}

		private bool CanInheritParentSettings()
		{
			// Inheriting needs a parent folder to copy from.
			return _parentFolderDetails != null;
		}

		/// <summary>
		/// Copies only auto-download and office-only, and only when the folder's inherit flag is
		/// already on.
		/// </summary>
		private void InheritParentSettings()
		{
			if (_parentFolderDetails != null && _folderDetails != null && _folderDetails.InheritParentFolderSettings)
			{
				_folderDetails.IsAutoDownload = _parentFolderDetails.IsAutoDownload;
				_folderDetails.IsOfficeOnly = _parentFolderDetails.IsOfficeOnly;
			}
		}

		private void RaiseOnNavigateToMapUser()
		{
			if (OnNavigateToMapUser != null)
			{
				OnNavigateToMapUser();
			}
		}

		/// <summary>
		/// Prefers the folder's own path for an existing folder, then the parent's path for a new
		/// subfolder, else the fixed root label alone; e.g. _dmId set and folder path "A &gt; B"
		/// gives root label plus " &gt; A &gt; B".
		/// </summary>
		private void SetBreadCrumb()
		{
			BreadCrumb = "Shipsure";

			if (!string.IsNullOrWhiteSpace(_dmId) && _folderDetails != null && !string.IsNullOrWhiteSpace(_folderDetails.BreadCrumb))
			{
				BreadCrumb = $"{BreadCrumb} > {_folderDetails.BreadCrumb}";
			}
			else if (!string.IsNullOrWhiteSpace(_parentDmId) && _parentFolderDetails != null && !string.IsNullOrWhiteSpace(_parentFolderDetails.BreadCrumb))
			{
				BreadCrumb = $"{BreadCrumb} > {_parentFolderDetails.BreadCrumb}";
			}
		}

		private bool CanNavigateToMapUnmapRoles()
		{
			// Needs the button visible, a folder present and not in view mode.
			return MapUnmapRoleButtonVisible && FolderDetails != null && FolderDetails.IsViewMode == false;
		}

		private void NavigateToMapUnmapRoles()
		{
			// RoleIds is null, not empty, when every role is deleted; ShowSaveConfirmation and
			// ShowSubFolderRoleMissingAlertMsg are exact opposites, so exactly one is true,
			// depending on whether any role carries a DfrId.
			var parameter = new MarineMaintenanceParameter()
			{
				ParentId = ID,
				StatusName = FolderDetails?.FolderName,
				RoleIds = RoleList != null && RoleList.Any(x => !x.IsDeleted) ? RoleList.Where(x => !x.IsDeleted).Select(x => x.RoleIdentifier).ToList() : null,
				ShowSaveConfirmation = RoleList != null && RoleList.Any(x => !string.IsNullOrWhiteSpace(x.DfrId)),
				SaveConfirmationMsg = "Unmapped roles will also get removed from all sub folders.",
				SubFoldersRoleMappingDetail = _subFoldersRoleMappingDetail,
				ShowSubFolderRoleMissingAlertMsg = RoleList == null || !RoleList.Any(x => !string.IsNullOrWhiteSpace(x.DfrId))
			};

			VMService.ModuleNavigationService.Common.NavigateToMapUnmapRolesDialog(NavigationContext, parameter);
		}

		/// <summary>
		/// The tab counts as dirty if the tab itself, the folder or the role list is dirty.
		/// </summary>
		public bool IsTabDirty()
		{
			return IsDirty || (_folderDetails != null && _folderDetails.IsDirty) || (RoleList != null && RoleList.IsDirty);
		}

		private bool CanOpenParentsOffices()
		{
			return true;
		}

		/// <summary>
		/// Switches the parent panel to offices only.
		/// </summary>
		private void OpenParentsOffices()
		{
			UpdateParentDetailsVisibilities(false, false, true);
		}

		private bool CanOpenParentsUsers()
		{
			return true;
		}

		/// <summary>
		/// Switches the parent panel to users, or to the all-users message.
		/// </summary>
		private void OpenParentsUsers()
		{
			UpdateParentDetailsVisibilities(false, true, false);
		}

		private bool CanOpenParentsVessels()
		{
			return true;
		}

		/// <summary>
		/// Switches the parent panel to vessels, or to the all-vessels message.
		/// </summary>
		private void OpenParentsVessels()
		{
			UpdateParentDetailsVisibilities(true, false, false);
		}

		/// <summary>
		/// Clears every vessel and user flag first so that at most one panel per kind is visible
		/// after the call.
		/// </summary>
		private void UpdateParentDetailsVisibilities(bool showVessels, bool showUsers, bool showOffices)
		{
			IsParentsOfficesVisible = showOffices;

			IsParentFolderApplicableToAllVesselsMessageVisible = false;
			IsParentsVesselVisible = false;

			IsParentFolderApplicableToAllUsersMessageVisible = false;
			IsParentsUsersVisible = false;

			if (showVessels)
			{
				if (_parentFolderDetails != null && _parentFolderDetails.IsApplicableToAllVessels)
				{
					IsParentFolderApplicableToAllVesselsMessageVisible = true;
				}
				else
				{
					IsParentsVesselVisible = true;
				}
			}

			if (showUsers)
			{
				// Only an explicit true shows the all-users message; null or false shows the user
				// list, e.g. null with showUsers true sets IsParentsUsersVisible.
				if (_parentFolderDetails != null && _parentFolderDetails.IsApplicableForAllOfficeUsers == true)
				{
					IsParentFolderApplicableToAllUsersMessageVisible = true;
				}
				else
				{
					IsParentsUsersVisible = true;
				}
			}
		}

		/// <summary>
		/// Creates the parent's user collection for _parentDmId only when none was supplied.
		/// </summary>
		private void InitialiseMappedParentUsers()
		{
			if (_mappedParentUsers == null)
			{
				MappedParentUsers = new MappedUserCollectionViewModel(NavigationContext, _parentDmId);
			}
		}

		/// <summary>
		/// Refreshes only an existing collection; nothing is created here.
		/// </summary>
		private void RefreshMappedParentUsers()
		{
			if (_mappedParentUsers != null)
			{
				MappedParentUsers.Refresh();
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
				MappedParentOffices.Refresh();
			}
		}

		private void InitialiseMappedVessels()
		{
			if (_mappedVessels == null)
			{
				// Vessel collection for the parent folder id, using the DM mapping kind.
				MappedVessels = new CommonMappedVesselCollection(NavigationContext, _parentDmId, MarineVesselMapping.DM);
			}
		}

		private void RefreshMappedVessels()
		{
			if (_mappedVessels != null)
			{
				_mappedVessels.RefreshMappedVessels();
			}
		}

		/// <summary>
		/// Returns roles that carry a DfrId but are unchecked; the result is an empty list, never
		/// null, when there is no folder, entity or such role.
		/// </summary>
		public List<DocumentManagerRoleMappingDetail> GetRoleMappings()
		{
			var mappings = new List<DocumentManagerRoleMappingDetail>();

			if (FolderDetails != null
				&& FolderDetails.Entity != null
				&& FolderDetails.Entity.MappedRoleList != null
				&& FolderDetails.Entity.MappedRoleList.Any(x => !string.IsNullOrWhiteSpace(x.DfrId) && x.IsChecked == false))
			{
				mappings.AddRange(FolderDetails.Entity.MappedRoleList.Where(x => !string.IsNullOrWhiteSpace(x.DfrId) && x.IsChecked == false));
			}

			return mappings;
		}

		public override void Cleanup()
		{
			// Unregistering first stops messenger calls into a view model that is being torn down.
			Messenger.Default.Unregister<List<SecRoleResponse>>(this, ID, MapRoleList);

			if (_folderDetails != null)
			{
				// Each owned child is cleaned before its field is cleared so it releases its own
				// resources.
				_folderDetails.Cleanup();
				_folderDetails = null;
			}

			if (_parentFolderDetails != null)
			{
				_parentFolderDetails.Cleanup();
				_parentFolderDetails = null;
			}

			if (OnNavigateToMapUser != null)
			{
				OnNavigateToMapUser = null;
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

			if (_roleList != null)
			{
				_roleList.Cleanup();
				_roleList = null;
			}



			if (_subFoldersRoleMappingDetail != null)
			{
				_subFoldersRoleMappingDetail = null;
			}


			_inheritParentSettingsCommand = null;
			_navigateToMapUserTabCommand = null;
			_openParentsOfficesCommand = null;
			_openParentsUsersCommand = null;
			_openParentsVesselsCommand = null;
			OnNavigateToMapUser = null;
			// Base cleanup runs last, after all children are released.
			base.Cleanup();
		}
		#endregion
	}
}

/*
 * Wraps a document manager folder details entity for editing, and adds view-model-only flags and
 * callbacks that tell other screens about edits. Entity-backed setters write only when the entity
 * exists and the value differs, then notify and call AddConditionalIsDirty. Some setters do more.
 * Changing auto-download, office-only, the label type or the all-office-users flag sets
 * ChangesAppliedToDetails and raises ExternalChanges, and the first two also raise
 * OnSettingsChanged. The Update methods route parent or count values through those same setters,
 * so they fire the same callbacks. ExecuteSave hands the entity to the document manager folder
 * save.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// A document manager folder details response, as its views show and edit it.
    /// </summary>
    public class DocumentManagerFolderDetailsResponseViewModel : BaseEntityWrapper<DocumentManagerFolderDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is always false here. The other two flags pass through and
        /// default to true.
        /// </summary>
        public DocumentManagerFolderDetailsResponseViewModel(DocumentManagerFolderDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// This flag lives only in the view model, not in the entity, so it is not part of what
        /// ExecuteSave sends. No member of this class sets it.
        /// </summary>
        private bool _changesAppliedToOffices;

        public bool ChangesAppliedToOffices
        {
            get { return _changesAppliedToOffices; }
            set { Set(() => ChangesAppliedToOffices, ref _changesAppliedToOffices, value); }
        }

        private bool _changesAppliedToUsers;

        /// <summary>
        /// This is view-model-only, like ChangesAppliedToOffices, and no member of this class sets
        /// it.
        /// </summary>
        public bool ChangesAppliedToUsers
        {
            get { return _changesAppliedToUsers; }
            set { Set(() => ChangesAppliedToUsers, ref _changesAppliedToUsers, value); }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.InheritParentFolderSettings"/>
        /// </summary>
        public bool InheritParentFolderSettings
        {
            // A missing entity reads as false, which is the same as a real false.
            get { return Entity != null ? Entity.InheritParentFolderSettings : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.InheritParentFolderSettings, value))
                {
                    Entity.InheritParentFolderSettings = value;
                    RaisePropertyChanged(() => InheritParentFolderSettings);
                    // Listeners run after the entity and the notification are updated, so a
                    // handler that reads InheritParentFolderSettings sees the new value. This
                    // happens before AddConditionalIsDirty is called.
                    OnInheritParentDetailsChanged?.Invoke();
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.IsApplicableForAllOfficeUsers"/>
        /// </summary>
        public bool? IsApplicableForAllOfficeUsers
        {
            // Unlike the non-nullable flags, this reads null when there is no entity, and null can
            // also be a stored value.
            get { return Entity?.IsApplicableForAllOfficeUsers; }
            set
            {
                if (Entity != null && !Equals(Entity.IsApplicableForAllOfficeUsers, value))
                {
                    Entity.IsApplicableForAllOfficeUsers = value;
                    RaisePropertyChanged(() => IsApplicableForAllOfficeUsers);
                    AddConditionalIsDirty();
                    // No member of this class sets ChangesAppliedToDetails back to false, so once
                    // any of these tracked settings changes, it stays true.
                    ChangesAppliedToDetails = true;
                    // The argument is true unless the new value is exactly true. Setting true
                    // passes false. Setting false or null passes true.
                    ExternalChanges?.Invoke(value != true);
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.IsAutoDownload"/>
        /// </summary>
        public bool IsAutoDownload
        {
            // A missing entity reads as false.
            get { return Entity != null ? Entity.IsAutoDownload : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAutoDownload, value))
                {
                    Entity.IsAutoDownload = value;
                    RaisePropertyChanged(() => IsAutoDownload);
                    AddConditionalIsDirty();
                    ChangesAppliedToDetails = true;
                    // OnSettingsChanged runs before ExternalChanges. ExternalChanges gets null
                    // because this change does not concern the all-office-users flag.
                    OnSettingsChanged?.Invoke();
                    ExternalChanges?.Invoke(null);
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.IsApplicableToAllVessels"/>
        /// </summary>
        public bool IsApplicableToAllVessels
        {
            // Only the entity and dirty state change here. No callbacks or change flags are
            // raised.
            get { return Entity != null ? Entity.IsApplicableToAllVessels : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsApplicableToAllVessels, value))
                {
                    Entity.IsApplicableToAllVessels = value;
                    RaisePropertyChanged(() => IsApplicableToAllVessels);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.ChangesAffectInSubFolders"/>
        /// </summary>
        public bool ChangesAffectInSubFolders
        {
            // This is a plain pass-through like IsApplicableToAllVessels, with no callbacks.
            get { return Entity != null ? Entity.ChangesAffectInSubFolders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.ChangesAffectInSubFolders, value))
                {
                    Entity.ChangesAffectInSubFolders = value;
                    RaisePropertyChanged(() => ChangesAffectInSubFolders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.ParentFolderId"/>
        /// </summary>
        public string ParentFolderId
        {
            // Reads null when there is no entity.
            get { return Entity?.ParentFolderId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentFolderId, value))
                {
                    Entity.ParentFolderId = value;
                    RaisePropertyChanged(() => ParentFolderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.FolderName"/>
        /// </summary>
        public string FolderName
        {
            get { return Entity?.FolderName; }
            set
            {
                if (Entity != null && !Equals(Entity.FolderName, value))
                {
                    Entity.FolderName = value;
                    RaisePropertyChanged(() => FolderName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.BreadCrumb"/>
        /// </summary>
        public string BreadCrumb
        {
            get { return Entity?.BreadCrumb; }
            set
            {
                if (Entity != null && !Equals(Entity.BreadCrumb, value))
                {
                    Entity.BreadCrumb = value;
                    RaisePropertyChanged(() => BreadCrumb);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.HasChildFolders"/>
        /// </summary>
        public bool HasChildFolders
        {
            get { return Entity != null ? Entity.HasChildFolders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasChildFolders, value))
                {
                    Entity.HasChildFolders = value;
                    RaisePropertyChanged(() => HasChildFolders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.IsOfficeOnly"/>
        /// </summary>
        public bool IsOfficeOnly
        {
            // A missing entity reads as false.
            get { return Entity != null ? Entity.IsOfficeOnly : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOfficeOnly, value))
                {
                    Entity.IsOfficeOnly = value;
                    RaisePropertyChanged(() => IsOfficeOnly);
                    AddConditionalIsDirty();
                    // This setter follows the same sequence as IsAutoDownload: mark the details as
                    // changed, run OnSettingsChanged, then run ExternalChanges with null.
                    ChangesAppliedToDetails = true;
                    OnSettingsChanged?.Invoke();
                    ExternalChanges?.Invoke(null);
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.FolderId"/>
        /// </summary>
        public string FolderId
        {
            get { return Entity?.FolderId; }
            set
            {
                if (Entity != null && !Equals(Entity.FolderId, value))
                {
                    Entity.FolderId = value;
                    RaisePropertyChanged(() => FolderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.IsControlledFolder"/>
        /// </summary>
        public bool IsControlledFolder
        {
            get { return Entity != null ? Entity.IsControlledFolder : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsControlledFolder, value))
                {
                    Entity.IsControlledFolder = value;
                    RaisePropertyChanged(() => IsControlledFolder);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.DmLabelTypeId"/>
        /// </summary>
        public int? DmLabelTypeId
        {
            // Reads null when there is no entity, so it cannot be told apart from a stored null.
            get { return Entity?.DmLabelTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.DmLabelTypeId, value))
                {
                    Entity.DmLabelTypeId = value;
                    RaisePropertyChanged(() => DmLabelTypeId);
                    AddConditionalIsDirty();
                    // A label type change is recorded twice: in IsCategoryChanged for
                    // category-specific handling and in ChangesAppliedToDetails. Neither flag is
                    // reset in this class.
                    IsCategoryChanged = true;
                    ChangesAppliedToDetails = true;
                    ExternalChanges?.Invoke(null);
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentManagerFolderDetailsResponse.MappedOfficeUsersCount"/>
        /// </summary>
        public int MappedOfficeUsersCount
        {
            // Reads 0 when there is no entity.
            get { return Entity != null ? Entity.MappedOfficeUsersCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.MappedOfficeUsersCount, value))
                {
                    Entity.MappedOfficeUsersCount = value;
                    RaisePropertyChanged(() => MappedOfficeUsersCount);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// This is held only in the view model, so it is not saved with the entity.
        /// </summary>
        private bool _isMappedRolesChanged;
        /// <summary>
        /// Whether the folder's role ticks were changed.
        /// </summary>
        public bool IsMappedRolesChanged
        {
            get { return _isMappedRolesChanged; }
            set { Set(() => IsMappedRolesChanged, ref _isMappedRolesChanged, value); }
        }
        #endregion

        /// <summary>
        /// Called when the folder starts or stops inheriting its parent's settings.
        /// </summary>
        public Action OnInheritParentDetailsChanged;

        /// <summary>
        /// Raised when the folder changes: with whether the map-user tab shows (the folder is not
        /// for all office users) when that flag changed, else with null.
        /// </summary>
        public Action<bool?> ExternalChanges;

        /// <summary>
        /// Raised when auto-download or office-only changes.
        /// </summary>
        public Action OnSettingsChanged;

        /// <summary>
        /// Only the DmLabelTypeId setter sets this here, and it always sets it to true.
        /// </summary>
        private bool _isCategoryChanged;
        public bool IsCategoryChanged
        {
            get { return _isCategoryChanged; }
            set { Set(() => IsCategoryChanged, ref _isCategoryChanged, value); }
        }

        /// <summary>
        /// The setters for IsApplicableForAllOfficeUsers, IsAutoDownload, IsOfficeOnly and
        /// DmLabelTypeId set this to true.
        /// </summary>
        private bool _changesAppliedToDetails;
        public bool ChangesAppliedToDetails
        {
            get { return _changesAppliedToDetails; }
            set { Set(() => ChangesAppliedToDetails, ref _changesAppliedToDetails, value); }
        }

        /// <summary>
        /// This is view-model-only, and no member of this class sets it.
        /// </summary>
        private bool _changesAppliedToVessels;
        public bool ChangesAppliedToVessels
        {
            get { return _changesAppliedToVessels; }
            set { Set(() => ChangesAppliedToVessels, ref _changesAppliedToVessels, value); }
        }

        /// <summary>
        /// Takes the parent folder's auto-download and office-only settings.
        /// </summary>
        public void UpdateSettings(bool isAutoDownload, bool isOfficeOnly)
        {
            // Each assignment goes through its setter, so each one that actually changes raises
            // OnSettingsChanged and ExternalChanges separately. For example, (true, false) over
            // (false, false) raises each callback once. (true, true) over (false, false) raises
            // each twice. Equal values raise nothing.
            IsAutoDownload = isAutoDownload;
            IsOfficeOnly = isOfficeOnly;
        }

        /// <summary>
        /// This is held only in the view model, so it does not mark the entity dirty.
        /// </summary>
        private bool _isViewMode;
        /// <summary>
        /// The folder is shown read-only.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        /// <summary>
        /// Takes the all-office-users flag of the parent folder (or false) when the inherit flag flips.
        /// </summary>
        public void UpdateIsApplicableForAllOfficeUsers(bool? value)
        {
            // Going through the setter means an actual change also sets ChangesAppliedToDetails
            // and raises ExternalChanges with whether the value is not true.
            IsApplicableForAllOfficeUsers = value;
        }

        /// <summary>
        /// Takes the controlled-folder flag of the parent folder (or false) when the inherit flag flips.
        /// </summary>
        public void UpdateIsControlledFolderSettings(bool value)
        {
            // The IsControlledFolder setter raises no callbacks and change flags, so only the
            // entity, the notification and dirty state change.
            IsControlledFolder = value;
        }

        /// <summary>
        /// Shows how many users of the mapped offices the folder reaches.
        /// </summary>
        public void UpdateMappedOfficeUsersCount(int count)
        {
            // A changed count calls AddConditionalIsDirty, so refreshing the count can count as an
            // edit.
            MappedOfficeUsersCount = count;
        }

        /// <summary>
        /// Saves the folder through the document manager's folder save.
        /// </summary>
        protected override Task<UpdateResponse<DocumentManagerFolderDetailsResponse>> ExecuteSave(DocumentManagerFolderDetailsResponse entity, CancellationToken token)
        {
            // The entity argument supplied by the base save is sent with the token, and the API's
            // task is returned without awaiting, so its result or failure reaches whoever awaits
            // it. The ChangesAppliedTo flags are not cleared here.
            return VMService.DataService.DocumentManagerAPI.SaveDocumentManagerFolderDetails(entity, token);
        }
    }
}

/*
 * Wraps a CrewDispensationDetail (a waiver) for viewing, editing and saving. The entity-backed
 * properties write to the entity, raise change notices and call AddConditionalIsDirty, but only
 * when an entity exists and the value changed. Two helpers preset the vessel and service dates or
 * the request date. Saving goes through ExecuteSave, which calls the crewing data service, copies
 * a returned key into a record that has none, and only then awaits AfterSaveAction. IsApproved and
 * IsExternalApprover are view-only flags kept outside the entity.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew dispensation detail, as its views show and edit it.
    /// </summary>
    public class CrewDispensationDetailViewModel : BaseEntityWrapper<CrewDispensationDetail>
    {
        /// <summary>
        /// Set only by the first constructor. The empty-record constructor leaves it false.
        /// </summary>
        private readonly bool _forSeafarer;

        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument. The empty-record
        /// constructor instead passes true with a freshly created entity.
        /// </summary>
        public CrewDispensationDetailViewModel(CrewDispensationDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool forSeafarer = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            _forSeafarer = forSeafarer;
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewDispensationDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewDispensationDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDispensationDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            // Null-conditional read: every getter in this class returns null when there is no
            // entity.
            get { return Entity?.StatusId; }
            set
            {
                // Static object.Equals treats two nulls or two equal strings as equal, so there is
                // no write, no notice and no dirty mark in that case.
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.ApprovedByIdentifier"/>
        /// </summary>
        public string ApprovedByIdentifier
        {
            get { return Entity?.ApprovedByIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovedByIdentifier, value))
                {
                    Entity.ApprovedByIdentifier = value;
                    RaisePropertyChanged(() => ApprovedByIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.DispensationId"/>
        /// </summary>
        public string DispensationId
        {
            get { return Entity?.DispensationId; }
            set
            {
                if (Entity != null && !Equals(Entity.DispensationId, value))
                {
                    Entity.DispensationId = value;
                    RaisePropertyChanged(() => DispensationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.TypeId"/>
        /// </summary>
        public string TypeId
        {
            get { return Entity?.TypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity?.DocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.DocumentName"/>
        /// </summary>
        public string DocumentName
        {
            get { return Entity?.DocumentName; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentName, value))
                {
                    Entity.DocumentName = value;
                    RaisePropertyChanged(() => DocumentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.RequestedBy"/>
        /// </summary>
        public string RequestedBy
        {
            get { return Entity?.RequestedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.RequestedBy, value))
                {
                    Entity.RequestedBy = value;
                    RaisePropertyChanged(() => RequestedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.ApprovedOn"/>
        /// </summary>
        public DateTime? ApprovedOn
        {
            // Nullable dates compare by ticks. Null over null is no change, while null over a date
            // counts as a change.
            get { return Entity?.ApprovedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovedOn, value))
                {
                    Entity.ApprovedOn = value;
                    RaisePropertyChanged(() => ApprovedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.GrantedByExternal"/>
        /// </summary>
        public string GrantedByExternal
        {
            get { return Entity?.GrantedByExternal; }
            set
            {
                if (Entity != null && !Equals(Entity.GrantedByExternal, value))
                {
                    Entity.GrantedByExternal = value;
                    RaisePropertyChanged(() => GrantedByExternal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.RequestedByDescription"/>
        /// </summary>
        public string RequestedByDescription
        {
            get { return Entity?.RequestedByDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RequestedByDescription, value))
                {
                    Entity.RequestedByDescription = value;
                    RaisePropertyChanged(() => RequestedByDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.ApprovedBy"/>
        /// </summary>
        public string ApprovedBy
        {
            get { return Entity?.ApprovedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovedBy, value))
                {
                    Entity.ApprovedBy = value;
                    RaisePropertyChanged(() => ApprovedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity?.ServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return Entity?.SignOffDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.SignOnDate"/>
        /// </summary>
        public DateTime? SignOnDate
        {
            get { return Entity?.SignOnDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SignOnDate, value))
                {
                    Entity.SignOnDate = value;
                    RaisePropertyChanged(() => SignOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity?.ExpiryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.IsStautory"/>
        /// </summary>
        public bool? IsStautory
        {
            // Three states. Moving from null to false counts as a change and marks the record,
            // even though both may read as "not statutory" in a view.
            get { return Entity?.IsStautory; }
            set
            {
                if (Entity != null && !Equals(Entity.IsStautory, value))
                {
                    Entity.IsStautory = value;
                    RaisePropertyChanged(() => IsStautory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationDetail.DsgId"/>
        /// </summary>
        public string DsgId
        {
            get { return Entity?.DsgId; }
            set
            {
                if (Entity != null && !Equals(Entity.DsgId, value))
                {
                    Entity.DsgId = value;
                    RaisePropertyChanged(() => DsgId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Set when the waiver is approved, cleared otherwise.
        /// </summary>
        public bool IsApproved
        {
            get { return _isApproved; }
            set
            {
                // Stores the value and notifies on every set, even when it is unchanged. It never
                // touches the entity or calls AddConditionalIsDirty.
                _isApproved = value;
                RaisePropertyChanged(() => IsApproved);
            }
        }
        private bool _isApproved;

        /// <summary>
        /// True when the waiver was granted by an approver outside the company (GrantedByExternal).
        /// </summary>
        public bool IsExternalApprover
        {
            get { return _isExternalApprover; }
            set
            {
                // Like IsApproved, it always raises the notice and stays out of the entity.
                // Setting it does not change GrantedByExternal.
                _isExternalApprover = value;
                RaisePropertyChanged(() => IsExternalApprover);
            }
        }
        private bool _isExternalApprover;

        /// <summary>
        /// Runs after a successful save, once the waiver has its DispensationId (e.g. to upload its attachments).
        /// </summary>
        public Func<CrewDispensationDetailViewModel, Task> AfterSaveAction { get; set; }

        /// <summary>
        /// Sets the date the waiver was requested on.
        /// </summary>
        public void SetRequestedDate(DateTime requestedOn)
        {
            // Writes RequestedOn directly, with no change notice and no AddConditionalIsDirty
            // call. With no entity, the date is dropped.
            if (Entity != null)
            {
                Entity.RequestedOn = requestedOn;
            }
        }

        /// <summary>
        /// Links the service of the given default waiver (vessel and service dates); null links nothing.
        /// </summary>
        public void SetDefaultLinkService(CrewDispensationDetail defaultDispensation)
        {
            if (defaultDispensation != null)
            {
                // Goes through the properties, so each copied value that differs raises its notice
                // and its conditional dirty mark. ServiceId is not copied.
                VesselName = defaultDispensation.VesselName;
                SignOnDate = defaultDispensation.SignOnDate;
                SignOffDate = defaultDispensation.SignOffDate;
            }
        }

        /// <summary>
        /// Saves the waiver through the crewing API; a new waiver takes the returned key before AfterSaveAction runs.
        /// </summary>
        protected override async Task<UpdateResponse<CrewDispensationDetail>> ExecuteSave(CrewDispensationDetail entity, CancellationToken token)
        {
            // The task is awaited with the caller's token, so a cancellation or fault in the call
            // propagates out of ExecuteSave.
            var result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewDispensationDetails(entity, token);
            // A missing response, or one that reports nothing saved, returns null instead of a
            // failed UpdateResponse. In that case no key is assigned and AfterSaveAction does not
            // run.
            if (result == null || !result.IsDataSaved)
            {
                return null;
            }
            // Only a null, empty or whitespace id takes the returned key; a record with an id
            // keeps it even if PrimaryKey differs. The write goes straight to the passed entity,
            // not through the DispensationId property, so it raises no notice.
            if (string.IsNullOrWhiteSpace(entity.DispensationId))
            {
                entity.DispensationId = result.PrimaryKey;
            }
            // The key is set first so the callback can use it. The callback is awaited, so an
            // exception from it fails ExecuteSave after the service has already reported the data
            // saved.
            if (AfterSaveAction != null)
            {
                await AfterSaveAction(this);
            }
            // Success returns the entity that was passed in, now carrying its key, rather than
            // anything built from the response.
            return new UpdateResponse<CrewDispensationDetail> { OperationSuccess = true, Result = entity };
        }

        #endregion
    }
}

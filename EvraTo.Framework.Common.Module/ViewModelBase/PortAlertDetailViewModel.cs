/*
 * Wraps a port alert detail entity so views can bind to it and edit it. Each entity-backed
 * property reads through to the entity; a differing write is stored, announced with a property
 * notification and followed by AddConditionalIsDirty. The acknowledge tick and its callback live
 * only on this view model and never reach the entity. Attachments are a separate collection view
 * model, and IsAlertDirty combines their state with the alert's. UploadAttachments reads PatId at
 * call time, so for a newly saved alert SetSourceId has to run first. Dirty-state changes are
 * passed on to the owner through ExternalChanges.
 */
using System;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port alert detail, as its views show and edit it.
    /// </summary>
    public class PortAlertDetailViewModel : BaseEntityWrapper<PortAlertDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third flag, where the new-record
        /// constructor passes true; the caller chooses dirty marking and delete confirmation.
        /// </summary>
        public PortAlertDetailViewModel(PortAlertDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PortAlertDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PortAlertDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Backs HasAcknowledge and lives only on this view model, so it is never written to the
        /// entity and, with no AddConditionalIsDirty call, does not go through dirty tracking.
        /// </summary>
        private bool _hasAcknowledge;

        #endregion

        #region Properties

        /// <summary>
        /// Called whenever HasAcknowledge changes, so the owner can update its acknowledge command.
        /// </summary>
        public Action OnHasAcknowledgeChanged { get; set; }

        /// <summary>
        /// The user has ticked the alert to be acknowledged now.
        /// </summary>
        public bool HasAcknowledge
        {
            get { return _hasAcknowledge; }
            set
            {
                // The owner callback runs only when Set reports a change, so assigning the same
                // value twice notifies the owner once.
                if (Set(() => HasAcknowledge, ref _hasAcknowledge, value))
                {
                    // The null-conditional call lets the tick change with no owner attached; in
                    // that case nobody is told.
                    OnHasAcknowledgeChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.IsAcknowledged"/>
        /// </summary>
        public bool IsAcknowledged
        {
            // With no entity the property reads as false and writes are dropped; every
            // entity-backed property below uses the same guard.
            get { return Entity != null ? Entity.IsAcknowledged : default(bool); }
            set
            {
                // object.Equals on boxed bools treats true against true as no change, so there is
                // no notification and no dirty call.
                if (Entity != null && !Equals(Entity.IsAcknowledged, value))
                {
                    Entity.IsAcknowledged = value;
                    // The notification comes after the entity is updated, so a binding that
                    // re-reads the property sees the new value; AddConditionalIsDirty runs last.
                    RaisePropertyChanged(() => IsAcknowledged);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.PatId"/>
        /// </summary>
        public string PatId
        {
            get { return Entity?.PatId; }
            set
            {
                // String comparison is ordinal value equality: "A1" against "a1" counts as a
                // change, null against null does not, and null against an empty string does.
                if (Entity != null && !Equals(Entity.PatId, value))
                {
                    Entity.PatId = value;
                    RaisePropertyChanged(() => PatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.AcknowledgeDate"/>
        /// </summary>
        public DateTime? AcknowledgeDate
        {
            // Nullable dates compare by value. Null against null is no change, and two DateTime
            // values with the same ticks but a different Kind also count as equal.
            get { return Entity?.AcknowledgeDate; }
            set
            {
                if (Entity != null && !Equals(Entity.AcknowledgeDate, value))
                {
                    Entity.AcknowledgeDate = value;
                    RaisePropertyChanged(() => AcknowledgeDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.AcknowledgeUserId"/>
        /// </summary>
        public string AcknowledgeUserId
        {
            get { return Entity?.AcknowledgeUserId; }
            set
            {
                if (Entity != null && !Equals(Entity.AcknowledgeUserId, value))
                {
                    Entity.AcknowledgeUserId = value;
                    RaisePropertyChanged(() => AcknowledgeUserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.AcknowledgeUserName"/>
        /// </summary>
        public string AcknowledgeUserName
        {
            get { return Entity?.AcknowledgeUserName; }
            set
            {
                if (Entity != null && !Equals(Entity.AcknowledgeUserName, value))
                {
                    Entity.AcknowledgeUserName = value;
                    RaisePropertyChanged(() => AcknowledgeUserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.AcknowledgeUserRank"/>
        /// </summary>
        public string AcknowledgeUserRank
        {
            get { return Entity?.AcknowledgeUserRank; }
            set
            {
                if (Entity != null && !Equals(Entity.AcknowledgeUserRank, value))
                {
                    Entity.AcknowledgeUserRank = value;
                    RaisePropertyChanged(() => AcknowledgeUserRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.PrtId"/>
        /// </summary>
        public string PrtId
        {
            get { return Entity?.PrtId; }
            set
            {
                if (Entity != null && !Equals(Entity.PrtId, value))
                {
                    Entity.PrtId = value;
                    RaisePropertyChanged(() => PrtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.RowIdentifier"/>
        /// </summary>
        public Guid? RowIdentifier
        {
            get { return Entity?.RowIdentifier; }
            set
            {
                // Guid? compares by value, so assigning a new Guid instance with the same value is
                // ignored.
                if (Entity != null && !Equals(Entity.RowIdentifier, value))
                {
                    Entity.RowIdentifier = value;
                    RaisePropertyChanged(() => RowIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity?.Title; }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortAlertDetail.PatIsHighAlert"/>
        /// </summary>
        public bool PatIsHighAlert
        {
            get { return Entity != null ? Entity.PatIsHighAlert : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.PatIsHighAlert, value))
                {
                    Entity.PatIsHighAlert = value;
                    RaisePropertyChanged(() => PatIsHighAlert);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// The base handling runs before ExternalChanges, so whatever the base updates is in place
        /// before the owner refreshes its commands.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }
        #endregion

        /// <summary>
        /// Null until assigned. IsAlertDirty, UploadAttachments and SetSourceId each treat null as
        /// having no attachments.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _attachments;
        /// <summary>
        /// The alert's attachments, stored against its PatId.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            // Replacing the collection raises only a property notification; it does not call
            // AddConditionalIsDirty.
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Whether the alert, its attachment list or any attachment changed.
        /// </summary>
        public bool IsAlertDirty()
        {
            // Checks short-circuit from left to right: the alert's IsDirty, then the collection's,
            // then each attachment until a dirty one is found. Example: the alert is clean, the
            // collection is clean and the third of five attachments is dirty; Any stops at the
            // third and returns true. With no collection, only IsDirty counts.
            return IsDirty || (_attachments != null && (_attachments.IsDirty || System.Linq.Enumerable.Any(_attachments, attachment => attachment.IsDirty)));
        }

        /// <summary>
        /// Uploads the alert's new, changed and deleted attachments under its PatId.
        /// </summary>
        public async System.Threading.Tasks.Task UploadAttachments()
        {
            // If there is no collection or no Parameters, nothing is uploaded and the task
            // completes at once.
            if (_attachments?.Parameters != null)
            {
                // Vessel and category come from the collection's Parameters; the source id is this
                // alert's PatId as it stands at the moment of the call.
                await _attachments.UploadAttachments(_attachments.Parameters.VesselId, PatId, _attachments.Parameters.Category);
            }
        }

        /// <summary>
        /// Gives a new alert the id it was saved under, and its attachments that source id.
        /// </summary>
        public void SetSourceId(string patId)
        {
            // Goes through the PatId setter, so an id that differs raises a notification and calls
            // AddConditionalIsDirty, like any other edit.
            PatId = patId;
            if (_attachments?.Parameters != null)
            {
                // Keeps the collection's SourceId equal to PatId, so later uses of Parameters
                // refer to the saved alert.
                _attachments.Parameters.SourceId = patId;
            }
        }
    }
}

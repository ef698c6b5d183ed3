/*
 * Wraps one approver or stakeholder record for the MOC views. The constructors put a new entity in
 * place of a null one, and the parameterless constructor also passes a null context. Each
 * pass-through property writes to the entity only when the value differs, calls
 * AddConditionalIsDirty, then raises notification. Review state is kept only on the view model:
 * Status, IsPending and IsNewStakeholder. Any change in dirty state is forwarded to
 * RaiseReviewCommandChanges. UploadAttachments sends the attached documents with fallback ids
 * taken from the row when the attachment parameters lack them.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange
{
    /// <summary>
    /// An approver or stakeholder of a management of change (an internal user or an external person),
    /// with their review status and comments, as the stakeholder tab, the approval dialogs and the
    /// summary list them.
    /// </summary>
    public class MOCApproverStakeholderDetailViewModel : BaseEntityWrapper<MOCApproverStakeholderDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new one. False is passed as the base's third argument,
        /// and the base's remaining parameters keep their defaults.
        /// </summary>
        public MOCApproverStakeholderDetailViewModel(MOCApproverStakeholderDetail entity, INavigationContext context)
            : base(entity ?? new MOCApproverStakeholderDetail(), context, false)
        {
        }

        /// <summary>
        /// Forwards isNew and isStartMarkingDirty, and passes true as the base's fifth argument.
        /// </summary>
        public MOCApproverStakeholderDetailViewModel(MOCApproverStakeholderDetail entity, INavigationContext context, bool isNew, bool isStartMarkingDirty)
            : base(entity ?? new MOCApproverStakeholderDetail(), context, isNew, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Chains to the four-argument constructor with isNew false.
        /// </summary>
        public MOCApproverStakeholderDetailViewModel(MOCApproverStakeholderDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : this(entity, context, false, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// Builds a new entity and passes a null navigation context.
        /// </summary>
        public MOCApproverStakeholderDetailViewModel()
            : base(new MOCApproverStakeholderDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.MsaId"/>
        /// </summary>
        public string MsaId
        {
            // Reads null when there is no entity.
            get { return Entity?.MsaId; }
            set
            {
                // In this class the dirty call comes before the property notification, for every
                // pass-through property.
                if (Entity != null && !Equals(Entity.MsaId, value))
                {
                    Entity.MsaId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MsaId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.MoaId"/>
        /// </summary>
        public string MoaId
        {
            get { return Entity?.MoaId; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaId, value))
                {
                    Entity.MoaId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MoaId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.MoaIdStatus"/>
        /// </summary>
        public string MoaIdStatus
        {
            get { return Entity?.MoaIdStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaIdStatus, value))
                {
                    Entity.MoaIdStatus = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MoaIdStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.StatusName"/>
        /// </summary>
        public string StatusName
        {
            get { return Entity?.StatusName; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusName, value))
                {
                    Entity.StatusName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => StatusName);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.TextValue"/>
        /// </summary>
        public string TextValue
        {
            get { return Entity?.TextValue; }
            set
            {
                if (Entity != null && !Equals(Entity.TextValue, value))
                {
                    Entity.TextValue = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => TextValue);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Reads as false when there is no entity.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity?.Comments; }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Comments);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.Role"/>
        /// </summary>
        public string Role
        {
            get { return Entity?.Role; }
            set
            {
                if (Entity != null && !Equals(Entity.Role, value))
                {
                    Entity.Role = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Role);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.Office"/>
        /// </summary>
        public string Office
        {
            get { return Entity?.Office; }
            set
            {
                if (Entity != null && !Equals(Entity.Office, value))
                {
                    Entity.Office = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Office);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Name);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.CrewName"/>
        /// </summary>
        public string CrewName
        {
            get { return Entity?.CrewName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewName, value))
                {
                    Entity.CrewName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CrewName);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.CrewPosition"/>
        /// </summary>
        public string CrewPosition
        {
            get { return Entity?.CrewPosition; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPosition, value))
                {
                    Entity.CrewPosition = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CrewPosition);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.CrewCompany"/>
        /// </summary>
        public string CrewCompany
        {
            get { return Entity?.CrewCompany; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewCompany, value))
                {
                    Entity.CrewCompany = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CrewCompany);
                }
            }
        }
        #endregion

        #region Review

        /// <summary>
        /// Backing fields for review state that is never written to the entity.
        /// </summary>
        private bool _isPending;
        private bool _isNewStakeholder;

        /// <summary>
        /// Run when the review row's dirty state changes, so the review dialog refreshes its commands.
        /// </summary>
        public Action RaiseReviewCommandChanges { get; set; }

        /// <summary>
        /// Base handling runs first, then the optional callback, so the review dialog sees the
        /// updated IsDirty.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // Null-conditional, so a row without a callback just skips this step.
            RaiseReviewCommandChanges?.Invoke();
        }

        /// <summary>
        /// Set by callers and independent of StatusName on the entity.
        /// </summary>
        private string _status;
        /// <summary>
        /// The review state shown for the row: "Reviewed" once commented, else "Pending".
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        /// <summary>
        /// Whether the stakeholder has still to review the change.
        /// </summary>
        public bool IsPending
        {
            // Set raises PropertyChanged only when the value actually changes.
            get { return _isPending; }
            set { Set(() => IsPending, ref _isPending, value); }
        }

        /// <summary>
        /// Added on the page and not saved yet.
        /// </summary>
        public bool IsNewStakeholder
        {
            get { return _isNewStakeholder; }
            set { Set(() => IsNewStakeholder, ref _isNewStakeholder, value); }
        }

        /// <summary>
        /// An internal stakeholder (a user of the system) rather than an external one.
        /// </summary>
        public bool IsUserTypeInternal
        {
            // Recomputed on every read by comparing MoaId with the key of InternalStakeholder. A
            // row whose MoaId holds any other key reads as false.
            get { return MoaId == MOCApproverType.InternalStakeholder.GetKeyValue(); }
        }

        #endregion

        #region Documents

        /// <summary>
        /// Null until a caller assigns a document collection.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachments;

        /// <summary>
        /// The documents the stakeholder adds to the review.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Uploads the review's documents under the review (its parameters' source, else the row id)
        /// and the change's vessel.
        /// </summary>
        public async Task UploadAttachments()
        {
            // Does nothing when there are no attachments or their parameters are null.
            if (Attachments?.Parameters != null)
            {
                // Each id falls back when the parameters leave it null. With no VesselId in the
                // parameters, the entity's VesselId is used. With no SourceId, this row's MsaId is
                // used. The category is always taken from the parameters.
                await Attachments.UploadAttachments(Attachments.Parameters.VesselId ?? Entity?.VesselId, Attachments.Parameters.SourceId ?? MsaId, Attachments.Parameters.Category);
            }
        }

        #endregion
    }
}

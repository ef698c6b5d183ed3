using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work permit attached to an office management of change task (type, number, request date and
    /// validity), added by hand or brought in with a linked job safety analysis. Each change marks
    /// the permit changed and is reported to the page that edits or lists it.
    /// </summary>
    public class OfficeMOCTaskPermitViewModel : BaseEntityWrapper<OfficeMOCTaskPermit>
    {
        #region Fields

        private bool _isPermitDirty;
        private DateTime? _taskStartDateTime;
        private DateTime? _taskEndDateTime;

        #endregion

        #region Constructors

        public OfficeMOCTaskPermitViewModel(OfficeMOCTaskPermit entity, INavigationContext context)
            : base(entity ?? new OfficeMOCTaskPermit(), context, false)
        {
            AddValidations();
        }

        /// <summary>
        /// A new permit, requested now; the user fills in the rest.
        /// </summary>
        public OfficeMOCTaskPermitViewModel(INavigationContext context)
            : base(new OfficeMOCTaskPermit { RequestDate = DateTime.Now, RowIdentifier = Guid.NewGuid() }, context, true)
        {
            AddValidations();
        }

        public OfficeMOCTaskPermitViewModel()
            : base(new OfficeMOCTaskPermit(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called after the user changes the permit (the add/edit dialog refreshes its commands).
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// Called after the permit changes, for the page that lists it.
        /// </summary>
        public Action RaiseExternalCommandChanges { get; set; }

        /// <summary>
        /// A permit that came with a linked job safety analysis (it carries the analysis' job id);
        /// it goes when the analysis is unlinked and cannot be edited or unlinked by itself.
        /// </summary>
        public bool IsFromJSA
        {
            get { return !string.IsNullOrWhiteSpace(JjdId); }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.MtpId"/>
        /// </summary>
        public string MtpId
        {
            get { return Entity?.MtpId; }
            set
            {
                if (Entity != null && !Equals(Entity.MtpId, value))
                {
                    Entity.MtpId = value;
                    RaisePropertyChanged(() => MtpId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.MtdId"/>
        /// </summary>
        public string MtdId
        {
            get { return Entity?.MtdId; }
            set
            {
                if (Entity != null && !Equals(Entity.MtdId, value))
                {
                    Entity.MtdId = value;
                    RaisePropertyChanged(() => MtdId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.MoaId"/>
        /// </summary>
        public string MoaId
        {
            get { return Entity?.MoaId; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaId, value))
                {
                    Entity.MoaId = value;
                    RaisePropertyChanged(() => MoaId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.PermitType"/>
        /// </summary>
        public string PermitType
        {
            get { return Entity?.PermitType; }
            set
            {
                if (Entity != null && !Equals(Entity.PermitType, value))
                {
                    Entity.PermitType = value;
                    RaisePropertyChanged(() => PermitType);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.PermitNumber"/>
        /// </summary>
        public string PermitNumber
        {
            get { return Entity?.PermitNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PermitNumber, value))
                {
                    Entity.PermitNumber = value;
                    RaisePropertyChanged(() => PermitNumber);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.PermitDescription"/>
        /// </summary>
        public string PermitDescription
        {
            get { return Entity?.PermitDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.PermitDescription, value))
                {
                    Entity.PermitDescription = value;
                    RaisePropertyChanged(() => PermitDescription);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.RequestDate"/>
        /// </summary>
        public DateTime RequestDate
        {
            get { return Entity != null ? Entity.RequestDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.RequestDate, value))
                {
                    Entity.RequestDate = value;
                    RaisePropertyChanged(() => RequestDate);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.ValidFromDate"/>
        /// </summary>
        public DateTime? ValidFromDate
        {
            get { return Entity?.ValidFromDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ValidFromDate, value))
                {
                    Entity.ValidFromDate = value;
                    RaisePropertyChanged(() => ValidFromDate);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.ValidToDate"/>
        /// </summary>
        public DateTime? ValidToDate
        {
            get { return Entity?.ValidToDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ValidToDate, value))
                {
                    Entity.ValidToDate = value;
                    RaisePropertyChanged(() => ValidToDate);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.IsDeleted"/>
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
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.RowIdentifier"/>
        /// </summary>
        public Guid? RowIdentifier
        {
            get { return Entity?.RowIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.RowIdentifier, value))
                {
                    Entity.RowIdentifier = value;
                    RaisePropertyChanged(() => RowIdentifier);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.AttachmentCount"/>
        /// </summary>
        public int AttachmentCount
        {
            get { return Entity != null ? Entity.AttachmentCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    RaisePropertyChanged(() => AttachmentCount);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.JjdId"/>
        /// </summary>
        public string JjdId
        {
            get { return Entity?.JjdId; }
            set
            {
                if (Entity != null && !Equals(Entity.JjdId, value))
                {
                    Entity.JjdId = value;
                    RaisePropertyChanged(() => JjdId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Whether the permit changed since it was made or opened.
        /// </summary>
        public bool IsPermitDirty()
        {
            return _isPermitDirty;
        }

        /// <summary>
        /// The window of the permit's task: the permit may not start after the task ends nor end
        /// before it starts (checked on the valid from date). Either date may be null.
        /// </summary>
        public void SetTaskDates(DateTime? taskStartDateTime, DateTime? taskEndDateTime)
        {
            _taskStartDateTime = taskStartDateTime;
            _taskEndDateTime = taskEndDateTime;
            AddPropertyValidation(() => ValidFromDate, () => ValidFromDate.HasValue && _taskEndDateTime.HasValue && ValidFromDate.Value > _taskEndDateTime.Value
                ? "Valid from date cannot be after the task end date."
                : ValidToDate.HasValue && _taskStartDateTime.HasValue && ValidToDate.Value < _taskStartDateTime.Value
                    ? "Valid to date cannot be before the task start date." : string.Empty);
        }

        private void AddValidations()
        {
            AddPropertyValidation(() => PermitType, () => string.IsNullOrWhiteSpace(PermitType) ? "Permit type cannot be blank." : string.Empty);
            AddPropertyValidation(() => ValidToDate, () => ValidFromDate.HasValue && ValidToDate.HasValue && ValidToDate.Value < ValidFromDate.Value
                ? "Valid to date cannot be before the valid from date." : string.Empty);
        }

        private void OnChanged()
        {
            _isPermitDirty = true;
            AddConditionalIsDirty();
            ExternalChanges?.Invoke();
            RaiseExternalCommandChanges?.Invoke();
        }

        public override void Cleanup()
        {
            ExternalChanges = null;
            RaiseExternalCommandChanges = null;
            base.Cleanup();
        }

        #endregion

        #region Documents

        /// <summary>
        /// The permit's documents, uploaded under the permit's id.
        /// </summary>
        public DocumentDetailCollectionViewModel DocumentItems { get; set; }

        /// <summary>
        /// Points the permit's documents at the vessel and the saved permit.
        /// </summary>
        public void SetAttachmentsParameters(string vesselId, string mtpId)
        {
            if (DocumentItems?.Parameters != null)
            {
                DocumentItems.Parameters.VesselId = vesselId;
                DocumentItems.Parameters.SourceId = mtpId;
            }
        }

        /// <summary>
        /// Uploads the permit's new, changed and deleted documents under the saved permit's id.
        /// </summary>
        public async Task UploadAttachments(string mtpId)
        {
            if (DocumentItems != null)
            {
                await DocumentItems.UploadAttachments(VesId ?? DocumentItems.Parameters?.VesselId, mtpId,
                    DocumentItems.Parameters?.Category ?? DocumentCategory.OfficeMocTaskPermit);
            }
        }

        #endregion
    }
}

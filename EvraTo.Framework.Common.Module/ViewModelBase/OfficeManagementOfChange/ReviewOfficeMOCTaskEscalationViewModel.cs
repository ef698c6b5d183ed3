using System;
using System.ComponentModel;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using OfficeMOCReviewEscalationDetail = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCReviewEscalationDetail;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OfficeManagementOfChange
{
    /// <summary>
    /// One escalation in the final review of an office MOC: the reviewer sets a status and a comment on it,
    /// and <see cref="GetSaveObject"/> turns that decision into the row the review save sends.
    /// </summary>
    public class ReviewOfficeMOCTaskEscalationViewModel : OfficeMOCTaskEscalationViewModel
    {
        #region Constructors

        public ReviewOfficeMOCTaskEscalationViewModel(OfficeMOCTaskEscalation entity, INavigationContext context)
            : base(entity, context)
        {
            AddReviewValidation();
            PropertyChanged += OnReviewPropertyChanged;
        }

        /// <summary>
        /// An empty escalation, as the design-time data fills it in.
        /// </summary>
        public ReviewOfficeMOCTaskEscalationViewModel(INavigationContext context)
            : this(new OfficeMOCTaskEscalation(), context)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called whenever the reviewer changes the status or the comment, so the owning list can
        /// refresh its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// The reviewer's comment, <see cref="OfficeMOCTaskEscalation.EscalateApproveRejectComment"/>.
        /// </summary>
        public string EscalateApproveRejectComment
        {
            get { return Entity?.EscalateApproveRejectComment; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalateApproveRejectComment, value))
                {
                    Entity.EscalateApproveRejectComment = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EscalateApproveRejectComment);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// True when the reviewer changed the escalation.
        /// </summary>
        public bool CheckIsDirty()
        {
            return IsDirty;
        }

        /// <summary>
        /// The reviewer's decision for the save; null while no status is chosen.
        /// </summary>
        public OfficeMOCReviewEscalationDetail GetSaveObject()
        {
            if (Entity == null || string.IsNullOrWhiteSpace(MoaIdStatus))
            {
                return null;
            }

            return new OfficeMOCReviewEscalationDetail
            {
                ModId = ModId,
                MedId = MedId,
                VesselId = VesId,
                MoaIdStatus = MoaIdStatus,
                Comment = EscalateApproveRejectComment,
                MoaIdEscalationType = EscalationTypeId
            };
        }

        private void AddReviewValidation()
        {
            AddPropertyValidation(() => MoaIdStatus, () => string.IsNullOrWhiteSpace(MoaIdStatus) ? "Status cannot be blank." : string.Empty);
            AddPropertyValidation(() => EscalateApproveRejectComment, () => string.IsNullOrWhiteSpace(EscalateApproveRejectComment) ? "Comment cannot be blank." : string.Empty);
        }

        private void OnReviewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MoaIdStatus) || e.PropertyName == nameof(Status) || e.PropertyName == nameof(EscalateApproveRejectComment))
            {
                ExternalChanges?.Invoke();
            }
        }

        public override void Cleanup()
        {
            PropertyChanged -= OnReviewPropertyChanged;
            ExternalChanges = null;
            base.Cleanup();
        }

        #endregion
    }
}

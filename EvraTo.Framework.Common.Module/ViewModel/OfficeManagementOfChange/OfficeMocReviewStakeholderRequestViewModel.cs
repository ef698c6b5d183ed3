using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange
{
    /// <summary>
    /// A stakeholder's review comment on an office management of change, as the review and approve dialog sends it.
    /// </summary>
    public class OfficeMocReviewStakeholderRequestViewModel : BaseEntityWrapper<OfficeMocReviewStakeholderRequest>
    {
        #region Constructors

        /// <summary>
        /// A new request; the review dialog fills it in and sends its entity.
        /// </summary>
        public OfficeMocReviewStakeholderRequestViewModel(INavigationContext context)
            : base(new OfficeMocReviewStakeholderRequest(), context, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMocReviewStakeholderRequest.MsaId"/>
        /// </summary>
        public string MsaId
        {
            get { return Entity?.MsaId; }
            set
            {
                if (Entity != null && !Equals(Entity.MsaId, value))
                {
                    Entity.MsaId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MsaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocReviewStakeholderRequest.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocReviewStakeholderRequest.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity?.Comment; }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Comment);
                }
            }
        }

        #endregion
    }
}

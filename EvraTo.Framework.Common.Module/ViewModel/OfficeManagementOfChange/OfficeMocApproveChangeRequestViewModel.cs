using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange
{
    /// <summary>
    /// An approver's decision (approve, reject or reopen) and comment on an office management of change, as the review and approve dialog sends it.
    /// </summary>
    public class OfficeMocApproveChangeRequestViewModel : BaseEntityWrapper<OfficeMocApproveChangeRequest>
    {
        #region Constructors

        /// <summary>
        /// A new request; the review dialog fills it in and sends its entity.
        /// </summary>
        public OfficeMocApproveChangeRequestViewModel(INavigationContext context)
            : base(new OfficeMocApproveChangeRequest(), context, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMocApproveChangeRequest.MsaId"/>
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
        /// <see cref="OfficeMocApproveChangeRequest.ModId"/>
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
        /// <see cref="OfficeMocApproveChangeRequest.Comment"/>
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

        /// <summary>
        /// <see cref="OfficeMocApproveChangeRequest.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => StatusId);
                }
            }
        }

        #endregion
    }
}

using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew policy header detail, as its views show and edit it.
    /// </summary>
    public class CrewPolicyHeaderDetailViewModel : BaseEntityWrapper<CrewPolicyHeaderDetail>
    {
        #region Constructors

        public CrewPolicyHeaderDetailViewModel(CrewPolicyHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPolicyHeaderDetail.SfcId"/>
        /// </summary>
        public string SfcId
        {
            get { return Entity != null ? Entity.SfcId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SfcId, value))
                {
                    Entity.SfcId = value;
                    RaisePropertyChanged(() => SfcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyHeaderDetail.SfpId"/>
        /// </summary>
        public string SfpId
        {
            get { return Entity != null ? Entity.SfpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SfpId, value))
                {
                    Entity.SfpId = value;
                    RaisePropertyChanged(() => SfpId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isMapped;
        /// <summary>
        /// True when the policy header is mapped.
        /// </summary>
        public bool IsMapped
        {
            get { return _isMapped; }
            set { Set(() => IsMapped, ref _isMapped, value); }
        }
        #endregion
    }
}

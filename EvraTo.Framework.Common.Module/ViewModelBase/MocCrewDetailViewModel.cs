using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MocCrewDetail"/> for the pages that list and show it.
    /// </summary>
    public class MocCrewDetailViewModel : BaseEntityWrapper<MocCrewDetail>
    {
        #region Constructors

        public MocCrewDetailViewModel(MocCrewDetail entity, INavigationContext context)
            : base(entity ?? new MocCrewDetail(), context, false)
        {
        }

        public MocCrewDetailViewModel()
            : base(new MocCrewDetail(), null, false)
        {
        }

        #endregion

        private bool _isCrewSelectionEnable;
        /// <summary>
        /// True while the crew member can be ticked.
        /// </summary>
        public bool IsCrewSelectionEnable
        {
            get { return _isCrewSelectionEnable; }
            set { Set(() => IsCrewSelectionEnable, ref _isCrewSelectionEnable, value); }
        }

        private bool _isDeleted;
        /// <summary>
        /// True when the crew member is removed from the list.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }

        /// <summary>
        /// <see cref="MocCrewDetail.CrewId"/>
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

        private bool _isCrewRemoveCheck;
        /// <summary>
        /// Ticked to take the crew member off the selection.
        /// </summary>
        public bool IsCrewRemoveCheck
        {
            get { return _isCrewRemoveCheck; }
            set { Set(() => IsCrewRemoveCheck, ref _isCrewRemoveCheck, value); }
        }
    }
}

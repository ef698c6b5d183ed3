using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OfficeMocCrewDetail"/>, a staff member assigned to an office change.
    /// </summary>
    public class OfficeMocCrewDetailViewModel : BaseEntityWrapper<OfficeMocCrewDetail>
    {
        #region Constructors

        public OfficeMocCrewDetailViewModel(OfficeMocCrewDetail entity, INavigationContext context, bool isStartMarkingDirty = true)
            : base(entity ?? new OfficeMocCrewDetail(), context, false, isStartMarkingDirty, true)
        {
        }

        public OfficeMocCrewDetailViewModel(INavigationContext context)
            : base(new OfficeMocCrewDetail(), context, false)
        {
        }

        #endregion

        #region Properties

        public string Rank
        {
            get { return Entity.Rank; }
            set
            {
                if (Entity.Rank != value)
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                }
            }
        }

        public string Department
        {
            get { return Entity.Department; }
            set
            {
                if (Entity.Department != value)
                {
                    Entity.Department = value;
                    RaisePropertyChanged(() => Department);
                }
            }
        }

        /// <summary>
        /// True when the staff member is removed from the change.
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity.IsDeleted == true; }
            set
            {
                if (IsDeleted != value)
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        #endregion

        #region Selection

        private bool _isCrewSelectionEnable = true;

        /// <summary>
        /// <see cref="OfficeMocCrewDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity.CrewId; }
        }

        /// <summary>
        /// False for a staff member already on the change: listed in the add dialog but not to be picked again.
        /// </summary>
        public bool IsCrewSelectionEnable
        {
            get { return _isCrewSelectionEnable; }
            set { Set(() => IsCrewSelectionEnable, ref _isCrewSelectionEnable, value); }
        }

        #endregion
    }
}

using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A team of a vessel's onboard crew team structure, as the crew team trees show it: its sub-teams,
    /// whether it is expanded, and whether the user may select it.
    /// </summary>
    public class VesselCrewTeamHierarchyResponseViewModel : BaseEntityWrapper<VesselCrewTeamHierarchyResponse>
    {
        #region Constructors

        public VesselCrewTeamHierarchyResponseViewModel(VesselCrewTeamHierarchyResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new VesselCrewTeamHierarchyResponse(), context, isNew)
        {
        }

        public VesselCrewTeamHierarchyResponseViewModel()
            : base(new VesselCrewTeamHierarchyResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCrewTeamHierarchyResponse.CthId"/>
        /// </summary>
        public string CthId
        {
            get { return Entity?.CthId; }
            set
            {
                if (Entity != null && !Equals(Entity.CthId, value))
                {
                    Entity.CthId = value;
                    RaisePropertyChanged(() => CthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCrewTeamHierarchyResponse.ParentCthId"/>
        /// </summary>
        public string ParentCthId
        {
            get { return Entity?.ParentCthId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentCthId, value))
                {
                    Entity.ParentCthId = value;
                    RaisePropertyChanged(() => ParentCthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCrewTeamHierarchyResponse.TeamName"/>
        /// </summary>
        public string TeamName
        {
            get { return Entity?.TeamName; }
            set
            {
                if (Entity != null && !Equals(Entity.TeamName, value))
                {
                    Entity.TeamName = value;
                    RaisePropertyChanged(() => TeamName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCrewTeamHierarchyResponse.TeamSeqNo"/>
        /// </summary>
        public int TeamSeqNo
        {
            get { return Entity != null ? Entity.TeamSeqNo : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TeamSeqNo, value))
                {
                    Entity.TeamSeqNo = value;
                    RaisePropertyChanged(() => TeamSeqNo);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Tree

        private SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel> _childDetail;
        private SpecialisedObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>> _childDetails;
        private bool _isExpanded;
        private bool _isSelectionEnable = true;

        /// <summary>
        /// The sub-teams; read from the team's own sub-teams unless set.
        /// </summary>
        public SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel> ChildDetail
        {
            get
            {
                if (_childDetail == null && Entity != null && Entity.ChildDetail != null && Entity.ChildDetail.Any())
                {
                    _childDetail = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>(NavigationContext,
                        Entity.ChildDetail.Select(child => new VesselCrewTeamHierarchyResponseViewModel(child, NavigationContext, IsNew)).ToList());
                }
                return _childDetail;
            }
            set { Set(() => ChildDetail, ref _childDetail, value); }
        }

        /// <summary>
        /// The sub-teams as tree nodes, for a tree that walks nodes.
        /// </summary>
        public SpecialisedObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>> ChildDetails
        {
            get { return _childDetails; }
            set { Set(() => ChildDetails, ref _childDetails, value); }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// Whether the user may select the team.
        /// </summary>
        public bool IsSelectionEnable
        {
            get { return _isSelectionEnable; }
            set { Set(() => IsSelectionEnable, ref _isSelectionEnable, value); }
        }

        /// <summary>
        /// Lets the user select the team, and its sub-teams, when the team under which it sits may be
        /// selected or the user signs off, approves or appraises for the team.
        /// </summary>
        public void SetSelectionEnable(List<TeamResponsibilityDetailsResponse> responsibilities, bool isParentSelectionEnable)
        {
            IsSelectionEnable = isParentSelectionEnable
                || (responsibilities != null && responsibilities.Any(responsibility => responsibility.CthId == CthId
                    && (responsibility.IsSignOff || responsibility.IsApprover || responsibility.IsAppraiser)));

            if (ChildDetail != null)
            {
                ChildDetail.ToList().ForEach(child => child.SetSelectionEnable(responsibilities, IsSelectionEnable));
            }
        }

        public override void Cleanup()
        {
            if (_childDetail != null)
            {
                _childDetail.Cleanup();
                _childDetail = null;
            }
            _childDetails = null;
            base.Cleanup();
        }

        #endregion
    }
}

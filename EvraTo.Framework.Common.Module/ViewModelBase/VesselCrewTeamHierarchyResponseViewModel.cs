using System.Collections.Generic;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel crew team hierarchy response, as its views show and edit it.
    /// </summary>
    public class VesselCrewTeamHierarchyResponseViewModel : BaseEntityWrapper<VesselCrewTeamHierarchyResponse>
    {
        #region Constructors

        public VesselCrewTeamHierarchyResponseViewModel(VesselCrewTeamHierarchyResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCrewTeamHierarchyResponse.ChildDetail"/>
        /// </summary>
        public List<VesselCrewTeamHierarchyResponse> ChildDetail
        {
            get { return Entity?.ChildDetail; }
            set
            {
                if (Entity != null && !Equals(Entity.ChildDetail, value))
                {
                    Entity.ChildDetail = value;
                    RaisePropertyChanged(() => ChildDetail);
                }
            }
        }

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
                }
            }
        }

        #endregion
    }
}

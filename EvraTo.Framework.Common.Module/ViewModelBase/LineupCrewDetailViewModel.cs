using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A lineup crew detail, as its views show and edit it.
    /// </summary>
    public class LineupCrewDetailViewModel : BaseEntityWrapper<LineupCrewDetail>
    {
        #region Constructors

        public LineupCrewDetailViewModel(LineupCrewDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewId"/>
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

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewServiceId"/>
        /// </summary>
        public string CrewServiceId
        {
            get { return Entity?.CrewServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewServiceId, value))
                {
                    Entity.CrewServiceId = value;
                    RaisePropertyChanged(() => CrewServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.TravelId"/>
        /// </summary>
        public string TravelId
        {
            get { return Entity?.TravelId; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelId, value))
                {
                    Entity.TravelId = value;
                    RaisePropertyChanged(() => TravelId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.RelieverTravelProvider"/>
        /// </summary>
        public int? RelieverTravelProvider
        {
            get { return Entity?.RelieverTravelProvider; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverTravelProvider, value))
                {
                    Entity.RelieverTravelProvider = value;
                    RaisePropertyChanged(() => RelieverTravelProvider);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.OnboardTravelProvider"/>
        /// </summary>
        public int? OnboardTravelProvider
        {
            get { return Entity?.OnboardTravelProvider; }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardTravelProvider, value))
                {
                    Entity.OnboardTravelProvider = value;
                    RaisePropertyChanged(() => OnboardTravelProvider);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewSignOn"/>
        /// </summary>
        public DateTime? CrewSignOn
        {
            get { return Entity?.CrewSignOn; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSignOn, value))
                {
                    Entity.CrewSignOn = value;
                    RaisePropertyChanged(() => CrewSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.LineupId"/>
        /// </summary>
        public string LineupId
        {
            get { return Entity?.LineupId; }
            set
            {
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.RelieverChecklistId"/>
        /// </summary>
        public string RelieverChecklistId
        {
            get { return Entity?.RelieverChecklistId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverChecklistId, value))
                {
                    Entity.RelieverChecklistId = value;
                    RaisePropertyChanged(() => RelieverChecklistId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.RelieverTravelStatusId"/>
        /// </summary>
        public int? RelieverTravelStatusId
        {
            get { return Entity?.RelieverTravelStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverTravelStatusId, value))
                {
                    Entity.RelieverTravelStatusId = value;
                    RaisePropertyChanged(() => RelieverTravelStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.OnboardTravelStatusId"/>
        /// </summary>
        public int? OnboardTravelStatusId
        {
            get { return Entity?.OnboardTravelStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardTravelStatusId, value))
                {
                    Entity.OnboardTravelStatusId = value;
                    RaisePropertyChanged(() => OnboardTravelStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewDueRelief"/>
        /// </summary>
        public DateTime? CrewDueRelief
        {
            get { return Entity?.CrewDueRelief; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDueRelief, value))
                {
                    Entity.CrewDueRelief = value;
                    RaisePropertyChanged(() => CrewDueRelief);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.ContractDays"/>
        /// </summary>
        public int? ContractDays
        {
            get { return Entity?.ContractDays; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractDays, value))
                {
                    Entity.ContractDays = value;
                    RaisePropertyChanged(() => ContractDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.ContractLengthUnits"/>
        /// </summary>
        public string ContractLengthUnits
        {
            get { return Entity?.ContractLengthUnits; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnits, value))
                {
                    Entity.ContractLengthUnits = value;
                    RaisePropertyChanged(() => ContractLengthUnits);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.PlanningStatusId"/>
        /// </summary>
        public string PlanningStatusId
        {
            get { return Entity != null ? Entity.PlanningStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusId, value))
                {
                    Entity.PlanningStatusId = value;
                    RaisePropertyChanged(() => PlanningStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.PlanningStatusShortCode"/>
        /// </summary>
        public string PlanningStatusShortCode
        {
            get { return Entity != null ? Entity.PlanningStatusShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusShortCode, value))
                {
                    Entity.PlanningStatusShortCode = value;
                    RaisePropertyChanged(() => PlanningStatusShortCode);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

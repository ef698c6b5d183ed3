using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A berth summary detail, as its views show and edit it.
    /// </summary>
    public class BerthSummaryDetailViewModel : BaseEntityWrapper<BerthSummaryDetail>
    {
        #region Constructors

        public BerthSummaryDetailViewModel(BerthSummaryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// An empty berth, as a lookup list creates its rows.
        /// </summary>
        public BerthSummaryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BerthSummaryDetail.SvlId"/>
        /// </summary>
        public string SvlId
        {
            get { return Entity?.SvlId; }
            set
            {
                if (Entity != null && !Equals(Entity.SvlId, value))
                {
                    Entity.SvlId = value;
                    RaisePropertyChanged(() => SvlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.ContractDays"/>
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
        /// <see cref="BerthSummaryDetail.ContractLengthUnits"/>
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
        /// <see cref="BerthSummaryDetail.VesselId"/>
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
        /// <see cref="BerthSummaryDetail.IsUserHavePlanningCellAccess"/>
        /// </summary>
        public bool IsUserHavePlanningCellAccess
        {
            get { return Entity != null ? Entity.IsUserHavePlanningCellAccess : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserHavePlanningCellAccess, value))
                {
                    Entity.IsUserHavePlanningCellAccess = value;
                    RaisePropertyChanged(() => IsUserHavePlanningCellAccess);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.RankCategoryId"/>
        /// </summary>
        public string RankCategoryId
        {
            get { return Entity?.RankCategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankCategoryId, value))
                {
                    Entity.RankCategoryId = value;
                    RaisePropertyChanged(() => RankCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.CrewDueRelief"/>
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
        /// <see cref="BerthSummaryDetail.CrewId"/>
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
        /// <see cref="BerthSummaryDetail.CrewServiceId"/>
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
        /// <see cref="BerthSummaryDetail.CrewSignOn"/>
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
        /// <see cref="BerthSummaryDetail.IsBerthExpired"/>
        /// </summary>
        public bool IsBerthExpired
        {
            get { return Entity != null ? Entity.IsBerthExpired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBerthExpired, value))
                {
                    Entity.IsBerthExpired = value;
                    RaisePropertyChanged(() => IsBerthExpired);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

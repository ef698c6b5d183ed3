using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An other crew cost detail response, as its views show and edit it.
    /// </summary>
    public class OtherCrewCostDetailResponseViewModel : BaseEntityWrapper<OtherCrewCostDetailResponse>
    {
        #region Constructors

        public OtherCrewCostDetailResponseViewModel(OtherCrewCostDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OtherCrewCostDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OtherCrewCostDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.CostSplitupId"/>
        /// </summary>
        public string CostSplitupId
        {
            get { return Entity?.CostSplitupId; }
            set
            {
                if (Entity != null && !Equals(Entity.CostSplitupId, value))
                {
                    Entity.CostSplitupId = value;
                    RaisePropertyChanged(() => CostSplitupId);
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.CostSplitupDescription"/>
        /// </summary>
        public string CostSplitupDescription
        {
            get { return Entity?.CostSplitupDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.CostSplitupDescription, value))
                {
                    Entity.CostSplitupDescription = value;
                    RaisePropertyChanged(() => CostSplitupDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.AssumptionCost"/>
        /// </summary>
        public Decimal? AssumptionCost
        {
            get { return Entity?.AssumptionCost; }
            set
            {
                if (Entity != null && !Equals(Entity.AssumptionCost, value))
                {
                    Entity.AssumptionCost = value;
                    RaisePropertyChanged(() => AssumptionCost);
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.OtherCrewCostRemarks"/>
        /// </summary>
        public string OtherCrewCostRemarks
        {
            get { return Entity?.OtherCrewCostRemarks; }
            set
            {
                if (Entity != null && !Equals(Entity.OtherCrewCostRemarks, value))
                {
                    Entity.OtherCrewCostRemarks = value;
                    RaisePropertyChanged(() => OtherCrewCostRemarks);
                }
            }
        }

        #endregion
    }
}

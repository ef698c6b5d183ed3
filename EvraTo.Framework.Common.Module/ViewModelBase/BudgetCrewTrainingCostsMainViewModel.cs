using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget crew training costs main, as its views show and edit it.
    /// </summary>
    public class BudgetCrewTrainingCostsMainViewModel : BaseEntityWrapper<BudgetCrewTrainingCostsMain>
    {
        #region Constructors

        public BudgetCrewTrainingCostsMainViewModel()
        {
        }

        public BudgetCrewTrainingCostsMainViewModel(BudgetCrewTrainingCostsMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetCrewTrainingCostsMain.BtcTotalCost"/>
        /// </summary>
        public decimal? BtcTotalCost
        {
            get { return Entity != null ? Entity.BtcTotalCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BtcTotalCost, value))
                {
                    Entity.BtcTotalCost = value;
                    RaisePropertyChanged(() => BtcTotalCost);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetCrewTrainingCostsMain.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity != null ? Entity.AccId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetCrewTrainingCostsMain.BtcCost"/>
        /// </summary>
        public decimal? BtcCost
        {
            get { return Entity != null ? Entity.BtcCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BtcCost, value))
                {
                    Entity.BtcCost = value;
                    RaisePropertyChanged(() => BtcCost);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}

using System;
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

        /// <summary>
        /// A crew training cost line of a budget option: a new line takes the account it is booked to;
        /// quantity times cost gives its total, whose change is reported through TotalCostChanged,
        /// and each change tells the parent to re-check its commands.
        /// </summary>
        public BudgetCrewTrainingCostsMainViewModel(BudgetCrewTrainingCostsMain entity, INavigationContext navigationContext, string accountId, decimal budgetMonth, Action parentRaiseCommandChanges, bool isNewRecord)
            : base(entity, navigationContext, isNewRecord, false, true)
        {
            if (isNewRecord && Entity != null)
            {
                Entity.AccId = accountId;
            }

            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(BtcQuantity) || e.PropertyName == nameof(BtcCost))
                {
                    BtcTotalCost = BtcQuantity * BtcCost;
                }
                else if (e.PropertyName == nameof(BtcTotalCost))
                {
                    TotalCostChanged?.Invoke();
                }

                parentRaiseCommandChanges?.Invoke();
            };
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

        /// <summary>
        /// <see cref="BudgetCrewTrainingCostsMain.BtcQuantity"/>
        /// </summary>
        public int? BtcQuantity
        {
            get { return Entity != null ? Entity.BtcQuantity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.BtcQuantity, value))
                {
                    Entity.BtcQuantity = value;
                    RaisePropertyChanged(() => BtcQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Raised when the line's total cost changes, so the grid's total follows it.
        /// </summary>
        public event Action TotalCostChanged;

        private int _serialNumber;

        /// <summary>
        /// The line's number in its grid.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }
    }
}

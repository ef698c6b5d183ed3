using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget generic node cost details, as its views show and edit it.
    /// </summary>
    public class BudgetGenericNodeCostDetailsViewModel : BaseEntityWrapper<BudgetGenericNodeCostDetails>
    {
        #region Constructors

        public BudgetGenericNodeCostDetailsViewModel()
        {
        }

        public BudgetGenericNodeCostDetailsViewModel(BudgetGenericNodeCostDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A generic node cost line of a budget option: a new line takes the account it is booked to;
        /// quantity times cost gives its total, whose change is reported through TotalCostChanged,
        /// and each change tells the parent to re-check its commands.
        /// </summary>
        public BudgetGenericNodeCostDetailsViewModel(BudgetGenericNodeCostDetails entity, INavigationContext navigationContext, string accountId, decimal budgetMonth, Action parentRaiseCommandChanges, bool isNewRecord)
            : base(entity, navigationContext, isNewRecord, false, true)
        {
            if (isNewRecord && Entity != null)
            {
                Entity.AccId = accountId;
            }

            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(BgcQuantity) || e.PropertyName == nameof(BgcCost))
                {
                    BgcTotalCost = BgcQuantity * BgcCost;
                }
                else if (e.PropertyName == nameof(BgcTotalCost))
                {
                    TotalCostChanged?.Invoke();
                }

                parentRaiseCommandChanges?.Invoke();
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetGenericNodeCostDetails.BgcTotalCost"/>
        /// </summary>
        public decimal? BgcTotalCost
        {
            get { return Entity != null ? Entity.BgcTotalCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BgcTotalCost, value))
                {
                    Entity.BgcTotalCost = value;
                    RaisePropertyChanged(() => BgcTotalCost);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetGenericNodeCostDetails.AccId"/>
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
        /// <see cref="BudgetGenericNodeCostDetails.BgcCost"/>
        /// </summary>
        public decimal? BgcCost
        {
            get { return Entity != null ? Entity.BgcCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BgcCost, value))
                {
                    Entity.BgcCost = value;
                    RaisePropertyChanged(() => BgcCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetGenericNodeCostDetails.BgcQuantity"/>
        /// </summary>
        public int? BgcQuantity
        {
            get { return Entity != null ? Entity.BgcQuantity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.BgcQuantity, value))
                {
                    Entity.BgcQuantity = value;
                    RaisePropertyChanged(() => BgcQuantity);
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

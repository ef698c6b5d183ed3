/*
 * Wraps one victualling cost line for binding. It reads and writes the line's fields on the entity
 * and returns defaults when no entity is held; a changed value is written, its notice raised and
 * AddConditionalIsDirty called, and an equal value does nothing. Only the longest constructor
 * attaches a PropertyChanged handler. That handler can recompute SummaryTotal from crew, days,
 * rate and overlap, and it calls the parent's callback on every notice. SerialNumber lives on the
 * view model alone, not on the entity.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget victualling cost, as its views show and edit it.
    /// </summary>
    public class BudgetVictuallingCostViewModel : BaseEntityWrapper<BudgetVictuallingCost>
    {
        #region Constructors

        /// <summary>
        /// Attaches no handler, so instances built this way never recalculate SummaryTotal and
        /// never call a parent callback.
        /// </summary>
        public BudgetVictuallingCostViewModel()
        {
        }

        /// <summary>
        /// Like the parameterless constructor, this adds no handler, so SummaryTotal changes only
        /// when it is set directly.
        /// </summary>
        public BudgetVictuallingCostViewModel(BudgetVictuallingCost entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A victualling line of a budget option: a new line takes the account it is booked to; a
        /// victualling line (not an other cost) works out its total from crew, days, rate and
        /// overlap, and each change tells the parent to re-check its commands.
        /// </summary>
        public BudgetVictuallingCostViewModel(BudgetVictuallingCost entity, INavigationContext navigationContext, string accountId, Action parentRaiseCommandChanges, bool isStartMarkingDirty, bool showDeleteConfirmation, bool calculateTotal, bool isOtherCost = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // A null or empty accountId keeps whatever account the entity already has.
            if (Entity != null && !string.IsNullOrEmpty(accountId))
            {
                // The account is written to the entity directly, not through AccountId. So no
                // notice is raised and AddConditionalIsDirty is not called for it; the handler
                // below is not attached yet either.
                Entity.AccountId = accountId;
            }

            // Attached after the account is set, so only later changes reach it. The handler
            // closes over calculateTotal, isOtherCost and the callback, which stay fixed for the
            // life of the instance.
            PropertyChanged += (sender, e) =>
            {
                // Only the four inputs trigger the recalculation. When isOtherCost is true or
                // calculateTotal is false, SummaryTotal is left as it was set.
                if (calculateTotal && !isOtherCost && (e.PropertyName == nameof(CrewComplement) || e.PropertyName == nameof(NumberOfDays)
                    || e.PropertyName == nameof(VictuallingRate) || e.PropertyName == nameof(OverlapPercentage)))
                {
                    // A null crew, days or rate gives 0, and a null overlap gives 1. Example: crew
                    // 20, days 365, rate 12.5 and overlap 1.1 give 20 × 365 = 7300 in int
                    // arithmetic, then × 12.5 = 91250, then × 1.1 = 100375. Setting SummaryTotal
                    // raises its own notice, which comes back into this handler; it is not one of
                    // the four inputs, so it does not recurse.
                    SummaryTotal = (CrewComplement ?? 0) * (NumberOfDays ?? 0) * (VictuallingRate ?? 0) * (OverlapPercentage ?? 1);
                }

                // Runs for every notice, including the SummaryTotal notice raised just above, so
                // one input change can call the parent twice. A null callback is skipped.
                parentRaiseCommandChanges?.Invoke();
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetVictuallingCost.OverlapPercentage"/>
        /// </summary>
        public decimal? OverlapPercentage
        {
            // The null-conditional read gives null when there is no entity, the same result the
            // other getters get from default.
            get { return Entity?.OverlapPercentage; }
            set
            {
                // Assigning the same overlap again raises no notice, so the handler does not
                // recompute the total.
                if (Entity != null && !Equals(Entity.OverlapPercentage, value))
                {
                    Entity.OverlapPercentage = value;
                    RaisePropertyChanged(() => OverlapPercentage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictuallingCost.CrewComplement"/>
        /// </summary>
        public int? CrewComplement
        {
            get { return Entity?.CrewComplement; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewComplement, value))
                {
                    Entity.CrewComplement = value;
                    RaisePropertyChanged(() => CrewComplement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictuallingCost.NumberOfDays"/>
        /// </summary>
        public int? NumberOfDays
        {
            get { return Entity?.NumberOfDays; }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfDays, value))
                {
                    Entity.NumberOfDays = value;
                    RaisePropertyChanged(() => NumberOfDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictuallingCost.BudgetOptionId"/>
        /// </summary>
        public string BudgetOptionId
        {
            get { return Entity?.BudgetOptionId; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionId, value))
                {
                    Entity.BudgetOptionId = value;
                    RaisePropertyChanged(() => BudgetOptionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictuallingCost.VicItemType"/>
        /// </summary>
        public BudVictualingItemType VicItemType
        {
            // With no entity the item type reads as the enum's default value.
            get { return Entity != null ? Entity.VicItemType : default(BudVictualingItemType); }
            set
            {
                if (Entity != null && !Equals(Entity.VicItemType, value))
                {
                    Entity.VicItemType = value;
                    RaisePropertyChanged(() => VicItemType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictuallingCost.SummaryTotal"/>
        /// </summary>
        public decimal? SummaryTotal
        {
            // When the handler computes a total equal to the current one, the check below stops
            // the notice, so the parent callback runs once rather than twice.
            get { return Entity != null ? Entity.SummaryTotal : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SummaryTotal, value))
                {
                    Entity.SummaryTotal = value;
                    RaisePropertyChanged(() => SummaryTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictuallingCost.VictuallingRate"/>
        /// </summary>
        public decimal? VictuallingRate
        {
            get { return Entity != null ? Entity.VictuallingRate : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.VictuallingRate, value))
                {
                    Entity.VictuallingRate = value;
                    RaisePropertyChanged(() => VictuallingRate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetVictuallingCost.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictuallingCost.AssumptionSummaryTotal"/>
        /// </summary>
        public decimal? AssumptionSummaryTotal
        {
            get { return Entity != null ? Entity.AssumptionSummaryTotal : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AssumptionSummaryTotal, value))
                {
                    Entity.AssumptionSummaryTotal = value;
                    RaisePropertyChanged(() => AssumptionSummaryTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictuallingCost.AssumptionVictuallingRate"/>
        /// </summary>
        public decimal? AssumptionVictuallingRate
        {
            get { return Entity != null ? Entity.AssumptionVictuallingRate : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AssumptionVictuallingRate, value))
                {
                    Entity.AssumptionVictuallingRate = value;
                    RaisePropertyChanged(() => AssumptionVictuallingRate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictuallingCost.IsCopyFromAssumption"/>
        /// </summary>
        public bool IsCopyFromAssumption
        {
            get { return Entity != null ? Entity.IsCopyFromAssumption : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCopyFromAssumption, value))
                {
                    Entity.IsCopyFromAssumption = value;
                    RaisePropertyChanged(() => IsCopyFromAssumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field held on the view model only; the entity never sees it.
        /// </summary>
        private int _serialNumber;

        /// <summary>
        /// The line's number in its grid.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            // Goes through Set rather than the entity, and AddConditionalIsDirty is not called
            // here.
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }
    }
}

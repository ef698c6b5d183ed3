/*
 * Exposes an ExistingBudgetHeaderDetail's fields as bindable properties. Each getter reads
 * straight from the wrapped Entity. Each setter acts only when an entity exists and the value
 * differs: it writes to the entity, raises a notification for that property and then calls
 * AddConditionalIsDirty. One constructor wraps a supplied entity and passes false as the third
 * base argument. The other builds an empty entity, passes true there and fixes the last base
 * argument to true. No fields are kept here, so all state lives in the entity.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An existing budget header detail, as its views show and edit it.
    /// </summary>
    public class ExistingBudgetHeaderDetailViewModel : BaseEntityWrapper<ExistingBudgetHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists. isStartMarkingDirty and showDeleteConfirmation
        /// reach the base unchanged, with false in the third place where the empty-entity
        /// constructor passes true.
        /// </summary>
        public ExistingBudgetHeaderDetailViewModel(ExistingBudgetHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ExistingBudgetHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ExistingBudgetHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.BudgetYear"/>
        /// </summary>
        public int BudgetYear
        {
            // Uses a conditional rather than Entity?. because BudgetYear is a non-nullable int.
            // With no entity this returns 0, so a view cannot tell a missing entity from a year of
            // 0.
            get { return Entity != null ? Entity.BudgetYear : default(int); }
            set
            {
                // Object.Equals boxes both ints and compares their values, so writing 5 over 5
                // skips the write, the notification and the dirty call. With no entity the value
                // is dropped without any notice.
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    // The entity is updated before the notification, so a handler that reads
                    // BudgetYear back sees the new value.
                    RaisePropertyChanged(() => BudgetYear);
                    // This is reached only for a real change, so a view binding the same value
                    // back does not trigger it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.VesselImoNumber"/>
        /// </summary>
        public string VesselImoNumber
        {
            // For strings Entity?. already gives null when there is no entity, so no conditional
            // is needed.
            get { return Entity?.VesselImoNumber; }
            set
            {
                // Strings compare by content and ordinally. "abc" over "abc" is no change, but
                // "ABC" or "abc " over "abc" is a change, and null over null is no change.
                if (Entity != null && !Equals(Entity.VesselImoNumber, value))
                {
                    Entity.VesselImoNumber = value;
                    RaisePropertyChanged(() => VesselImoNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.ChartOfAccountId"/>
        /// </summary>
        public string ChartOfAccountId
        {
            get { return Entity?.ChartOfAccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartOfAccountId, value))
                {
                    Entity.ChartOfAccountId = value;
                    RaisePropertyChanged(() => ChartOfAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.BudgetStartDate"/>
        /// </summary>
        public DateTime BudgetStartDate
        {
            // default(DateTime) is DateTime.MinValue, which is what a view shows when no entity is
            // wrapped.
            get { return Entity != null ? Entity.BudgetStartDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A UTC value with the same
                // ticks as the stored local one is treated as no change, and the stored Kind stays
                // as it was.
                if (Entity != null && !Equals(Entity.BudgetStartDate, value))
                {
                    Entity.BudgetStartDate = value;
                    RaisePropertyChanged(() => BudgetStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.BudgetEndDate"/>
        /// </summary>
        public DateTime BudgetEndDate
        {
            // No check here ties this to BudgetStartDate, so an end before the start is stored as
            // given.
            get { return Entity != null ? Entity.BudgetEndDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetEndDate, value))
                {
                    Entity.BudgetEndDate = value;
                    RaisePropertyChanged(() => BudgetEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.BudgetHeaderId"/>
        /// </summary>
        public string BudgetHeaderId
        {
            get { return Entity?.BudgetHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetHeaderId, value))
                {
                    Entity.BudgetHeaderId = value;
                    RaisePropertyChanged(() => BudgetHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.BudgetCrewCompCount"/>
        /// </summary>
        public int BudgetCrewCompCount
        {
            // 0 is also returned with no entity, so a 0 here does not by itself mean the entity
            // holds zero.
            get { return Entity != null ? Entity.BudgetCrewCompCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetCrewCompCount, value))
                {
                    Entity.BudgetCrewCompCount = value;
                    RaisePropertyChanged(() => BudgetCrewCompCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.BudgetDays"/>
        /// </summary>
        public int BudgetDays
        {
            // BudgetDays is stored as set and is not derived here from the start and end dates.
            // Changing either date leaves it untouched.
            get { return Entity != null ? Entity.BudgetDays : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetDays, value))
                {
                    Entity.BudgetDays = value;
                    RaisePropertyChanged(() => BudgetDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.ChartOfAccount"/>
        /// </summary>
        public string ChartOfAccount
        {
            get { return Entity?.ChartOfAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartOfAccount, value))
                {
                    Entity.ChartOfAccount = value;
                    RaisePropertyChanged(() => ChartOfAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity?.Currency; }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.BudgetType"/>
        /// </summary>
        public string BudgetType
        {
            get { return Entity?.BudgetType; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetType, value))
                {
                    Entity.BudgetType = value;
                    RaisePropertyChanged(() => BudgetType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetHeaderDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    // Like every setter here, this notifies only its own name. VesselName and
                    // VesselImoNumber are not refreshed when VesselId changes.
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

    }
}

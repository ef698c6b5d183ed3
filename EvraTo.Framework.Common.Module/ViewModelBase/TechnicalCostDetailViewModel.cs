/*
 * Wraps a budget cost detail entity and exposes its budget year, previous budget period dates,
 * account, projection percentage and projection year as bindable properties. Getters read the
 * entity and fall back to the type default when there is none. Setters write through only on a
 * real change, raise the notification, then call AddConditionalIsDirty. One constructor wraps an
 * existing entity; the other creates an empty one.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A technical cost detail, as its views show and edit it.
    /// </summary>
    public class TechnicalCostDetailViewModel : BaseEntityWrapper<TechnicalCostDetail>
    {
        #region Constructors

        /// <summary>
        /// The entity is not replaced when null, so every getter then returns its default: null for
        /// the nullable ones and for the account, 0 for the percentage and the projection year.
        /// </summary>
        public TechnicalCostDetailViewModel(TechnicalCostDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public TechnicalCostDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new TechnicalCostDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TechnicalCostDetail.BidBudgetYear"/>
        /// </summary>
        public int? BidBudgetYear
        {
            // With no entity this is null, the same result as an entity with no year set.
            get { return Entity?.BidBudgetYear; }
            set
            {
                if (Entity != null && !Equals(Entity.BidBudgetYear, value))
                {
                    Entity.BidBudgetYear = value;
                    RaisePropertyChanged(() => BidBudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostDetail.PrevBudgetStartDate"/>
        /// </summary>
        public DateTime? PrevBudgetStartDate
        {
            get { return Entity?.PrevBudgetStartDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one just in its Kind is treated as unchanged and not written.
                if (Entity != null && !Equals(Entity.PrevBudgetStartDate, value))
                {
                    Entity.PrevBudgetStartDate = value;
                    RaisePropertyChanged(() => PrevBudgetStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostDetail.PrevBudgetEndDate"/>
        /// </summary>
        public DateTime? PrevBudgetEndDate
        {
            get { return Entity?.PrevBudgetEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.PrevBudgetEndDate, value))
                {
                    Entity.PrevBudgetEndDate = value;
                    RaisePropertyChanged(() => PrevBudgetEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="TechnicalCostDetail.ChartOfAccountId"/>
        /// </summary>
        public string ChartOfAccountId
        {
            get { return Entity != null ? Entity.ChartOfAccountId : default(string); }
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
        /// <see cref="TechnicalCostDetail.ProjectionPercentage"/>
        /// </summary>
        public decimal ProjectionPercentage
        {
            // A missing entity reads as 0, the same as a real zero percentage, so the two cannot
            // be told apart here.
            get { return Entity != null ? Entity.ProjectionPercentage : default(decimal); }
            set
            {
                // Decimal equality ignores scale: with 12.5 stored, assigning 12.50 counts as
                // unchanged, so the entity keeps 12.5 and nothing is marked dirty.
                if (Entity != null && !Equals(Entity.ProjectionPercentage, value))
                {
                    Entity.ProjectionPercentage = value;
                    RaisePropertyChanged(() => ProjectionPercentage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostDetail.ProjectionYear"/>
        /// </summary>
        public int ProjectionYear
        {
            get { return Entity != null ? Entity.ProjectionYear : default(int); }
            set
            {
                // Setting 0 on an entity that holds 0 does nothing, and with no entity any value
                // is dropped.
                if (Entity != null && !Equals(Entity.ProjectionYear, value))
                {
                    Entity.ProjectionYear = value;
                    RaisePropertyChanged(() => ProjectionYear);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}

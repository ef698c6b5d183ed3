/*
 * Wraps one BudgetCrewProjectionPercentageDetail entity, with write-through properties for invoice
 * type, view, year, identifier and projection percentage. Besides the existing-entity and
 * parameterless constructors, a third creates a fresh empty entity. That one passes true as the
 * third base argument and true for showDeleteConfirmation, where the existing-entity constructor
 * passes false as the third. Each setter writes only when Entity is present and the value differs,
 * then notifies and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget crew projection percentage detail, as its views show and edit it.
    /// </summary>
    public class BudgetCrewProjectionPercentageDetailViewModel : BaseEntityWrapper<BudgetCrewProjectionPercentageDetail>
    {
        #region Constructors

        /// <summary>
        /// showDeleteConfirmation defaults to true here but can be turned off, while the new-record
        /// constructor always passes true.
        /// </summary>
        public BudgetCrewProjectionPercentageDetailViewModel(BudgetCrewProjectionPercentageDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetCrewProjectionPercentageDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetCrewProjectionPercentageDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No setup; whenever Entity is null all properties read as null and setters discard
        /// values.
        /// </summary>
        public BudgetCrewProjectionPercentageDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetCrewProjectionPercentageDetail.InvoiceType"/>
        /// </summary>
        public int? InvoiceType
        {
            // A null InvoiceType is a stored state distinct from 0: assigning 0 over null counts
            // as a change.
            get { return Entity != null ? Entity.InvoiceType : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceType, value))
                {
                    Entity.InvoiceType = value;
                    RaisePropertyChanged(() => InvoiceType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetCrewProjectionPercentageDetail.ViewId"/>
        /// </summary>
        public string ViewId
        {
            get { return Entity != null ? Entity.ViewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ViewId, value))
                {
                    Entity.ViewId = value;
                    RaisePropertyChanged(() => ViewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetCrewProjectionPercentageDetail.Year"/>
        /// </summary>
        public int? Year
        {
            // Year is nullable with no range check, so any int, including 0 or a negative, is
            // stored as given.
            get { return Entity != null ? Entity.Year : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Year, value))
                {
                    Entity.Year = value;
                    RaisePropertyChanged(() => Year);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetCrewProjectionPercentageDetail.Identifier"/>
        /// </summary>
        public string Identifier
        {
            // Identifier compares ordinally; an identical string assigned again does not notify.
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetCrewProjectionPercentageDetail.ProjectionPercentage"/>
        /// </summary>
        public decimal? ProjectionPercentage
        {
            // No limits are applied to the percentage; a value such as 150 or -5 is stored
            // unchanged.
            get { return Entity != null ? Entity.ProjectionPercentage : default(decimal?); }
            set
            {
                // Decimals compare by value, so writing 12.50 over a stored 12.5 leaves the entity
                // as is and raises nothing.
                if (Entity != null && !Equals(Entity.ProjectionPercentage, value))
                {
                    Entity.ProjectionPercentage = value;
                    RaisePropertyChanged(() => ProjectionPercentage);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}

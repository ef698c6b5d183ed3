/*
 * Wraps a BudgetOvertimeAndOverlapDetail so that views can bind to four nullable decimal values
 * that are stored on the entity itself. Each property reads through to the entity and writes back
 * to it. A write that changes the value also raises a change notice and calls the base class's
 * AddConditionalIsDirty. While Entity is null, the getters return null and the setters do nothing.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget overtime and overlap detail, as its views show and edit it.
    /// </summary>
    public class BudgetOvertimeAndOverlapDetailViewModel : BaseEntityWrapper<BudgetOvertimeAndOverlapDetail>
    {
        #region Constructors

        /// <summary>
        /// All arguments go straight to the base constructor, with false fixed as the third
        /// argument; isStartMarkingDirty and showDeleteConfirmation default to true when the caller
        /// omits them.
        /// </summary>
        public BudgetOvertimeAndOverlapDetailViewModel(BudgetOvertimeAndOverlapDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetOvertimeAndOverlapDetail.AdditionalCateringHours"/>
        /// </summary>
        public decimal? AdditionalCateringHours
        {
            // The null-conditional read yields null for a missing entity, so a bound field shows
            // as empty rather than throwing.
            get { return Entity?.AdditionalCateringHours; }
            set
            {
                // object.Equals compares the boxed decimals by numeric value. A stored 1.0 and an
                // incoming 1.00 count as equal, so the write is skipped and the stored scale stays
                // as it was; null against null is also skipped.
                if (Entity != null && !Equals(Entity.AdditionalCateringHours, value))
                {
                    Entity.AdditionalCateringHours = value;
                    // The entity is written before the notice is raised, so any handler that reads
                    // AdditionalCateringHours during the notice already sees the new value.
                    RaisePropertyChanged(() => AdditionalCateringHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOvertimeAndOverlapDetail.AdditionalRatingHours"/>
        /// </summary>
        public decimal? AdditionalRatingHours
        {
            get { return Entity?.AdditionalRatingHours; }
            set
            {
                if (Entity != null && !Equals(Entity.AdditionalRatingHours, value))
                {
                    Entity.AdditionalRatingHours = value;
                    RaisePropertyChanged(() => AdditionalRatingHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOvertimeAndOverlapDetail.OverlapPercentageOfficers"/>
        /// </summary>
        public decimal? OverlapPercentageOfficers
        {
            get { return Entity?.OverlapPercentageOfficers; }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapPercentageOfficers, value))
                {
                    Entity.OverlapPercentageOfficers = value;
                    RaisePropertyChanged(() => OverlapPercentageOfficers);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOvertimeAndOverlapDetail.OverlapPercentageRatings"/>
        /// </summary>
        public decimal? OverlapPercentageRatings
        {
            get { return Entity?.OverlapPercentageRatings; }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapPercentageRatings, value))
                {
                    Entity.OverlapPercentageRatings = value;
                    RaisePropertyChanged(() => OverlapPercentageRatings);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

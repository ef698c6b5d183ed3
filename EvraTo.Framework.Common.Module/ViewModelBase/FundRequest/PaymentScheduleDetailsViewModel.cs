/*
 * Wraps one payment schedule row for editing. Days, amount, percent, due date, the deletion flag
 * and the id pass through to the entity, using the same change check, notify and mark-dirty steps.
 * The fund request total and the tranche label are held only on this view model. Amount and
 * Percent are separate entity fields, and setting one does not recompute the other here.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A payment schedule details, as its views show and edit it.
    /// </summary>
    public class PaymentScheduleDetailsViewModel : BaseEntityWrapper<PaymentScheduleDetails>
    {
        #region Constructors

        /// <summary>
        /// Sets no entity itself; every entity-backed setter drops writes while Entity is null.
        /// </summary>
        public PaymentScheduleDetailsViewModel()
        {
        }

        /// <summary>
        /// Passes isStartMarkingDirty and showDeleteConfirmation to the base with a fixed false
        /// between them.
        /// </summary>
        public PaymentScheduleDetailsViewModel(PaymentScheduleDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PaymentScheduleDetails.Days"/>
        /// </summary>
        public int? Days
        {
            get { return Entity?.Days; }
            set
            {
                // Boxed ints compare by value; null and 0 count as different, so clearing a 0
                // marks the row dirty.
                if (Entity != null && !Equals(Entity.Days, value))
                {
                    Entity.Days = value;
                    RaisePropertyChanged(() => Days);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PaymentScheduleDetails.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            get { return Entity?.Amount; }
            set
            {
                // Not adjusted when Percent or TotalFundRequest change, and writing it does not
                // update Percent.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PaymentScheduleDetails.Percent"/>
        /// </summary>
        public decimal? Percent
        {
            get { return Entity?.Percent; }
            set
            {
                // Decimals compare by value, so 25.0m over 25m is no change; the value is not
                // checked against any range here.
                if (Entity != null && !Equals(Entity.Percent, value))
                {
                    Entity.Percent = value;
                    RaisePropertyChanged(() => Percent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PaymentScheduleDetails.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Only a flag on the entity: this setter removes nothing from any list and writes,
                // notifies and marks dirty like the other fields.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PaymentScheduleDetails.DueOn"/>
        /// </summary>
        public DateTime? DueOn
        {
            get { return Entity != null ? Entity.DueOn : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a change of DateTimeKind alone is not
                // written.
                if (Entity != null && !Equals(Entity.DueOn, value))
                {
                    Entity.DueOn = value;
                    RaisePropertyChanged(() => DueOn);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PaymentScheduleDetails.FRPId"/>
        /// </summary>
        public string? FRPId
        {
            // Returns null when there is no entity, the same result as an entity with no id.
            get { return Entity != null ? Entity.FRPId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.FRPId, value))
                {
                    Entity.FRPId = value;
                    RaisePropertyChanged(() => FRPId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Held only on this view model; changing it recalculates neither Amount nor Percent here
        /// and makes no AddConditionalIsDirty call.
        /// </summary>
        private decimal? _totalFundRequest;
        /// <summary>
        /// The fund request's total amount, which the row's split percent is a share of.
        /// </summary>
        public decimal? TotalFundRequest
        {
            get { return _totalFundRequest; }
            set { Set(() => TotalFundRequest, ref _totalFundRequest, value); }
        }

        /// <summary>
        /// Not on the entity, so it is not saved with the row; no AddConditionalIsDirty call is
        /// made when it changes.
        /// </summary>
        private string _tranchIndex;

        /// <summary>
        /// The tranche label ("Tranche N") a row without a due date shows.
        /// </summary>
        public string TranchIndex
        {
            get { return _tranchIndex; }
            set { Set(() => TranchIndex, ref _tranchIndex, value); }
        }
    }
}

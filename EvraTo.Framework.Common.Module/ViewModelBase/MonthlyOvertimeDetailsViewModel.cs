/*
 * Exposes a month's overtime total to views through pass-through properties over the wrapped
 * MonthlyOvertimeDetails, covering the hours count and the month and year it belongs to. Setters
 * write the entity only when it exists and the value changes, then raise a change notification and
 * call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A monthly overtime details, as its views show and edit it.
    /// </summary>
    public class MonthlyOvertimeDetailsViewModel : BaseEntityWrapper<MonthlyOvertimeDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity on as given and does not put an empty one in place of null.
        /// </summary>
        public MonthlyOvertimeDetailsViewModel(MonthlyOvertimeDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor and supplies no entity, so whether Entity is
        /// set depends on the base; if it is not, the null checks in every property keep reads at
        /// null or 0 and ignore writes.
        /// </summary>
        public MonthlyOvertimeDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MonthlyOvertimeDetails.OvertimeHoursCount"/>
        /// </summary>
        public decimal? OvertimeHoursCount
        {
            get { return Entity != null ? Entity.OvertimeHoursCount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OvertimeHoursCount, value))
                {
                    Entity.OvertimeHoursCount = value;
                    RaisePropertyChanged(() => OvertimeHoursCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MonthlyOvertimeDetails.TransactionMonth"/>
        /// </summary>
        public int TransactionMonth
        {
            get { return Entity != null ? Entity.TransactionMonth : default(int); }
            set
            {
                // There is no range check on the month: 13 or 0 would be stored as given and would
                // raise a notification like any valid month.
                if (Entity != null && !Equals(Entity.TransactionMonth, value))
                {
                    Entity.TransactionMonth = value;
                    RaisePropertyChanged(() => TransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MonthlyOvertimeDetails.TransactionYear"/>
        /// </summary>
        public int TransactionYear
        {
            get { return Entity != null ? Entity.TransactionYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionYear, value))
                {
                    Entity.TransactionYear = value;
                    RaisePropertyChanged(() => TransactionYear);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Wraps a period end accrual detail as a row of a scrolling list and forwards each property to the
 * wrapped entity. A setter writes through and notifies only when an entity is present and the new
 * value differs by Equals. Without an entity, reads give null or the type's default, and writes
 * are dropped.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// An accounting company's row of the period end accruals overview: its accrued, received and
    /// not received amounts and the dates of its last accruals.
    /// </summary>
    public class PeriodEndOverviewAccrualDetailViewModel : BaseScrollItem<PeriodEndOverviewAccrualDetail>
    {
        /// <summary>
        /// Hands the base a new empty entity instead of none, so a row made this way has an entity
        /// for its setters to write to.
        /// </summary>
        public PeriodEndOverviewAccrualDetailViewModel()
            : base(new PeriodEndOverviewAccrualDetail())
        {
        }

        public PeriodEndOverviewAccrualDetailViewModel(PeriodEndOverviewAccrualDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Equals compares strings by their text and counts null as equal to null, so
                // assigning the same id again neither writes nor notifies.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                }
            }
        }

        /// <summary>
        /// Read-only: the vessel name comes only from the loaded entity.
        /// </summary>
        public string VesselName => Entity?.VesselName;

        public string Currency
        {
            get { return Entity?.Currency; }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                }
            }
        }

        #region Properties

        /// <summary>
        /// <see cref="PeriodEndOverviewAccrualDetail.AccrualAmount"/>
        /// </summary>
        public decimal AccrualAmount
        {
            // A missing entity reads as 0, the same as a zero accrual.
            get { return Entity != null ? Entity.AccrualAmount : default(decimal); }
            set
            {
                // Decimals compare by value, so 1.0 and 1.00 count as equal and the entity keeps
                // its old value.
                if (Entity != null && !Equals(Entity.AccrualAmount, value))
                {
                    Entity.AccrualAmount = value;
                    RaisePropertyChanged(() => AccrualAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="PeriodEndOverviewAccrualDetail.LastCoyCrewTravelDate"/>
        /// </summary>
        public DateTime? LastCoyCrewTravelDate
        {
            // default(DateTime?) is null, so without an entity the date reads as empty rather than
            // as DateTime.MinValue.
            get { return Entity != null ? Entity.LastCoyCrewTravelDate : default(DateTime?); }
            set
            {
                // Null against null is equal, but a date against null is not, so clearing a set
                // date still writes and notifies.
                if (Entity != null && !Equals(Entity.LastCoyCrewTravelDate, value))
                {
                    Entity.LastCoyCrewTravelDate = value;
                    RaisePropertyChanged(() => LastCoyCrewTravelDate);
                }
            }
        }

        #endregion
    }
}

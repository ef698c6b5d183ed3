/*
 * Exposes a month's currency rate record to views as pass-through properties over the wrapped
 * MonthlyCurrencyHistory. The properties cover the period (month as text, year as a nullable int),
 * the currency and its description, and the opening and closing rates. The single constructor
 * takes an existing entity and passes false in the new-record slot. Setters change the entity only
 * when it exists and the value differs, then raise a change notification and call
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A monthly currency history, as its views show and edit it.
    /// </summary>
    public class MonthlyCurrencyHistoryViewModel : BaseEntityWrapper<MonthlyCurrencyHistory>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed through as given, null included; while Entity is null, every getter
        /// below returns null and every setter skips.
        /// </summary>
        public MonthlyCurrencyHistoryViewModel(MonthlyCurrencyHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MonthlyCurrencyHistory.RateMonth"/>
        /// </summary>
        public string RateMonth
        {
            // The month is held as text and the year separately as a nullable int, so nothing here
            // checks them together and either can be set without the other.
            get { return Entity != null ? Entity.RateMonth : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RateMonth, value))
                {
                    Entity.RateMonth = value;
                    RaisePropertyChanged(() => RateMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MonthlyCurrencyHistory.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity != null ? Entity.Currency : default(string); }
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
        /// <see cref="MonthlyCurrencyHistory.CurrencyDescription"/>
        /// </summary>
        public string CurrencyDescription
        {
            get { return Entity != null ? Entity.CurrencyDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyDescription, value))
                {
                    Entity.CurrencyDescription = value;
                    RaisePropertyChanged(() => CurrencyDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MonthlyCurrencyHistory.OpeningRate"/>
        /// </summary>
        public decimal? OpeningRate
        {
            get { return Entity != null ? Entity.OpeningRate : default(decimal?); }
            set
            {
                // Boxed decimal equality compares numeric value, not scale: with 1.50 stored,
                // assigning 1.5 counts as equal, so 1.50 and its scale stay and no notification is
                // raised. ClosingRate behaves the same way.
                if (Entity != null && !Equals(Entity.OpeningRate, value))
                {
                    Entity.OpeningRate = value;
                    RaisePropertyChanged(() => OpeningRate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MonthlyCurrencyHistory.ClosingRate"/>
        /// </summary>
        public decimal? ClosingRate
        {
            get { return Entity != null ? Entity.ClosingRate : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ClosingRate, value))
                {
                    Entity.ClosingRate = value;
                    RaisePropertyChanged(() => ClosingRate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MonthlyCurrencyHistory.RateYear"/>
        /// </summary>
        public int? RateYear
        {
            get { return Entity != null ? Entity.RateYear : default(int?); }
            set
            {
                // There is no range check: any int, negative included, or null is stored as given.
                if (Entity != null && !Equals(Entity.RateYear, value))
                {
                    Entity.RateYear = value;
                    RaisePropertyChanged(() => RateYear);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Exposes a currency history request's currency, effective date, date range and authoriser flag as
 * bindable properties that read from the wrapped entity and write back into it. Every setter
 * follows the same steps. It skips the write when there is no entity or the value is unchanged.
 * Otherwise it stores the value on the entity, raises the change notification, then calls
 * AddConditionalIsDirty. The two constructors differ in the third base argument: false for a
 * supplied entity, true for the freshly created one.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A currency history request, as its views show and edit it.
    /// </summary>
    public class CurrencyHistoryRequestViewModel : BaseEntityWrapper<CurrencyHistoryRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing request. It passes false as the third base argument, where the
        /// new-record constructor passes true, and forwards the dirty-marking and
        /// delete-confirmation options unchanged.
        /// </summary>
        public CurrencyHistoryRequestViewModel(CurrencyHistoryRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CurrencyHistoryRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CurrencyHistoryRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CurrencyHistoryRequest.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            // With no entity this reads as null instead of throwing, so a bound field simply shows
            // empty.
            get { return Entity != null ? Entity.CurrencyId : default(string); }
            set
            {
                // Static Equals compares strings by value, so assigning an equal string, or null
                // over null, returns without notifying or marking. A missing entity also drops the
                // value silently.
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryRequest.EffectiveDate"/>
        /// </summary>
        public DateTime? EffectiveDate
        {
            get { return Entity != null ? Entity.EffectiveDate : default(DateTime?); }
            set
            {
                // Nullable dates: null against null counts as equal, but a date against null does
                // not, so clearing a set date is a change that gets stored and flagged.
                if (Entity != null && !Equals(Entity.EffectiveDate, value))
                {
                    Entity.EffectiveDate = value;
                    RaisePropertyChanged(() => EffectiveDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryRequest.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryRequest.RetrieveAuthoriserInformation"/>
        /// </summary>
        public bool RetrieveAuthoriserInformation
        {
            // Reads false when there is no entity, the same as an unticked flag.
            get { return Entity != null ? Entity.RetrieveAuthoriserInformation : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RetrieveAuthoriserInformation, value))
                {
                    Entity.RetrieveAuthoriserInformation = value;
                    RaisePropertyChanged(() => RetrieveAuthoriserInformation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryRequest.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    // The entity is updated before the notification, so handlers that read ToDate
                    // during the event get the new value.
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

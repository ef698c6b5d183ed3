/*
 * Wraps an exchange revaluation response for binding, exposing the accounting company id, the
 * company name and the last revaluation date. String getters use Entity?. and the date getter a
 * null check, so all three read null when no entity is wrapped. Setters write only when an entity
 * exists and the value differs, then raise the change and call AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An exchange revaluation response, as its views show and edit it.
    /// </summary>
    public class ExchangeRevaluationResponseViewModel : BaseEntityWrapper<ExchangeRevaluationResponse>
    {
        #region Constructors

        public ExchangeRevaluationResponseViewModel(ExchangeRevaluationResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity; if none is wrapped, every property reads null and every assignment is
        /// dropped.
        /// </summary>
        public ExchangeRevaluationResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ExchangeRevaluationResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevaluationResponse.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity?.CompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    RaisePropertyChanged(() => CompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevaluationResponse.LastRevaluationDate"/>
        /// </summary>
        public Nullable<System.DateTime> LastRevaluationDate
        {
            // A null read can mean either that the entity holds null or that no entity is wrapped;
            // the getter returns the same value in both cases.
            get { return Entity != null ? Entity.LastRevaluationDate : default(Nullable<System.DateTime>); }
            set
            {
                // Equals on two nulls is true, so clearing an already empty date raises nothing.
                // Any change between null and a date, or between two dates with different ticks,
                // goes through.
                if (Entity != null && !Equals(Entity.LastRevaluationDate, value))
                {
                    Entity.LastRevaluationDate = value;
                    RaisePropertyChanged(() => LastRevaluationDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

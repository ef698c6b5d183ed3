/*
 * Wraps a ChangeOrderCurrencyDetail entity so that views can bind to its order, company and
 * currency fields and to the outstanding freight and goods amounts in the order, base and new
 * currencies. Each getter passes the entity's value through and returns null when there is no
 * entity. Each setter writes only when an entity exists and the value differs by object.Equals,
 * then raises a change notification and calls AddConditionalIsDirty. Every property is stored on
 * its own: no amount is converted or recalculated when a currency or another amount changes.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A change order currency detail, as its views show and edit it.
    /// </summary>
    public class ChangeOrderCurrencyDetailViewModel : BaseEntityWrapper<ChangeOrderCurrencyDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument and forwards the dirty-marking and
        /// delete-confirmation flags. Unlike ChangeInDestinationViewModel, this wrapper has no
        /// external callback, so anything that must react has to listen to the property
        /// notifications.
        /// </summary>
        public ChangeOrderCurrencyDetailViewModel(ChangeOrderCurrencyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity of its own. While Entity is null, every getter returns null and every
        /// setter is silently ignored.
        /// </summary>
        public ChangeOrderCurrencyDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.OrderCurrency"/>
        /// </summary>
        public string OrderCurrency
        {
            // With a null Entity, ?. yields null rather than throwing.
            get { return Entity?.OrderCurrency; }
            set
            {
                // Comparison is ordinal and case-sensitive, and null differs from "", so either
                // kind of difference counts as a change.
                if (Entity != null && !Equals(Entity.OrderCurrency, value))
                {
                    Entity.OrderCurrency = value;
                    RaisePropertyChanged(() => OrderCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // The company identifier is stored as given, with no check made here against the
                // order or currency fields.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.BaseCurrency"/>
        /// </summary>
        public string BaseCurrency
        {
            get { return Entity?.BaseCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.BaseCurrency, value))
                {
                    Entity.BaseCurrency = value;
                    RaisePropertyChanged(() => BaseCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.OutstandingFreightAmount"/>
        /// </summary>
        public decimal? OutstandingFreightAmount
        {
            get { return Entity?.OutstandingFreightAmount; }
            set
            {
                // Decimal equality ignores scale: 100.00m written over 100m is no change, so
                // nothing is raised and the stored scale stays 100m. Null written over 0m is a
                // change.
                if (Entity != null && !Equals(Entity.OutstandingFreightAmount, value))
                {
                    Entity.OutstandingFreightAmount = value;
                    RaisePropertyChanged(() => OutstandingFreightAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.OutstandingFreightAmountInBaseCurrency"/>
        /// </summary>
        public decimal? OutstandingFreightAmountInBaseCurrency
        {
            get { return Entity?.OutstandingFreightAmountInBaseCurrency; }
            set
            {
                // Not derived here from OutstandingFreightAmount and BaseCurrency. A caller that
                // changes either one must set this amount itself if it should follow.
                if (Entity != null && !Equals(Entity.OutstandingFreightAmountInBaseCurrency, value))
                {
                    Entity.OutstandingFreightAmountInBaseCurrency = value;
                    RaisePropertyChanged(() => OutstandingFreightAmountInBaseCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.OutstandingGoodsAmount"/>
        /// </summary>
        public decimal? OutstandingGoodsAmount
        {
            get { return Entity?.OutstandingGoodsAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.OutstandingGoodsAmount, value))
                {
                    // Setting the goods amount leaves both of its converted counterparts untouched
                    // and raises no notification for them.
                    Entity.OutstandingGoodsAmount = value;
                    RaisePropertyChanged(() => OutstandingGoodsAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.OutstandingGoodsAmountInBaseCurrency"/>
        /// </summary>
        public decimal? OutstandingGoodsAmountInBaseCurrency
        {
            get { return Entity?.OutstandingGoodsAmountInBaseCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.OutstandingGoodsAmountInBaseCurrency, value))
                {
                    Entity.OutstandingGoodsAmountInBaseCurrency = value;
                    RaisePropertyChanged(() => OutstandingGoodsAmountInBaseCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.OutstandingGoodsAmountInNewCurrency"/>
        /// </summary>
        public decimal? OutstandingGoodsAmountInNewCurrency
        {
            get { return Entity?.OutstandingGoodsAmountInNewCurrency; }
            set
            {
                // The caller supplies this value, and it is not checked against NewCurrency or any
                // rate, so it can disagree with the other amounts.
                if (Entity != null && !Equals(Entity.OutstandingGoodsAmountInNewCurrency, value))
                {
                    Entity.OutstandingGoodsAmountInNewCurrency = value;
                    RaisePropertyChanged(() => OutstandingGoodsAmountInNewCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.OutstandingFreightAmountInNewCurrency"/>
        /// </summary>
        public decimal? OutstandingFreightAmountInNewCurrency
        {
            get { return Entity?.OutstandingFreightAmountInNewCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.OutstandingFreightAmountInNewCurrency, value))
                {
                    Entity.OutstandingFreightAmountInNewCurrency = value;
                    RaisePropertyChanged(() => OutstandingFreightAmountInNewCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeOrderCurrencyDetail.NewCurrency"/>
        /// </summary>
        public string NewCurrency
        {
            get { return Entity?.NewCurrency; }
            set
            {
                // Changing the currency leaves OutstandingGoodsAmountInNewCurrency and
                // OutstandingFreightAmountInNewCurrency as they were and raises no notification
                // for either.
                if (Entity != null && !Equals(Entity.NewCurrency, value))
                {
                    Entity.NewCurrency = value;
                    RaisePropertyChanged(() => NewCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

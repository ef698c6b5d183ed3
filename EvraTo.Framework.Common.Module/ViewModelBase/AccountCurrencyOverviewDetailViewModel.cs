/*
 * Wraps an AccountCurrencyOverviewDetail for binding: four transaction-month dates and three lists
 * of currency strings, each read from and written to the wrapped entity. Every setter first checks
 * Entity for null and for an equal value, then writes, raises the change and calls
 * AddConditionalIsDirty, in that order. No constructor here makes a new entity; the caller either
 * passes one in or uses the parameterless form.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A account currency overview detail, as its views show and edit it.
    /// </summary>
    public class AccountCurrencyOverviewDetailViewModel : BaseEntityWrapper<AccountCurrencyOverviewDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps the given entity with false as the base's third argument.
        /// </summary>
        public AccountCurrencyOverviewDetailViewModel(AccountCurrencyOverviewDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity. With a null Entity the dates read as DateTime's default value and the
        /// lists read as null.
        /// </summary>
        public AccountCurrencyOverviewDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountCurrencyOverviewDetail.AllotmentAccountTransactionMonth"/>
        /// </summary>
        public DateTime AllotmentAccountTransactionMonth
        {
            // DateTime is a value type, so with no entity this yields default(DateTime) rather
            // than null. The getter cannot tell a missing entity from a stored default.
            get { return Entity != null ? Entity.AllotmentAccountTransactionMonth : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a value that differs
                // only in Kind counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.AllotmentAccountTransactionMonth, value))
                {
                    Entity.AllotmentAccountTransactionMonth = value;
                    RaisePropertyChanged(() => AllotmentAccountTransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCurrencyOverviewDetail.BaseCurrency"/>
        /// </summary>
        public string BaseCurrency
        {
            get { return Entity != null ? Entity.BaseCurrency : default(string); }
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
        /// <see cref="AccountCurrencyOverviewDetail.CashAccountCurrencyList"/>
        /// </summary>
        public List<string> CashAccountCurrencyList
        {
            // Hands out the entity's own list. Adding to or removing from it in place changes the
            // entity with no notification and no dirty call.
            get { return Entity != null ? Entity.CashAccountCurrencyList : default(List<string>); }
            set
            {
                // List<string> does not override Equals, so this tests reference identity. A new
                // list with the same items is still written and marked dirty, while the same
                // instance is skipped.
                if (Entity != null && !Equals(Entity.CashAccountCurrencyList, value))
                {
                    Entity.CashAccountCurrencyList = value;
                    RaisePropertyChanged(() => CashAccountCurrencyList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCurrencyOverviewDetail.CashAccountTransactionMonth"/>
        /// </summary>
        public DateTime CashAccountTransactionMonth
        {
            get { return Entity != null ? Entity.CashAccountTransactionMonth : default(DateTime); }
            set
            {
                // Same tick-only comparison as AllotmentAccountTransactionMonth.
                if (Entity != null && !Equals(Entity.CashAccountTransactionMonth, value))
                {
                    Entity.CashAccountTransactionMonth = value;
                    RaisePropertyChanged(() => CashAccountTransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCurrencyOverviewDetail.DeductionAccountTransactionMonth"/>
        /// </summary>
        public DateTime DeductionAccountTransactionMonth
        {
            get { return Entity != null ? Entity.DeductionAccountTransactionMonth : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.DeductionAccountTransactionMonth, value))
                {
                    Entity.DeductionAccountTransactionMonth = value;
                    RaisePropertyChanged(() => DeductionAccountTransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCurrencyOverviewDetail.SlopchestAccountCurrencyList"/>
        /// </summary>
        public List<string> SlopchestAccountCurrencyList
        {
            // Same shared-list read as CashAccountCurrencyList, so in-place edits go unreported.
            get { return Entity != null ? Entity.SlopchestAccountCurrencyList : default(List<string>); }
            set
            {
                if (Entity != null && !Equals(Entity.SlopchestAccountCurrencyList, value))
                {
                    Entity.SlopchestAccountCurrencyList = value;
                    RaisePropertyChanged(() => SlopchestAccountCurrencyList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCurrencyOverviewDetail.SlopchestAccountTransactionMonth"/>
        /// </summary>
        public DateTime SlopchestAccountTransactionMonth
        {
            get { return Entity != null ? Entity.SlopchestAccountTransactionMonth : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.SlopchestAccountTransactionMonth, value))
                {
                    Entity.SlopchestAccountTransactionMonth = value;
                    RaisePropertyChanged(() => SlopchestAccountTransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCurrencyOverviewDetail.WelfareAccountCurrencyList"/>
        /// </summary>
        public List<string> WelfareAccountCurrencyList
        {
            get { return Entity != null ? Entity.WelfareAccountCurrencyList : default(List<string>); }
            set
            {
                // Same reference test: replacing the list with one of equal content still counts
                // as a change.
                if (Entity != null && !Equals(Entity.WelfareAccountCurrencyList, value))
                {
                    Entity.WelfareAccountCurrencyList = value;
                    RaisePropertyChanged(() => WelfareAccountCurrencyList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCurrencyOverviewDetail.WelfareAccountTransactionMonth"/>
        /// </summary>
        public DateTime WelfareAccountTransactionMonth
        {
            // With no entity this again gives default(DateTime).
            get { return Entity != null ? Entity.WelfareAccountTransactionMonth : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.WelfareAccountTransactionMonth, value))
                {
                    Entity.WelfareAccountTransactionMonth = value;
                    RaisePropertyChanged(() => WelfareAccountTransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

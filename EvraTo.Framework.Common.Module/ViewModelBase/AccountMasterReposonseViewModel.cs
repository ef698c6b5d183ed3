/*
 * Wraps an AccountMasterReposonse for views, with nullable enum, date and count fields alongside
 * strings. Every property reads from Entity, giving null when there is none. On a differing value,
 * the setter writes it to the entity, raises PropertyChanged and then calls AddConditionalIsDirty.
 * A parameterless constructor supplies no entity, and the other wraps a given entity with the base
 * flag false; neither creates a new empty entity. No property derives from another, so each setter
 * affects only its own field.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account master reposonse, as its views show and edit it.
    /// </summary>
    public class AccountMasterReposonseViewModel : BaseEntityWrapper<AccountMasterReposonse>
    {
        #region Constructors

        /// <summary>
        /// Wraps a loaded response; isStartMarkingDirty and showDeleteConfirmation default to true
        /// and go straight to the base.
        /// </summary>
        public AccountMasterReposonseViewModel(AccountMasterReposonse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity argument is given; for as long as Entity is null, reads stay null and writes
        /// are no-ops.
        /// </summary>
        public AccountMasterReposonseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountMasterReposonse.AccUsedBy"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.AccountUsedBy? AccUsedBy
        {
            // The default of a nullable enum is null, so with no entity AccUsedBy reads null
            // rather than the enum's first member.
            get { return Entity != null ? Entity.AccUsedBy : default(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountUsedBy?); }
            set
            {
                // Equals compares the boxed nullable enums by value, so null to null, or a value
                // to the same value, skips the block, while null to any member counts as a change.
                if (Entity != null && !Equals(Entity.AccUsedBy, value))
                {
                    Entity.AccUsedBy = value;
                    RaisePropertyChanged(() => AccUsedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterReposonse.UpdatedOn"/>
        /// </summary>
        public System.DateTime? UpdatedOn
        {
            get { return Entity != null ? Entity.UpdatedOn : default(System.DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a new UpdatedOn with the same instant
                // but a different Kind is treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    // The notification comes before the dirty call here, the reverse of
                    // AccountMasterMainViewModel.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterReposonse.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterReposonse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterReposonse.ChartDetailAccType"/>
        /// </summary>
        public ChartDetailAccountType? ChartDetailAccType
        {
            get { return Entity != null ? Entity.ChartDetailAccType : default(ChartDetailAccountType?); }
            set
            {
                // ChartDetailAccType, PostingSummaryType and CurrencyType follow the same rule:
                // only a differing value, null included, reaches the entity.
                if (Entity != null && !Equals(Entity.ChartDetailAccType, value))
                {
                    Entity.ChartDetailAccType = value;
                    RaisePropertyChanged(() => ChartDetailAccType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterReposonse.PostingSummaryType"/>
        /// </summary>
        public AccountType? PostingSummaryType
        {
            get { return Entity != null ? Entity.PostingSummaryType : default(AccountType?); }
            set
            {
                if (Entity != null && !Equals(Entity.PostingSummaryType, value))
                {
                    Entity.PostingSummaryType = value;
                    RaisePropertyChanged(() => PostingSummaryType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterReposonse.CurrencyType"/>
        /// </summary>
        public ChartDetailCurrencyType? CurrencyType
        {
            get { return Entity != null ? Entity.CurrencyType : default(ChartDetailCurrencyType?); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyType, value))
                {
                    Entity.CurrencyType = value;
                    RaisePropertyChanged(() => CurrencyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterReposonse.Currency"/>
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
        /// <see cref="AccountMasterReposonse.OperationChartCount"/>
        /// </summary>
        public int? OperationChartCount
        {
            // A missing entity and a null count both read as null, so a view cannot tell them
            // apart.
            get { return Entity != null ? Entity.OperationChartCount : default(int?); }
            set
            {
                // Null and 0 are different here: setting 0 on an entity whose count is null writes
                // 0, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.OperationChartCount, value))
                {
                    Entity.OperationChartCount = value;
                    RaisePropertyChanged(() => OperationChartCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterReposonse.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity != null ? Entity.UpdatedBy : default(string); }
            set
            {
                // UpdatedBy and UpdatedOn are written like any other field, so an assignment from
                // the view also goes through AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

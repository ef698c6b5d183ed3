using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mapped bank accounts main, as its views show and edit it.
    /// </summary>
    public class MappedBankAccountsMainViewModel : BaseEntityWrapper<MappedBankAccountsMain>
    {
        #region Constructors

        public MappedBankAccountsMainViewModel(MappedBankAccountsMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The same, with the context first.
        /// </summary>
        public MappedBankAccountsMainViewModel(INavigationContext navigationContext, MappedBankAccountsMain entity, bool isStartMarkingDirty = true)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MappedBankAccountsMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MappedBankAccountsMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MappedBankAccountsMain.AccountCompanyId"/>
        /// </summary>
        public string AccountCompanyId
        {
            get { return Entity?.AccountCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCompanyId, value))
                {
                    Entity.AccountCompanyId = value;
                    RaisePropertyChanged(() => AccountCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity?.CurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.ChartDescription"/>
        /// </summary>
        public string ChartDescription
        {
            get { return Entity?.ChartDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDescription, value))
                {
                    Entity.ChartDescription = value;
                    RaisePropertyChanged(() => ChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isCountryUK;
        /// <summary>
        /// True when the bank's country is the United Kingdom.
        /// </summary>
        public bool IsCountryUK
        {
            get { return _isCountryUK; }
            set { Set(() => IsCountryUK, ref _isCountryUK, value); }
        }
        #endregion
    }
}

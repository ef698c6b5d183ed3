using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payee bank detail, as its views show and edit it.
    /// </summary>
    public class PayeeBankDetailViewModel : BaseEntityWrapper<PayeeBankDetail>
    {
        #region Constructors

        public PayeeBankDetailViewModel(PayeeBankDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PayeeBankDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayeeBankDetail.BankCharges"/>
        /// </summary>
        public decimal? BankCharges
        {
            get { return Entity?.BankCharges; }
            set
            {
                BeforeBankChargesChanged(ref value);
                if (Entity != null && !Equals(Entity.BankCharges, value))
                {
                    Entity.BankCharges = value;
                    RaisePropertyChanged(() => BankCharges);
                    AddConditionalIsDirty();
                    AfterBankChargesChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.SettledAmount"/>
        /// </summary>
        public decimal? SettledAmount
        {
            get { return Entity?.SettledAmount; }
            set
            {
                BeforeSettledAmountChanged(ref value);
                if (Entity != null && !Equals(Entity.SettledAmount, value))
                {
                    Entity.SettledAmount = value;
                    RaisePropertyChanged(() => SettledAmount);
                    AddConditionalIsDirty();
                    AfterSettledAmountChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.SettlementDate"/>
        /// </summary>
        public DateTime? SettlementDate
        {
            get { return Entity?.SettlementDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SettlementDate, value))
                {
                    Entity.SettlementDate = value;
                    RaisePropertyChanged(() => SettlementDate);
                    AddConditionalIsDirty();
                    AfterSettlementDateChanged();
                }
            }
        }

        #endregion

        #region Hooks

        public virtual void AfterBankChargesChanged()
        {
        }

        public virtual void BeforeBankChargesChanged(ref decimal? value)
        {
        }

        public virtual void AfterSettledAmountChanged()
        {
        }

        public virtual void BeforeSettledAmountChanged(ref decimal? value)
        {
        }

        public virtual void AfterSettlementDateChanged()
        {
        }

        #endregion
    }
}

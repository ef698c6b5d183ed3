using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payee bank detail response, as its views show and edit it.
    /// </summary>
    public class PayeeBankDetailResponseViewModel : BaseEntityWrapper<PayeeBankDetailResponse>
    {
        #region Constructors

        public PayeeBankDetailResponseViewModel(PayeeBankDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PayeeBankDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayeeBankDetailResponse.BankCharges"/>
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
                    AfterBankChargesChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetailResponse.SettledAmount"/>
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
                    AfterSettledAmountChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetailResponse.SettlementDate"/>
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

using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A finalise invoice request, as its views show and edit it.
    /// </summary>
    public class FinaliseInvoiceRequestViewModel : BaseEntityWrapper<FinaliseInvoiceRequest>
    {
        #region Constructors

        public FinaliseInvoiceRequestViewModel(FinaliseInvoiceRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FinaliseInvoiceRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FinaliseInvoiceRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
            AfterInitialised();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.BankAccountNumber"/>
        /// </summary>
        public string BankAccountNumber
        {
            get { return Entity?.BankAccountNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.BankAccountNumber, value))
                {
                    Entity.BankAccountNumber = value;
                    RaisePropertyChanged(() => BankAccountNumber);
                    AddConditionalIsDirty();
                    AfterBankAccountNumberChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.BankCurrencyID"/>
        /// </summary>
        public string BankCurrencyID
        {
            get { return Entity?.BankCurrencyID; }
            set
            {
                if (Entity != null && !Equals(Entity.BankCurrencyID, value))
                {
                    Entity.BankCurrencyID = value;
                    RaisePropertyChanged(() => BankCurrencyID);
                    AddConditionalIsDirty();
                    AfterBankCurrencyIDChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.InvoicePaidDate"/>
        /// </summary>
        public DateTime? InvoicePaidDate
        {
            get { return Entity?.InvoicePaidDate; }
            set
            {
                BeforeInvoicePaidDateChanging(ref value);
                if (Entity != null && !Equals(Entity.InvoicePaidDate, value))
                {
                    Entity.InvoicePaidDate = value;
                    RaisePropertyChanged(() => InvoicePaidDate);
                    AddConditionalIsDirty();
                    AfterInvoicePaidDateChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.ReceivedAmount"/>
        /// </summary>
        public decimal? ReceivedAmount
        {
            get { return Entity?.ReceivedAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedAmount, value))
                {
                    Entity.ReceivedAmount = value;
                    RaisePropertyChanged(() => ReceivedAmount);
                    AddConditionalIsDirty();
                    AfterReceivedAmountChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.BankCharges"/>
        /// </summary>
        public decimal? BankCharges
        {
            get { return Entity?.BankCharges; }
            set
            {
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
        /// <see cref="FinaliseInvoiceRequest.WithholdingTax"/>
        /// </summary>
        public decimal? WithholdingTax
        {
            get { return Entity?.WithholdingTax; }
            set
            {
                if (Entity != null && !Equals(Entity.WithholdingTax, value))
                {
                    Entity.WithholdingTax = value;
                    RaisePropertyChanged(() => WithholdingTax);
                    AddConditionalIsDirty();
                    AfterWithholdingTaxChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.InvoiceAmount"/>
        /// </summary>
        public decimal InvoiceAmount
        {
            get { return Entity != null ? Entity.InvoiceAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceAmount, value))
                {
                    Entity.InvoiceAmount = value;
                    RaisePropertyChanged(() => InvoiceAmount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Hooks

        protected virtual void AfterBankAccountNumberChanged()
        {
        }

        protected virtual void AfterBankCurrencyIDChanged()
        {
        }

        protected virtual void AfterInvoicePaidDateChanged()
        {
        }

        protected virtual void BeforeInvoicePaidDateChanging(ref DateTime? value)
        {
        }

        protected virtual void AfterReceivedAmountChanged()
        {
        }

        protected virtual void AfterBankChargesChanged()
        {
        }

        protected virtual void AfterWithholdingTaxChanged()
        {
        }

        /// <summary>
        /// Called once the view model is built.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        #endregion
    }
}

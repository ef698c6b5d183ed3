/*
 * Binds the header of an invoice details response, status, voucher, company, dates, currency and
 * total, to views as read-write properties over the wrapped entity. Every setter follows one
 * sequence: skip when no entity is held or the new value equals the old by Equals, otherwise write
 * the entity field, raise the change notice, then call AddConditionalIsDirty. Getters fall back to
 * the type's default when no entity is held, so callers see null, or zero for the status.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice header details response, as its views show and edit it.
    /// </summary>
    public class InvoiceHeaderDetailsResponseViewModel : BaseEntityWrapper<InvoiceHeaderDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument; dirty marking and delete confirmation default
        /// to on but the caller may turn either off.
        /// </summary>
        public InvoiceHeaderDetailsResponseViewModel(InvoiceHeaderDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public InvoiceHeaderDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceHeaderDetailsResponse.InvoiceStatus"/>
        /// </summary>
        public int InvoiceStatus
        {
            // Zero is both the fallback with no entity and a possible stored status, so a zero
            // reading does not prove an entity is present.
            get { return Entity != null ? Entity.InvoiceStatus : default(int); }
            set
            {
                // The int is boxed for Equals, which still compares by value, so writing 3 over a
                // stored 3 does nothing.
                if (Entity != null && !Equals(Entity.InvoiceStatus, value))
                {
                    Entity.InvoiceStatus = value;
                    RaisePropertyChanged(() => InvoiceStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeaderDetailsResponse.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity != null ? Entity.VoucherNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherNumber, value))
                {
                    Entity.VoucherNumber = value;
                    RaisePropertyChanged(() => VoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeaderDetailsResponse.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity != null ? Entity.CompanyName : default(string); }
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
        /// <see cref="InvoiceHeaderDetailsResponse.InvoiceDate"/>
        /// </summary>
        public DateTime? InvoiceDate
        {
            get { return Entity != null ? Entity.InvoiceDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is not written, leaving the old Kind in
                // place; null against null also counts as unchanged.
                if (Entity != null && !Equals(Entity.InvoiceDate, value))
                {
                    Entity.InvoiceDate = value;
                    RaisePropertyChanged(() => InvoiceDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeaderDetailsResponse.InvoicePaymentDate"/>
        /// </summary>
        public DateTime? InvoicePaymentDate
        {
            get { return Entity != null ? Entity.InvoicePaymentDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoicePaymentDate, value))
                {
                    Entity.InvoicePaymentDate = value;
                    RaisePropertyChanged(() => InvoicePaymentDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeaderDetailsResponse.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity != null ? Entity.CurrencyId : default(string); }
            set
            {
                // Currency codes compare case-sensitively, so changing only the letter case still
                // writes, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeaderDetailsResponse.InvoiceTotalAmount"/>
        /// </summary>
        public decimal? InvoiceTotalAmount
        {
            get { return Entity != null ? Entity.InvoiceTotalAmount : default(decimal?); }
            set
            {
                // Decimal equality ignores scale, so setting 10.00 over a stored 10.0 counts as no
                // change and the stored value keeps its scale of 10.0.
                if (Entity != null && !Equals(Entity.InvoiceTotalAmount, value))
                {
                    Entity.InvoiceTotalAmount = value;
                    RaisePropertyChanged(() => InvoiceTotalAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

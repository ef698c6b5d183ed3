/*
 * Wraps a CrewPaymentRunDetail so views can bind to it. Each string property reads from the
 * wrapped entity. A write goes back to the entity, raises a change notification and calls
 * AddConditionalIsDirty, but only when an entity is wrapped and the value differs. One constructor
 * turns changes of the row's IsSelected state into a callback. SelectionBeforeFilter is a flag
 * held only in the view model and never reaches the entity.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew payment run detail, as its views show and edit it.
    /// </summary>
    public class CrewPaymentRunDetailViewModel : BaseEntityWrapper<CrewPaymentRunDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base constructor, so every getter here returns null while Entity
        /// is null and every setter does nothing.
        /// </summary>
        public CrewPaymentRunDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity and passes false as the base constructor's third argument,
        /// where the new-record constructor passes true.
        /// </summary>
        public CrewPaymentRunDetailViewModel(CrewPaymentRunDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewPaymentRunDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewPaymentRunDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A row whose selection changes call selectionChanged with the row.
        /// </summary>
        public CrewPaymentRunDetailViewModel(INavigationContext navigationContext, CrewPaymentRunDetail entity, Action<CrewPaymentRunDetailViewModel> selectionChanged)
            : this(entity, navigationContext, false)
        {
            // With a null callback no handler is attached, so changes to this row's selection call
            // back to nobody.
            if (selectionChanged != null)
            {
                // The handler sits on this instance's own PropertyChanged and captures this, so it
                // lasts as long as the view model does; nothing here detaches it.
                PropertyChanged += (sender, e) =>
                {
                    // Any other property change, such as a VoucherNumber edit, passes through
                    // without a callback.
                    if (e.PropertyName == nameof(IsSelected))
                    {
                        // The row itself is passed, so one shared callback can tell which row
                        // changed. It fires on each IsSelected notification, whether the row was
                        // selected or cleared.
                        selectionChanged(this);
                    }
                };
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPaymentRunDetail.DocumentEttId"/>
        /// </summary>
        public string DocumentEttId
        {
            // Returns null while no entity is wrapped, and the setter then drops writes, so a
            // bound field stays blank.
            get { return Entity?.DocumentEttId; }
            set
            {
                // Equals on two strings compares them ordinally, so "ab" to "AB" counts as a
                // change. Writing the current value again raises nothing and leaves the dirty
                // state alone.
                if (Entity != null && !Equals(Entity.DocumentEttId, value))
                {
                    Entity.DocumentEttId = value;
                    RaisePropertyChanged(() => DocumentEttId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentRunDetail.AccountingCompanyId"/>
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
        /// <see cref="CrewPaymentRunDetail.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity?.VoucherNumber; }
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
        /// Kept in the view model, not the entity, so it is not saved with the record and never
        /// reaches AddConditionalIsDirty.
        /// </summary>
        private bool _selectionBeforeFilter;
        /// <summary>
        /// Whether the row was selected before the grid's filter changed.
        /// </summary>
        public bool SelectionBeforeFilter
        {
            get { return _selectionBeforeFilter; }
            set { Set(() => SelectionBeforeFilter, ref _selectionBeforeFilter, value); }
        }

        /// <summary>
        /// <see cref="CrewPaymentRunDetail.InvoiceNumber"/>
        /// </summary>
        public string InvoiceNumber
        {
            get { return Entity != null ? Entity.InvoiceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceNumber, value))
                {
                    Entity.InvoiceNumber = value;
                    RaisePropertyChanged(() => InvoiceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentRunDetail.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            get { return Entity != null ? Entity.InvoiceHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceHeaderId, value))
                {
                    Entity.InvoiceHeaderId = value;
                    RaisePropertyChanged(() => InvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentRunDetail.FunctionalCurrency"/>
        /// </summary>
        public string FunctionalCurrency
        {
            get { return Entity?.FunctionalCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.FunctionalCurrency, value))
                {
                    Entity.FunctionalCurrency = value;
                    RaisePropertyChanged(() => FunctionalCurrency);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

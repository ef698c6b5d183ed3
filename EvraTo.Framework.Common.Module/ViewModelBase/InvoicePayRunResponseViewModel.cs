/*
 * Wraps an invoice of a pay run for a selectable list: the pay run number and paid date read and
 * write through the entity, while selection lives only in the view model. A change to IsSelected
 * calls the virtual OnSelection hook, which does nothing here, so subclasses decide what selection
 * triggers.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice of a pay run.
    /// </summary>
    public class InvoicePayRunResponseViewModel : BaseEntityWrapper<InvoicePayRunResponse>
    {
        #region Constructors

        public InvoicePayRunResponseViewModel()
        {
        }

        public InvoicePayRunResponseViewModel(InvoicePayRunResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Kept outside the entity, so selecting a row neither changes the invoice data nor calls
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// True while the row is picked; a change calls OnSelection.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // OnSelection runs only when Set reports a change, so assigning true to an already
                // selected row does not call it again.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelection();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoicePayRunResponse.PayRunNo"/>
        /// </summary>
        public string PayRunNo
        {
            get { return Entity != null ? Entity.PayRunNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayRunNo, value))
                {
                    Entity.PayRunNo = value;
                    RaisePropertyChanged(() => PayRunNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoicePayRunResponse.PaidDate"/>
        /// </summary>
        public DateTime? PaidDate
        {
            get { return Entity != null ? Entity.PaidDate : default(DateTime?); }
            set
            {
                // Null against null counts as unchanged, so clearing an already empty paid date
                // does nothing.
                if (Entity != null && !Equals(Entity.PaidDate, value))
                {
                    Entity.PaidDate = value;
                    RaisePropertyChanged(() => PaidDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called when IsSelected changes.
        /// </summary>
        protected virtual void OnSelection()
        {
        }

        #endregion
    }
}

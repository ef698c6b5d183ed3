/*
 * Row view model for a pay-run invoice result, using the same check-box pattern as the paid
 * customer row. IsCheckSelected is mirrored into the base selection. When selection is handled,
 * the row is sent through the default messenger and IsChecked then records the base selection.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class PaidInvoicePayRunResponseViewModel : InvoicePayRunResponseViewModel
    {
        #region Private Properties

        private bool _isCheckSelected;
        #endregion

        #region Public Properties
        public bool IsCheckSelected
        {
            get
            {
                return _isCheckSelected;
            }
            set
            {
                // The base selection is set even when Set reports no change.
                Set(ref _isCheckSelected, value, "IsCheckSelected");
                base.IsSelected = value;
            }
        }

        public bool IsChecked { get; private set; }
        #endregion

        #region Constructor
        public PaidInvoicePayRunResponseViewModel(InvoicePayRunResponse entity, INavigationContext context) :
            base(entity, context)
        {
        }
        #endregion

        #region events

        protected override void OnSelection()
        {
            // Sent before IsChecked is refreshed, so receivers see its earlier value.
            Messenger.Default.Send(this);
            IsChecked = base.IsSelected;
        }
        #endregion
    }
}

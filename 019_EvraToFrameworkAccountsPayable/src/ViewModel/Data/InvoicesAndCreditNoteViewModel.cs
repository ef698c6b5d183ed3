/*
 * Wraps an accounts payable invoice or credit note as a selectable list row, adding selection
 * tracking, status and payment-type checks and an on-demand supplier detail lookup. Setting
 * IsSelected passes a real change to the callback given to the constructor, while ChangeSelection
 * updates the flag and raises notification without calling it. GetSupplierDetailCommand, built
 * lazily, runs GetSupplierDetails, which replaces any earlier token, fetches company details
 * through the data service and sets SupplierDetail only when some contact field has content.
 * Cleanup releases the detail, command and callback before the base cleanup.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    using System;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Invoice Or CreditNotes ViewModel
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.ViewModelBase.AccountsPayableInvoiceViewModel" />
    public class InvoicesAndCreditNoteViewModel : AccountsPayableInvoiceViewModel
    {
        /// <summary>
        /// Null when the parameterless constructor is used, which is why OnSelectionChanged checks
        /// it before calling.
        /// </summary>
        private Action<AccountsPayableInvoiceViewModel> _onSelectionChange;
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The callback runs only when Set returns true, so assigning the value already
                // held calls nothing.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelectionChanged();
                }
            }
        }

        private CompanyEntityDetailsViewModel _supplierDetail;
        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get { return _supplierDetail; }
            set { Set(() => SupplierDetail, ref _supplierDetail, value); }
        }
        public bool IsStatusClickable
        {
            get
            {
                // Exact string match, so values such as " 30" or "030" give false.
                return InvoiceStatusCodeId == "30";
            }
        }
        public int InvoiceStatusCode
        {
            // Convert.ToInt32 turns null into 0 and throws FormatException for non-numeric text;
            // "30" gives 30.
            get { return Convert.ToInt32(InvoiceStatusCodeId); }
        }
        public bool IsOffsetInvoice
        {
            // Compares the payment type string with the string form of the key the helper returns
            // for OffsetInvoice, using ordinary case-sensitive equality.
            get { return InvoicePaymentType == EnumsHelper.GetKeyValue<InvoicePaymentTypeEnum>(InvoicePaymentTypeEnum.OffsetInvoice).ToString(); }
        }

        private RelayCommand<string> _getSupplierDetailCommand;
        public RelayCommand<string> GetSupplierDetailCommand
        {
            get
            {
                // Created on first read and then reused; Cleanup sets it to null, so a later read
                // builds a fresh command.
                return _getSupplierDetailCommand ??
                    (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetails));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvoicesAndCreditNoteViewModel"/> class.
        /// </summary>
        public InvoicesAndCreditNoteViewModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvoicesAndCreditNoteViewModel"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="context">The context.</param>
        public InvoicesAndCreditNoteViewModel(AccountsPayableInvoice entity, INavigationContext context, Action<AccountsPayableInvoiceViewModel> selectionChangeAction)
            : base(entity, context)
        {
            _onSelectionChange = selectionChangeAction;
        }

        private void OnSelectionChanged()
        {
            if (_onSelectionChange != null)
            {
                _onSelectionChange(this);
            }
        }

        /// <summary>
        /// Changes the selection.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public void ChangeSelection(bool value)
        {
            // Writes the field directly instead of through Set, so the selection callback never
            // runs here, yet notification is raised even when the value is unchanged.
            _isSelected = value;
            RaisePropertyChanged(() => IsSelected);
        }

        private async void GetSupplierDetails(string selectedSupplierId)
        {
            // A null id does nothing and leaves SupplierDetail as it was.
            if (selectedSupplierId != null)
            {
                if (_supplierDetail != null)
                {
                    _supplierDetail.Cleanup();
                }

                // The earlier token is released before a new one is made, and only the new token
                // goes to the service call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails companyEntityDetails = null;
                AddIsBusy();

                try
                {
                    companyEntityDetails = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
                }
                catch (OperationCanceledException) { }

                RemoveIsBusy();

                // A null result, including a cancelled lookup, leaves SupplierDetail unassigned.
                if (companyEntityDetails != null)
                {
                    // When all nine contact fields are null or empty the detail is cleared; if
                    // only CmpEmail has text, a view model is still built.
                    if ((string.IsNullOrEmpty(companyEntityDetails.CmpAddr)
                         && string.IsNullOrEmpty(companyEntityDetails.CmpTown)
                         && string.IsNullOrEmpty(companyEntityDetails.CmpState)
                         && string.IsNullOrEmpty(companyEntityDetails.CmpPostCode)
                         && string.IsNullOrEmpty(companyEntityDetails.CmpTelephone)
                         && string.IsNullOrEmpty(companyEntityDetails.CmpMobile)
                         && string.IsNullOrEmpty(companyEntityDetails.CmpFax)
                         && string.IsNullOrEmpty(companyEntityDetails.CmpEmail)
                         && string.IsNullOrEmpty(companyEntityDetails.CmpWww)
                        ))
                    {
                        SupplierDetail = null;
                    }
                    else
                    {
                        SupplierDetail = new CompanyEntityDetailsViewModel(companyEntityDetails, this.NavigationContext);
                    }
                }
            }
        }
        /// <summary>
        /// The detail is cleaned up and dropped first, then the command and callback are cleared,
        /// and only then does the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (_supplierDetail != null)
            {
                _supplierDetail.Cleanup();
                _supplierDetail = null;
            }
            _getSupplierDetailCommand = null;
            // With the callback gone, later IsSelected changes still notify but no longer call
            // back to the owner.
            _onSelectionChange = null;
            base.Cleanup();
        }
    }
}

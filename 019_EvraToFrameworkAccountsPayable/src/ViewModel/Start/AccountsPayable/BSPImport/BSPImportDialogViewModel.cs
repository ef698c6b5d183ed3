/*
 * Drives a supplier picker dialog that sends the chosen supplier back to the window that opened
 * it. Refresh reads the caller's messenger token from its parameter and builds a company lookup.
 * Each selection change marks the dialog dirty and re-evaluates the select command. Selecting
 * copies four fields of the chosen company into a new response, sends it under that token through
 * the default messenger and closes the dialog.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.BSPImport
{
    #region Class BspImportDialogViewModel
    public class BspImportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables...
        /// <summary>
        /// Token under which the selection is sent; while it is blank, selecting does nothing.
        /// </summary>
        private string _parentId = null;
        private CompanyLookupControlViewModel _supplierLookup = null;
        private RelayCommand _selectCommand = null;
        #endregion

        #region Public Properties...
        public CompanyLookupControlViewModel SupplierLookup { get { return _supplierLookup; } set { base.Set(() => SupplierLookup, ref _supplierLookup, value); } }
        #endregion

        #region Commands...
        public RelayCommand SelectCommand
        {
            get
            {
                // Created on first access, and created again after Cleanup sets it back to null.
                if (_selectCommand == null)
                    _selectCommand = new RelayCommand(SelectSupplier, CanSelectSupplier);
                return _selectCommand;
            }
        }
        #endregion

        #region Constructors...
        public BspImportDialogViewModel() : base("Select Supplier", "Select Supplier", null) { }
        #endregion

        #region Protected Overrides...
        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> dictionary = parameter as Dictionary<string, object>;
            if (dictionary != null)
            {
                // Convert.ToString turns a null entry into an empty string, which SelectSupplier
                // then treats as no caller.
                if (dictionary.ContainsKey("ParentNavigationContext"))
                    this._parentId = Convert.ToString(dictionary["ParentNavigationContext"]);
            }

            // Limits the lookup to ShipSoftware companies with activated accounting companies and
            // sets ShowCredit. A new lookup replaces the previous one on every Refresh.
            CompanyLookupParameters param = new CompanyLookupParameters();
            param.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.ShipSoftware };
            param.ShowCredit = true;
            param.FetchOnlyActivatedAccountingCompanies = true;
            SupplierLookup = new CompanyLookupControlViewModel(this.NavigationContext, param, SupplierLookup_SelectedItemChanged, false);
            base.Refresh(parameter);
        }
        public override void RaiseCommandChanges()
        {
            _selectCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        #region Event Listeners...
        /// <summary>
        /// Whenever the lookup selection changes, marks the dialog dirty and refreshes the select
        /// command's enabled state.
        /// </summary>
        private void SupplierLookup_SelectedItemChanged(Common.ViewModel.BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            AddIsDirty();
            RaiseCommandChanges();
        }
        #endregion

        #region Functions...
        private bool CanSelectSupplier()
        {
            // Enabled only when a chosen entry with a non-blank CompanyId exists; each link of the
            // chain is null-checked in order.
            return SupplierLookup != null && SupplierLookup.SelectedItem != null && SupplierLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(SupplierLookup.SelectedItem.Entity.CompanyId);
        }
        private void SelectSupplier()
        {
            // Rechecks the command's condition and also requires a parent token, because the
            // button can be enabled while _parentId is blank.
            if (CanSelectSupplier() && string.IsNullOrWhiteSpace(_parentId) == false)
            {
                CompanySearchResponse supplier = new CompanySearchResponse
                {
                    AccountingCompanyId = SupplierLookup.SelectedItem.Entity.AccountingCompanyId,
                    CompanyId = SupplierLookup.SelectedItem.Entity.CompanyId,
                    CompanyName = SupplierLookup.SelectedItem.Entity.CompanyName,
                    Currency = SupplierLookup.SelectedItem.Entity.Currency,
                };
                // Only recipients registered for this message type with the same token receive it.
                Messenger.Default.Send(supplier, _parentId);
                CloseAfterSave();
            }
        }
        #endregion

        #region Cleanup...
        public override void Cleanup()
        {
            if (_supplierLookup != null)
            {
                _supplierLookup.Cleanup();
                _supplierLookup = null;
            }
            _selectCommand = null;


            base.Cleanup();
        }
        #endregion
    }
    #endregion
}

/*
 * Backs a dialog that lists a supplier's bank accounts as expandable items and keeps only the most
 * recently selected one expanded. The design-time constructor fills the list with random sample
 * accounts, while the runtime constructor wraps the bank details it is given. Both paths rebuild
 * the collection, clear the selection, then select and expand the first account, or show a warning
 * when there are none.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class BankDetailDialogViewModel : BaseDialogViewModel
    {
        #region Properties Declarations
        private ObservableCollection<SupplierCompanyBankAccountViewModel> _bankAccounts;
        public ObservableCollection<SupplierCompanyBankAccountViewModel> BankAccounts
        {
            get
            {
                return _bankAccounts;
            }
            set
            {
                Set(ref _bankAccounts, value);
            }
        }

        private SupplierCompanyBankAccountViewModel _lastBankAccountSelected;
        public SupplierCompanyBankAccountViewModel LastBankAccountSelected
        {
            get
            {
                return _lastBankAccountSelected;
            }
            set
            {
                // The previous selection is captured before Set so it can be collapsed, but only
                // when Set reports a real change and there was one. Selecting B while A is open
                // collapses A; selecting A again leaves it as it is.
                SupplierCompanyBankAccountViewModel less = _lastBankAccountSelected;
                if (Set(ref _lastBankAccountSelected, value) && less != null)
                {
                    less.IsExpanded = false;
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Design-time constructor that uses a design navigation context and random accounts from
        /// Randomizer.
        /// </summary>
        public BankDetailDialogViewModel() : base(NavigationContext.DesignContext())
        {
            PopulateBankAccounts();
        }

        /// <summary>
        /// The dialog title is "Supplier Bank Details - " followed by supplierName.
        /// </summary>
        public BankDetailDialogViewModel(INavigationContext context, string supplierName, List<AccountingCompanyBankDetail> entity) : base(context, "Supplier Bank Details - " + supplierName)
        {
            GetData(entity);
        }
        #endregion

        private void PopulateBankAccounts()
        {
            var bankAccounts = Randomizer.GetBankAccounts();
            BankAccounts = new ObservableCollection<SupplierCompanyBankAccountViewModel>(bankAccounts.ToList().Select(ba => new SupplierCompanyBankAccountViewModel(ba)));
            // Writing the backing field bypasses the setter, so no item is collapsed here and the
            // next assignment sees no previous selection.
            _lastBankAccountSelected = null;
            if (BankAccounts.Any())
            {
                LastBankAccountSelected = BankAccounts.First();
                // The setter only collapses the old item, so the new one must be expanded
                // explicitly.
                LastBankAccountSelected.IsExpanded = true;
            }
            else
            {
                // An empty source leaves an empty list and only raises this warning.
                VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.NoBankRecordsFound);
            }
        }

        private void GetData(List<AccountingCompanyBankDetail> entity)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var bankAccounts = entity;
                BankAccounts = new ObservableCollection<SupplierCompanyBankAccountViewModel>(bankAccounts.Select(ba => new SupplierCompanyBankAccountViewModel(ba)).ToArray());
                _lastBankAccountSelected = null;
                if (BankAccounts.Any())
                {
                    LastBankAccountSelected = BankAccounts.First();
                    LastBankAccountSelected.IsExpanded = true;
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.NoBankRecordsFound);
                }
            }
            catch (OperationCanceledException)
            {
            }
            // Balances the AddIsBusy call made before the try block, after normal completion or
            // cancellation.
            RemoveIsBusy();
        }
    }
}

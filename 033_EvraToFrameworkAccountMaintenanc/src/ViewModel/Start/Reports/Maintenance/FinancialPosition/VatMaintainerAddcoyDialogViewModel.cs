/*
 * Lets the user pick an accounting company and save its id through the finance API for the VAT
 * report. The company lookup writes the chosen id into AccountingCompanyId and marks the dialog
 * dirty, which enables Save. Save checks that the id is not blank, then sends it. On success it
 * runs the "RefreshList" callback the caller passed, shows a success alert and closes. Cleanup
 * releases the lookup, the command and the callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    public class VatMaintainerAddcoyDialogViewModel : BaseNavigationViewModel
    {
        #region variables

        #region Private
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        /// <summary>
        /// Taken from the "RefreshList" entry of a dictionary parameter; it stays null when none is
        /// supplied, and the save then skips it.
        /// </summary>
        private Action _refreshAction;
        #endregion

        #region Relay commands
        private RelayCommand _saveCommand;

        #endregion

        #endregion

        #region properties

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
        }
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        #endregion

        #region command properties

        public RelayCommand SaveCommand
        {
            // Save is enabled only while the dialog is dirty; RaiseCommandChanges re-queries this
            // after each lookup change.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region constructor
        public VatMaintainerAddcoyDialogViewModel() : base("Add Company", "Add Company", (BaseIconViewModel)null)
        {
        }

        #endregion

        #region applicable overrides
        protected override void Refresh(object parameter)
        {
            // Only a dictionary parameter is read, and an entry that is not an Action leaves the
            // callback null.
            if (parameter != null && parameter is Dictionary<string, object>)
            {

                var param = parameter as Dictionary<string, object>;

                if (param.ContainsKey("RefreshList"))
                {
                    _refreshAction = param["RefreshList"] as Action;
                }
            }
            base.Refresh(parameter);
        }
        protected override void Initialise()
        {
            // The rule is registered before the lookup is created, so every later Validate checks
            // AccountingCompanyId.
            AddValidationRule();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            base.Initialise();
        }
        #endregion
        #region Event Code
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // A cleared selection or a blank id sets the value to null. That still marks the
            // dialog dirty, so Save is enabled and Validate reports "Entity name is missing."
            AccountingCompanyId = accountingCompany is not null && accountingCompany.Entity is not null
                                          && !string.IsNullOrWhiteSpace(accountingCompany.Entity.AccountingCompanyId)
                ? accountingCompany.Entity.AccountingCompanyId : null;
            AddIsDirty();
            RaiseCommandChanges();
        }
        #endregion

        private void AddValidationRule()
        {
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);
        }
        #region Command Actions
        private bool CanSave()
        {
            return IsDirty;
        }
        private void Save()
        {
            if (Validate())
            {
                // The save task is started and not awaited, so Save returns at once.
                _ = SaveComapny();
            }
        }
        #endregion

        #region Action
        private async Task SaveComapny()
        {
            AddIsBusy();
            var response = false;
            try
            {
                // If the request is cancelled, the exception is swallowed and response stays
                // false, so nothing is refreshed and the dialog stays open.
                response = await VMService.DataService.SSFinanceAPI.SaveCoyIdDetailsForVatReport(AccountingCompanyId, GetCurrentCancellationToken());
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Dirty is cleared after any outcome, so a failed save disables Save until another
            // company is picked.
            ClearIsDirty();
            if (response)
            {
                // The caller's list is refreshed before the success alert is shown and the dialog
                // closes.
                if (_refreshAction is not null)
                {
                    _refreshAction();
                }
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Company added Successfully");
                CloseAfterSave();
            }
        }
        #endregion
        public override void RaiseCommandChanges()
        {
            // The command is null until SaveCommand has been read, so it is only notified once it
            // exists.
            if (_saveCommand is not null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            if (_accountingCompanyLookup is not null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            _saveCommand = null;
            _refreshAction = null;
            base.Cleanup();
        }
    }
}

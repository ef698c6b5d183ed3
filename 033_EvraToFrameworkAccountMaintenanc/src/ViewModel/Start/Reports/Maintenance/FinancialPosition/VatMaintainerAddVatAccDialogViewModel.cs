/*
 * Lets the user pick a VAT account code and save it through the finance API. The chart account
 * lookup, limited by a filter, writes the chosen account id into AccountCode and marks the dialog
 * dirty, which enables Save. Save checks that AccountCode is not blank, then sends it. On success
 * it runs the refresh callback that the caller passed as "RefreshList", shows a success alert and
 * closes. Cleanup releases the lookup, the command and the callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    public class VatMaintainerAddVatAccDialogViewModel : BaseNavigationViewModel
    {
        #region variables

        #region Private
        private string _accountCode;
        /// <summary>
        /// Set only from the "RefreshList" entry of a dictionary parameter; it stays null if none
        /// is supplied, and the save then skips it.
        /// </summary>
        private Action _refreshAction;
        private ChartDetailAccountLookupControlViewModel _accountCodeLookup;
        #endregion

        #region Relay commands
        private RelayCommand _saveCommand;

        #endregion

        #endregion

        #region properties

        public string AccountCode
        {
            get { return _accountCode; }
            set { Set(() => AccountCode, ref _accountCode, value); }
        }

        public ChartDetailAccountLookupControlViewModel AccountCodeLookup
        {
            get => _accountCodeLookup;
            set => Set(() => AccountCodeLookup, ref _accountCodeLookup, value);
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
        public VatMaintainerAddVatAccDialogViewModel() : base("Add Account", "Add Account", (BaseIconViewModel)null)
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
            // The validation rule is registered before the lookup exists, so Validate always
            // checks AccountCode.
            AddValidationRule();
            AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCodeChanged, "VAT Account Code");
            // Restricts the lookup to active accounts in the VAT chart named in the global
            // settings that are not paying accounts, with a posting value taken from
            // AccountType.NotAvailable.
            AccountCodeLookup.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = VMService.ModuleService.GlobalSettings.VatChartId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.NotAvailable),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = true,
            };
            base.Initialise();
        }
        #endregion

        private void AddValidationRule()
        {
            AddPropertyValidation(() => AccountCode, () => string.IsNullOrWhiteSpace(AccountCode) ? "Account Code is missing." : null);
        }

        #region Command Actions
        private void AccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            // A cleared selection or a blank id sets AccountCode to null. That still marks the
            // dialog dirty and enables Save, so Validate then reports the missing code.
            AccountCode = item is not null && item.Entity is not null
                                          && !string.IsNullOrWhiteSpace(item.Entity.AccountId)
                ? item.Entity.AccountId : null;
            AddIsDirty();
            RaiseCommandChanges();
        }
        private bool CanSave()
        {
            return IsDirty;
        }
        private void Save()
        {
            if (Validate())
            {
                // The save task is started and not awaited, so Save returns at once.
                _ = SaveAccountCode();
            }
        }
        #endregion

        #region Action
        private async Task SaveAccountCode()
        {
            AddIsBusy();
            var response = false;
            try
            {
                // If the request is cancelled, the exception is swallowed and response stays
                // false.
                response = await VMService.DataService.SSFinanceAPI.SaveAccountCodeDetails(AccountCode, GetCurrentCancellationToken());
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Dirty is cleared whether or not the save worked, so CanSave returns false until the
            // lookup changes again.
            ClearIsDirty();
            if (response)
            {
                // The caller's list is refreshed before the alert is shown and the dialog closes.
                if (_refreshAction is not null)
                {
                    _refreshAction();
                }
                VMService.DialogService.AlertOnUI(MessageType.Success, "Account code added successfully");
                CloseAfterSave();
            }

        }
        #endregion
        public override void RaiseCommandChanges()
        {
            // Null until SaveCommand has been read, so there may be nothing to notify.
            if (_saveCommand is not null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            if (_accountCodeLookup is not null)
            {
                _accountCodeLookup.Cleanup();
                _accountCodeLookup = null;
            }
            _saveCommand = null;
            _refreshAction = null;
            base.Cleanup();
        }
    }
}

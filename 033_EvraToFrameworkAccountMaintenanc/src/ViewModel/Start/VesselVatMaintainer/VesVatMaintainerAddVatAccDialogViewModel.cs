/*
 * Dialog for adding one account code to the vessel VAT report. The account lookup is limited by
 * its request to revenue posting summaries on the vessel chart. Its selection feeds AccountCode,
 * marks the dialog dirty and re-evaluates the save command. Validation requires AccountCode to be
 * non-blank. Save posts the code to the finance API, and when that returns true it runs the
 * refresh callback the opener put under "RefreshList" in the Refresh parameter. An alert reports
 * the result, and the dialog closes either way.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatMaintainer
{
    public class VesVatMaintainerAddVatAccDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set only from the lookup's selection; null when the selection, its entity or its code is
        /// missing.
        /// </summary>
        private string _accountCode;

        //Refreshing the grid after data modif
        private Action _refreshAction;

        #endregion Fields

        #region Properties

        //Lookup
        private AccountMasterLookupControlViewModel _accountCodeLookup;

        public string AccountCode { get { return _accountCode; } set { Set(() => this.AccountCode, ref _accountCode, value); } }

        /// <summary>
        /// Built in Initialise; null before that and after Cleanup.
        /// </summary>
        public AccountMasterLookupControlViewModel AccountCodeLookup { get { return _accountCodeLookup; } set { Set(() => this.AccountCodeLookup, ref _accountCodeLookup, value); } }


        #endregion Properties

        #region Commands
        private RelayCommand _saveCommand;

        /// <summary>
        /// CanExecute is IsDirty alone; validity is checked later, when Save calls Validate.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion Commands

        #region Constructor

        public VesVatMaintainerAddVatAccDialogViewModel() : base("Add Account", "Add Account")
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Only a Dictionary&lt;string, object&gt; is read. A missing key leaves any earlier
        /// callback, and a non-Action value under the key clears the callback to null.
        /// </summary>
        protected override void Refresh(object parameter)
        {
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

        /// <summary>
        /// The validation rule is added before the lookup exists; the lookup gets
        /// AccountCodeChanged as its selection callback.
        /// </summary>
        protected override void Initialise()
        {
            AddValidationRule();

            //Account Code looup
            AccountCodeLookup = new AccountMasterLookupControlViewModel(NavigationContext, AccountCodeChanged, new AccountMasterRequestViewModel(new AccountMasterRequest { PostingSummaryType = AccountType.Revenue, ChartType = VesselEntityType.Vessel }, NavigationContext));
            base.Initialise();
        }
        private void AddValidationRule()
        {
            AddPropertyValidation(() => this.AccountCode, () =>
            {
                return string.IsNullOrWhiteSpace(this.AccountCode) ? "Account Code is missing." : null;
            });
        }
        private void AccountCodeChanged(BaseScrollItem<AccountMasterReposonse> selectedAccount)
        {
            // Example: selecting an entry whose code is blank gives null, and Validate then
            // reports that the account code is missing.
            AccountCode = selectedAccount != null && selectedAccount.Entity != null && !string.IsNullOrWhiteSpace(selectedAccount.Entity.AccountCode) ? selectedAccount.Entity.AccountCode : null;
            // Marking the dialog dirty and raising command changes is what enables the save button
            // after a pick.
            AddIsDirty();
            RaiseCommandChanges();
        }

        #endregion Methods

        #region Command

        /// <summary>
        /// Returns whether the command to save the data is allowed to be executed
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            return IsDirty;
        }

        /// <summary>
        /// Starts the list refreshing process and then closes the view
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                // The task is discarded, so Save returns while the API call is still running.
                var _ = SaveAccountCode();
            }
        }


        private async Task SaveAccountCode()
        {
            AddIsBusy();
            bool response = false;
            try
            {
                // Cancellation leaves response false, and any other exception is turned into
                // false, so both reach the failure alert.
                response = await VMService.DataService.SSFinanceAPI.SaveVesVatAccountCodeDetails(this.AccountCode, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                response = false;
            }
            finally { RemoveIsBusy(); }

            // Dirty state is cleared before the result is reported and the dialog closed.
            ClearIsDirty();
            if (response)
            {
                if (_refreshAction != null)
                {
                    _refreshAction.Invoke();
                }

                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Account code added successfully");
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to save account code.");
            }

            // Reached on both outcomes; the dialog never stays open after a save attempt.
            CloseAfterSave();
        }
        /// <summary>
        /// The save command exists only after its first access, hence the null check.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            if (_accountCodeLookup != null)
            {
                _accountCodeLookup.Cleanup();
                _accountCodeLookup = null;
            }
            _saveCommand = null;
            _refreshAction = null;
            base.Cleanup();
        }
        #endregion Command
    }
}

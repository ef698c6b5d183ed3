/*
 * Collects a new account request against a chart and saves it. Refresh receives a dictionary
 * saying whether the account is for an entity or a vessel, plus an optional preselected chart. It
 * builds the chart lookup to match, loads the currency list, fills in the creator's display name
 * and then marks the starting state. The chart lookup is validated here and the account fields by
 * AccountRequestViewModel, and Save runs both checks before calling the accounts service. A
 * successful save alerts the user, publishes the saved entity on "RequestLines", signals
 * "RefreshRequestListToken" so the request list reloads, and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using GalaSoft.MvvmLight.Messaging;
using MessageType = EvraTo.Framework.Common.Model.MessageType;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class RequestPostingSummaryDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        ChartLookupControlViewModel _chartCodeLookup;
        AccountRequestViewModel _accountDetailEntity;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public ChartLookupControlViewModel ChartCodeLookup
        {
            get { return _chartCodeLookup; }
            set { Set(() => ChartCodeLookup, ref _chartCodeLookup, value); }
        }

        public AccountRequestViewModel AccountDetailEntity
        {
            get { return _accountDetailEntity; }
            set { Set(() => AccountDetailEntity, ref _accountDetailEntity, value); }
        }
        #endregion
        #region Command binding properties
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(() => Save(),
                    () => CanSave()));
            }
        }
        #endregion

        #region Constructors
        public RequestPostingSummaryDialogViewModel()
          : base("Add New Account Request", "Add New Account Request", null) { }
        #endregion

        #region Protected methods

        protected override void Initialise()
        {
            // AccountRequestViewModel receives RaiseCommandChanges so it can re-evaluate
            // SaveCommand; CanSave reads both this dialog's IsDirty and that view model's IsDirty.
            AccountDetailEntity = new AccountRequestViewModel(NavigationContext, RaiseCommandChanges);

            // A failure of this rule blocks Save even when all account fields are valid.
            AddPropertyValidation(() => ChartCodeLookup, () => ChartCodeLookup.SelectedItem == null ? "Requested for chart is missing." : null);

            base.Initialise();
        }

        private void BindChartLookup(bool isEntity)
        {
            // The lookup is rebuilt on each call. It is filtered to Entity or Vessel charts and
            // lists charts of every header status, and ChartSelected is the callback that copies
            // the choice onto the request.
            if (isEntity)
            {
                ChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, ChartSelected, AccountUsedBy.Entity, ChartHeaderStatus.All);

            }
            else
            {
                ChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, ChartSelected, AccountUsedBy.Vessel, ChartHeaderStatus.All);

            }
        }
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var inputParameter = parameter as Dictionary<string, object>;
                // For example, a VesselEntityType of AccountUsedBy.Vessel gives isEntity false and
                // a vessel chart lookup; both dictionary keys are read with casts to these types.
                bool isEntity = (AccountUsedBy)inputParameter["VesselEntityType"] == AccountUsedBy.Entity ? true : false;
                ChartHeaderResponseViewModel chart = (ChartHeaderResponseViewModel)inputParameter["SelectedChart"];

                BindChartLookup(isEntity);
                if (chart != null)
                {
                    // The preselected chart becomes a Lookup of its id and description, wrapped so
                    // the lookup shows it as already chosen.
                    EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedChart = new EvraTo.DataServices.Shared.Contracts.Common.Lookup
                    {
                        Identifier = ((ChartHeaderResponseViewModel)inputParameter["SelectedChart"]).ChartHeaderId,
                        Description = ((ChartHeaderResponseViewModel)inputParameter["SelectedChart"]).ChartHeaderDescription,
                    };

                    if (_selectedChart != null && ChartCodeLookup != null)
                    {
                        ChartCodeLookup.SelectedItem = new ChartLookupWrapper(_selectedChart);
                    }
                }
            }
            // Currencies load before the user lookup below, and each of the two calls takes its
            // own cancellation token.
            var fullCurrencyList = await GetCurrencyLookup();

            if (fullCurrencyList != null)
            {
                AccountDetailEntity.CurrencyList.AddRange(fullCurrencyList);
            }

            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                var userDetail = await VMService.UserSessionData.GetCurrentUser();
                AccountDetailEntity.CreatedByUserName = userDetail.UserDisplayName;

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Called only after the chart, the currencies and the creator name have been filled
            // in, just before the base refresh.
            AccountDetailEntity.SetStartMarkDirty();
            base.Refresh(parameter);
        }

        private async Task<List<Lookup>> GetCurrencyLookup()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<Lookup> lookups = new List<Lookup>();
            AddIsBusy();
            try
            {
                lookups = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // After a cancelled call, lookups keeps the empty list it started as, so the caller
            // gets an empty list; null comes back only when the service itself returns null.
            if (lookups != null)
            {
                // The identifier is put in front of the description for display, so Identifier
                // "EUR" with Description "Euro" becomes "EUR - Euro", while Identifier stays
                // unchanged.
                return lookups.Select(l => new Lookup { Identifier = l.Identifier, Description = l.Identifier + " - " + l.Description }).ToList();
            }
            return null;
        }
        #endregion
        #region Command binding methods
        private bool CanSave()
        {
            // Enabled once either this dialog or the account view model reports a change.
            return IsDirty || (AccountDetailEntity != null && AccountDetailEntity.IsDirty);
        }
        private bool CanCancel()
        {
            return true;
        }
        private void Cancel()
        {
            Close();
        }
        private async void Save()
        {
            if (AccountDetailEntity != null)
            {
                // The single & evaluates both validations even when the first fails, so errors for
                // the account fields and for the chart are raised together.
                if (AccountDetailEntity.Validate() & Validate())
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = GetCurrentCancellationToken();

                    // Stays false on cancellation or on a false reply; the dialog then stays open
                    // and shows no message.
                    bool result = false;
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveAccountRequest(AccountDetailEntity.Entity, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
  
                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Account request saved successfully.");
                        // Both messages are sent before the dialog closes; the bool true matches
                        // the bool handler that RequestListViewModel registers for this token.
                        Messenger.Default.Send(AccountDetailEntity.Entity, "RequestLines");
                        Messenger.Default.Send(true, "RefreshRequestListToken");

                        CloseAfterSave();
                    }

                }
            }
        }
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override bool CanClose()
        {
            // Closing is refused while a busy operation, such as the save call, is in progress.
            return !IsBusy;
        }
        /// <summary>
        /// Event raised to handle item selected for Lookup => Chart
        /// </summary>
        /// <param name="selectedItem"></param>
        private void ChartSelected(ChartLookupWrapper selectedItem)
        {
            // A null selection, or one with no entity, leaves the ChartHeaderId set earlier
            // unchanged.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                AccountDetailEntity.ChartHeaderId = selectedItem.Entity.Identifier;
            }
        }
        #endregion

        #region IDisposable Support
        public override void Cleanup()
        {
            // The child view models are cleaned up and released before the base cleanup.
            if (_chartCodeLookup != null)
            {
                _chartCodeLookup.Cleanup();
                _chartCodeLookup = null;
            }
            if (_accountDetailEntity != null)
            {
                _accountDetailEntity.Cleanup();
                _accountDetailEntity = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

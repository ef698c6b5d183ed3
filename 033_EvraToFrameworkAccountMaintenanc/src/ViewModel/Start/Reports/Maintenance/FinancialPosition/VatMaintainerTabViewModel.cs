/*
 * Maintains the VAT report setup: the companies mapped to it and the account codes included in it.
 * A single load fetches both from the finance API and fills three collections, and every later
 * change reuses that load. The add commands open dialogs and pass the reload method along with
 * them. The remove commands ask for confirmation, delete the selected identifiers through the API
 * and reload when the delete succeeds. Selection changes in the company and account-code lists
 * re-evaluate whether the remove commands are enabled.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    public class VatMaintainerTabViewModel : TabItemViewModel
    {
        #region Data Members

        /// <summary>
        /// These are the VAT account codes shown for selection. Their selected items feed
        /// RemoveAccCodeCommand.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _accountCodes;
        /// <summary>
        /// These are the companies mapped to the VAT report. Their selected items feed
        /// RemoveCompanyCommand.
        /// </summary>
        private SpecialisedObservableCollection<CoyDetailForVatReport> _coyIdList;
        /// <summary>
        /// Holds at most one view model, which wraps the whole API response for display.
        /// </summary>
        private SpecialisedObservableCollection<CompaniesDetailsResponseViewModel> _vatAccDetailsList;

        private RelayCommand<VGridView> _addCompanyCommand;
        private RelayCommand<VGridView> _removeCompanyCommand;
        private RelayCommand<VGridView> _addAccCodeCommand;
        /// <summary>
        /// This field backs RemoveAccCodeCommand.
        /// </summary>
        private RelayCommand<VGridView> _romveAccCodeCommand;

        #endregion

        #region Command

        public SpecialisedObservableCollection<Lookup> AccountCodes
        {
            get
            {
                return _accountCodes;
            }
            set
            {
                Set(() => AccountCodes, ref _accountCodes, value);
            }
        }

        public SpecialisedObservableCollection<CoyDetailForVatReport> CoyIdList
        {
            get
            {
                return _coyIdList;
            }
            set
            {
                Set(() => CoyIdList, ref _coyIdList, value);
            }
        }
        public SpecialisedObservableCollection<CompaniesDetailsResponseViewModel> VatAccDetailsList
        {
            get
            {
                return _vatAccDetailsList;
            }
            // The setter is private, so only the load in this class replaces the list.
            private set
            {
                Set(() => VatAccDetailsList, ref _vatAccDetailsList, value);
            }
        }

        public RelayCommand<VGridView> AddCompanyCommand
        {
            get
            {
                // The add commands have no CanExecute, so they stay enabled even while a load is
                // running.
                return _addCompanyCommand ?? (_addCompanyCommand = new RelayCommand<VGridView>(ExecuteAddCompany));
            }
        }

        public RelayCommand<VGridView> RemoveCompanyCommand
        {
            get
            {
                // The command is enabled only when at least one company is selected and no work is
                // in progress.
                return _removeCompanyCommand ?? (_removeCompanyCommand = new RelayCommand<VGridView>(RemoveCompany, CanRemoveCompany));
            }
        }

        public RelayCommand<VGridView> AddAccCodeCommand
        {
            get
            {
                return _addAccCodeCommand ?? (_addAccCodeCommand = new RelayCommand<VGridView>(AddAccCode));
            }
        }

        public RelayCommand<VGridView> RemoveAccCodeCommand
        {
            get
            {
                return _romveAccCodeCommand ?? (_romveAccCodeCommand = new RelayCommand<VGridView>(RemoveAccountCode, CanRemoveAccountCode));
            }
        }
        #endregion Command

        #region Constructors
        public VatMaintainerTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "VAT", false)
        {

        }

        public VatMaintainerTabViewModel()
            : base()
        {

        }
        #endregion

        public override void Initialise()
        {
            base.Initialise();
        }

        public override void Refresh(object parameter)
        {
            // RefreshMappedCompanyList is async void, so base.Refresh runs without waiting for the
            // data to arrive.
            RefreshMappedCompanyList();
            base.Refresh(parameter);
        }

        private async Task GetVatAccDetailsAsync()
        {
            // Existing collections are reused. Their item view models are cleaned up before the
            // list is emptied, so the old items are released before new ones are added.
            if (VatAccDetailsList == null)
            {
                VatAccDetailsList = new SpecialisedObservableCollection<CompaniesDetailsResponseViewModel>(NavigationContext);
            }
            else
            {
                VatAccDetailsList.CleanupItems();
                VatAccDetailsList.ClearList();
            }

            // The result starts as an empty instance, so if the request is cancelled, the checks
            // below test this object instead of null.
            CompanyDetailForVatReport result = new CompanyDetailForVatReport();
            if (CoyIdList == null)
            {
                CoyIdList = new SpecialisedObservableCollection<CoyDetailForVatReport>();
            }
            else
            {
                CoyIdList.Clear();
            }
            if (AccountCodes == null)
            {
                AccountCodes = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                AccountCodes.Clear();
            }
            //Cancel previous request
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            // The finally block clears the busy state on success, on cancellation and on any other
            // exception. Only cancellation is swallowed; any other exception continues past this
            // method.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetMappedCompaniesForVatReport(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.AccountDetails != null && result.AccountDetails.Any())
            {
                AccountCodes.AddRange(result.AccountDetails);
                // The handler is assigned rather than added, so repeated loads do not stack
                // handlers on the same collection.
                AccountCodes.OnSelectedItemsChanged = OnSelectedAccCodeItemsChanged;
            }

            if (result != null && result.CoyAndCurrDet != null && result.CoyAndCurrDet.Any() && result.CoyAndCurrDet.Select(x => x.CoyId) != null)
            {
                // Companies are added only when the response contains at least one. In that case
                // the whole response is also wrapped in one details view model for display.
                CoyIdList.AddRange(result.CoyAndCurrDet);
                CoyIdList.OnSelectedItemsChanged = OnSelectedCoyItemsChanged;
                VatAccDetailsList.Add(new CompaniesDetailsResponseViewModel(result, NavigationContext));
            }
        }

        private void OnSelectedCoyItemsChanged()
        {
            RaiseCommandChanges();
        }

        private void OnSelectedAccCodeItemsChanged()
        {
            RaiseCommandChanges();
        }


        /// <summary>
        /// This async void wrapper lets the load be passed as a plain Action, to Refresh and to the
        /// dialogs.
        /// </summary>
        private async void RefreshMappedCompanyList()
        {
            await GetVatAccDetailsAsync();
        }

        private void ExecuteAddCompany(VGridView datagrid)
        {
            // The reload method is handed to the dialog under the key "RefreshList".
            Action refreshAction = RefreshMappedCompanyList;
            Dictionary<string, object> dictParameter = new Dictionary<string, object>()
            {
                { "RefreshList", refreshAction }
            };

            VMService.ModuleNavigationService.AccountMaintenance.VatMaintainerAddcoyDialogView(NavigationContext, dictParameter);
            if (datagrid != null)
            {
                // The column filters are cleared right after the dialog is requested, so the grid
                // shows all rows again.
                ClearFilters(datagrid);
            }
        }

        private void AddAccCode(VGridView datagrid)
        {
            Action refreshAction = RefreshMappedCompanyList;
            Dictionary<string, object> dictParameter = new Dictionary<string, object>()
            {
                { "RefreshList", refreshAction }
            };

            VMService.ModuleNavigationService.AccountMaintenance.VatMaintainerAddVatAccDialogView(NavigationContext, dictParameter);
            if (datagrid != null)
            {
                ClearFilters(datagrid);
            }
        }

        private bool CanRemoveCompany(VGridView datagrid)
        {
            return CoyIdList != null && !IsBusy && CoyIdList.SelectedItems != null && CoyIdList.SelectedItems.Any();
        }

        private void RemoveCompany(VGridView datagrid)
        {
            // Confirm only asks the question. The deletion happens in ConfirmRemoveCompany, which
            // receives the answer.
            VMService.DialogService.Confirm("Are you sure you want to remove the selected accounting company/companies?", this.ConfirmRemoveCompany);
            if (datagrid != null)
            {
                ClearFilters(datagrid);
            }
        }

        private async void ConfirmRemoveCompany(bool? confirm)
        {
            // A dismissed dialog (null) or a "no" answer (false) does nothing.
            if (confirm.HasValue && confirm.Value)
            {
                List<string> coyIdlist = new List<string>();
                // The IDs are copied before the API call because the reload that follows clears
                // CoyIdList and its selection.
                coyIdlist.AddRange(CoyIdList.SelectedItems.Select(x => x.CoyId));
                ReleaseCurrentCancelationToken();
                // Releasing the current token first supersedes any request still in flight,
                // including a load started by Refresh.
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                bool result = false;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.DeleteCoyDetailsInVatReport(coyIdlist, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A false reply from the API and a cancelled call both leave result false, so both
                // show the error alert.
                if (result)
                {
                    // The data is reloaded before the success alert, so the lists already reflect
                    // the deletion when the message appears.
                    await GetVatAccDetailsAsync();
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Company/Companies removed successfully");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Company/Companies failed to remove");
                }
            }
        }

        private bool CanRemoveAccountCode(VGridView datagrid)
        {
            // The command is enabled only when at least one account code is selected and no work
            // is in progress.
            return AccountCodes != null && !IsBusy && AccountCodes.SelectedItems != null && AccountCodes.SelectedItems.Any();
        }

        private void RemoveAccountCode(VGridView datagrid)
        {
            VMService.DialogService.Confirm("Are you sure you want to remove the selected account code(s)?", this.ConfirmRemoveAccountCode);
            if (datagrid != null)
            {
                ClearFilters(datagrid);
            }
        }

        private async void ConfirmRemoveAccountCode(bool? confirm)
        {
            if (confirm.HasValue && confirm.Value)
            {
                List<string> accCodeIdlist = new List<string>();
                // Account codes are deleted by their Lookup Identifier. The list is copied for the
                // same reason as in ConfirmRemoveCompany.
                accCodeIdlist.AddRange(AccountCodes.SelectedItems.Select(x => x.Identifier));
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                bool result = false;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.DeleteAccountCodeIdInVatReport(accCodeIdlist, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result)
                {
                    await GetVatAccDetailsAsync();
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Account code(s) removed successfully");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Account code(s) failed to remove");
                }
            }
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while every column is cleared, so the grid applies
                // the change once instead of once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (Telerik.Windows.Controls.GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Only commands that have already been created are notified. The add commands have no
        /// CanExecute to re-evaluate.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_removeCompanyCommand != null)
            {
                _removeCompanyCommand.RaiseCanExecuteChanged();
            }
            if (_romveAccCodeCommand != null)
            {
                _romveAccCodeCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Each collection is cleaned up and then released. The commands are set to null, so their
        /// getters would build new ones if they were used again.
        /// </summary>
        public override void Cleanup()
        {
            //Cleanup and dispose ViewModel
            if (_vatAccDetailsList != null)
            {
                _vatAccDetailsList.Cleanup();
                _vatAccDetailsList = null;
            }
            if (_coyIdList != null)
            {
                _coyIdList.Cleanup();
                _coyIdList = null;
            }
            if (_accountCodes != null)
            {
                _accountCodes.Cleanup();
                _accountCodes = null;
            }
            _removeCompanyCommand = null;
            _addCompanyCommand = null;
            _addAccCodeCommand = null;
            _romveAccCodeCommand = null;
            base.Cleanup();
        }
    }
}

/*
 * Drives a tab that maps financial statement lines to accounts. Refresh cancels any previous load,
 * starts loading the statement lines without awaiting them, and rebuilds the context menu. Picking
 * a line then loads that line's accounts into a second list, using the current cancellation token.
 * Add and edit open one shared dialog through the navigation service. They pass a callback that
 * reloads the account list, and add also passes a duplicate-account check against the loaded rows.
 * Both commands are re-evaluated whenever either list's selection changes.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    public class FinancialPositionTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Statement lines; the selected line's FgsId decides which accounts are loaded into
        /// _accountList.
        /// </summary>
        private SpecialisedObservableCollection<FinPosStmntMappDetViewModel> _statementList;
        private SpecialisedObservableCollection<FinPosStmntMappAccountViewModel> _accountList;
        private System.Collections.Generic.List<MenuItem> _accountContextMenu;

        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand _addAccountCommand;
        private RelayCommand _editAccountCommand;

        #region CollectionAndProperties
        public SpecialisedObservableCollection<FinPosStmntMappDetViewModel> StatementList
        {
            get => _statementList;
            set => Set(() => StatementList, ref _statementList, value);
        }
        public SpecialisedObservableCollection<FinPosStmntMappAccountViewModel> AccountList
        {
            get => _accountList;
            set => Set(() => AccountList, ref _accountList, value);
        }
        public List<MenuItem> AccountContextMenu
        {
            get => _accountContextMenu;
            set => Set(() => AccountContextMenu, ref _accountContextMenu, value);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Commands are created on first access; Cleanup nulls these fields, so a new command is
        /// built if one is accessed afterwards.
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
        public RelayCommand AddAccountCommand => _addAccountCommand ?? (_addAccountCommand = new RelayCommand(ExecuteAddAccount, CanExecuteAddAccount));
        public RelayCommand EditAccountCommand => _editAccountCommand ?? (_editAccountCommand = new RelayCommand(ExecuteEditAccount, CanExecuteEditAccount));
        #endregion

        public FinancialPositionTabViewModel(INavigationContext navigationContext) : base(navigationContext, "FINANCIAL STATEMENT", false) { }

        public FinancialPositionTabViewModel() { }

        public override void Refresh(object parameter)
        {
            // Cancelling the old token first signals any earlier load to stop. A cancelled load
            // catches the exception and ends with a null response.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // The task is not awaited, so the menu is rebuilt and base.Refresh runs while the
            // statement lines are still loading.
            var stmntListResult = GetStatementListAsync(token);

            #region ContextMenu
            // The single menu item reuses EditAccountCommand, so it follows the same enable rule
            // as the edit button.
            AccountContextMenu = new List<MenuItem>
            {
                new MenuItem()
                {
                    Label = "Edit Account",
                    Command = EditAccountCommand,
                    Icon = "EditGeometry",
                    EllipseSize = 18
                },
            };
            #endregion

            base.Refresh(parameter);
        }

        #region AddAccount
        private void ExecuteAddAccount()
        {
            // CanExecuteAddAccount runs first, so SelectedItem is known to be non-null before
            // FgsId is read. A selected line with a blank FgsId also ends in the warning.
            if (CanExecuteAddAccount() && !string.IsNullOrWhiteSpace(StatementList.SelectedItem.FgsId))//Check if there's if an FGS item is selected,then open the Add Account Dialog 
            {
                Action RefreshList = RefreshAccountList;
                Func<string, bool> CheckExstingAccId = CheckExstingAccountId;
                // The dialog receives the reload callback, the duplicate check and a new mapping
                // record that carries only the selected line's FgsId, each under a fixed key.
                Dictionary<string, object> ParamLedgerRef = new Dictionary<string, object>
                {
                    {"RefreshList", RefreshList },
                    {"Func", CheckExstingAccId },
                     {"FinPosStmntMappAccountParamKey", new FinPosStmntMappAccount
                    {
                     FgsId=StatementList.SelectedItem.FgsId,
                    }}
                };
                VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditFinPosMapAccountDialogView(NavigationContext, ParamLedgerRef);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select summary to add account.");
            }
        }

        private bool CanExecuteAddAccount()
        {
            // True only when a statement line is selected; the list itself can be null before the
            // first load completes.
            return StatementList != null && StatementList.SelectedItem != null;
        }
        #endregion

        #region EditAccount
        private void ExecuteEditAccount()
        {

            // Mirrors add, but keys on the selected account's FsaId and passes no duplicate check.
            if (CanExecuteEditAccount() && !string.IsNullOrWhiteSpace(AccountList.SelectedItem.FsaId))
            {
                Action RefreshList = RefreshAccountList;

                Dictionary<string, object> ParamLedgerRef = new Dictionary<string, object>
                {
                    {"RefreshList", RefreshList },
                     {"FinPosStmntMappAccountParamKey", new FinPosStmntMappAccount
                    {
                     FsaId=AccountList.SelectedItem.FsaId,
                    }}
                };
                VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditFinPosMapAccountDialogView(NavigationContext, ParamLedgerRef);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select an account to edit.");
            }
        }

        private bool CanExecuteEditAccount()
        {
            return AccountList != null && AccountList.SelectedItem != null;
        }
        #endregion

        #region GetData

        private async Task GetStatementListAsync(CancellationToken token)
        {
            // The finally block removes the busy marker whether the call succeeds, is cancelled or
            // throws.
            AddIsBusy();
            List<FinPosStmntMappDet> response = null;
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetFinPosStmntMappDet(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result still replaces StatementList, with an empty collection that
            // has no selection handler, so no accounts load from it.
            if (response != null && response.Any())
            {
                StatementList = new SpecialisedObservableCollection<FinPosStmntMappDetViewModel>(NavigationContext, response.Select(x => new FinPosStmntMappDetViewModel(x, NavigationContext)));
                // Each newly built collection needs the handler attached again, because the
                // previous collection is discarded.
                StatementList.OnSelectedItemChanged = StatementListOnSelectedItemChanged;
            }
            else
            {
                StatementList = new SpecialisedObservableCollection<FinPosStmntMappDetViewModel>(NavigationContext);
            }
        }

        private async Task GetAccountListAsync(CancellationToken token)
        {
            // An existing list is reused after Cleanup, so its selection handler stays attached.
            // The list is created, and its handler wired, only when none exists yet.
            if (AccountList != null) AccountList.Cleanup();
            else
            {
                AccountList = new SpecialisedObservableCollection<FinPosStmntMappAccountViewModel>(NavigationContext);
                AccountList.OnSelectedItemChanged = AccountListOnSelectedItemChanged;
            }

            // Accounts are fetched only for a selected line with a non-blank FgsId; otherwise the
            // list stays as it was just left.
            if (AccountList != null && StatementList != null && StatementList.SelectedItem != null && !string.IsNullOrWhiteSpace(StatementList.SelectedItem.FgsId))
            {
                var requestedItem = StatementList.SelectedItem;
                AccountList.AddIsBusy();
                List<FinPosStmntMappAccount> response = null;
                try
                {
                    // FsaId is sent as null, so the request is filtered by the statement line
                    // alone.
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetFinPosStmntMappAccount(new GetFinPosStmntMappAccountRequest
                    {
                        FgsId = StatementList.SelectedItem.FgsId,
                        FsaId = null
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    AccountList.RemoveIsBusy();
                }
                // Existing rows are cleared first, then replaced, only when rows come back. A
                // cancelled or empty response leaves the list empty. Rows for a line that is no
                // longer selected are not shown.
                if (response != null && response.Any() && StatementList?.SelectedItem == requestedItem)
                {
                    AccountList.Cleanup();
                    AccountList.AddRange(response.Select(x => new FinPosStmntMappAccountViewModel(x, NavigationContext)));
                }
            }
        }

        #endregion

        #region Events
        private void StatementListOnSelectedItemChanged(FinPosStmntMappDetViewModel selectedItem)
        {
            // Commands are re-evaluated on every selection change, including a null one, while
            // accounts reload only for a non-blank FgsId.
            RaiseCommandChanged();
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.FgsId))
            {
                // This reuses the current token instead of creating a new one, so the next Refresh
                // cancels this load as well; the task is not awaited.
                var result = GetAccountListAsync(GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Passed to both dialogs as the RefreshList callback; it re-runs the selection handler to
        /// reload accounts for the line that is still selected.
        /// </summary>
        private void RefreshAccountList()
        {
            if (StatementList != null && StatementList.SelectedItem != null)
            {
                StatementListOnSelectedItemChanged(StatementList.SelectedItem);
            }
        }

        private bool CheckExstingAccountId(string accId)
        {
            bool isExisting = false;
            // Checks only the rows already loaded, using exact string equality. For example, rows
            // with AccIds A1 and B2 make "A1" return true and "a1" false.
            isExisting = this.AccountList.Any(x => x.AccId == accId);
            return isExisting;
        }

        private void AccountListOnSelectedItemChanged(FinPosStmntMappAccountViewModel selectedItem)
        {
            RaiseCommandChanged();
        }
        #endregion 
        #region Generic Methods
        private void RaiseCommandChanged()
        {
            // The null-conditional skips commands that have not been created yet.
            _editAccountCommand?.RaiseCanExecuteChanged();
            _addAccountCommand?.RaiseCanExecuteChanged();
        }

        private void ClearFilters(VGridView dataGrid)
        {

            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {

                // Notifications are suspended while each column's filters are cleared, then
                // resumed, so listeners are not notified once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var radGridViewColumn in dataGrid.Columns)
                {
                    radGridViewColumn.ClearFilters();

                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion

        /// <summary>
        /// Releases both lists, the menu and the cached commands before the base cleanup runs. The
        /// nulled fields make repeated calls skip work that is already done.
        /// </summary>
        public override void Cleanup()
        {
            if (_statementList != null)
            {
                _statementList.Cleanup();
                _statementList = null;
            }

            if (_accountList != null)
            {
                _accountList.Cleanup();
                _accountList = null;
            }

            if (_accountContextMenu != null)
            {
                _accountContextMenu.Clear();
                _accountContextMenu = null;
            }

            _addAccountCommand = null;
            _clearFilterCommand = null;
            _editAccountCommand = null;
            base.Cleanup();
        }
    }
}

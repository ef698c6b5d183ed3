/*
 * Drives a dialog that adds or edits the mapping of one chart account to a financial position
 * statement entry. RefreshAsync reads the caller's dictionary to pick the mode: a non-blank FsaId
 * means edit, and otherwise a new mapping is built under the given FgsId. It then loads the master
 * charts to find a chart id for the account lookup, builds the lookup, and starts loading the
 * existing mapping without awaiting it. A chosen account flows through
 * OnAccountLookupSelectionChanged into AccountId and AccountDetail.AccId. Saving then runs a
 * duplicate check, the service call and the caller's refresh callback.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System;
using EvraTo.Framework.Common.Model.Icons;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    public class AddEditFinPosMapAccountDialogViewModel : EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Caller-supplied callback run after a successful save so the list that opened the dialog
        /// can reload; stays null if the caller omits the "RefreshList" key.
        /// </summary>
        Action _refreshAction;
        /// <summary>
        /// Caller-supplied predicate that reports whether an account id is already mapped;
        /// ExecuteSave consults it only when adding.
        /// </summary>
        Func<string, bool> _existingAccId;

        /// <summary>
        /// Chart header id chosen by GetActiveChartListAsync and passed to the account lookup's
        /// constructor; null when no chart matched.
        /// </summary>
        string _chartId;
        /// <summary>
        /// Non-blank only in edit mode; GetAccountDetailsAsync loads the existing mapping by this
        /// id, and ExecuteSave skips the duplicate check when it is set.
        /// </summary>
        string _fsaId;

        FinPosStmntMappAccountViewModel _accountDetail;
        ChartMasterLookupControlViewModel _accountLookup;
        string _accountId;

        RelayCommand _saveCommand;
        #endregion fields

        #region Constructors

        public AddEditFinPosMapAccountDialogViewModel()
            : base(null, null, null)
        {
        }

        #endregion Constructors

        #region Public Properties

        public string FsaId
        {
            get
            {
                return _fsaId;
            }

            set
            {
                Set(() => this.FsaId, ref _fsaId, value);
            }
        }

        public FinPosStmntMappAccountViewModel AccountDetail
        {
            get
            {
                return _accountDetail;
            }
            set
            {
                Set(() => this.AccountDetail, ref _accountDetail, value);
            }
        }

        public ChartMasterLookupControlViewModel AccountLookup
        {
            get
            {
                return _accountLookup;
            }
            set
            {
                Set(() => this.AccountLookup, ref _accountLookup, value);
            }
        }

        public string AccountId
        {
            get
            {
                return _accountId;
            }
            set
            {
                Set(() => this.AccountId, ref _accountId, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first read, so RaiseCommandChanges skips it through ?. until
                // then.
                return _saveCommand ?? (_saveCommand = new RelayCommand(ExecuteSave, CanExecuteSave));
            }
        }

        #endregion Public Properties

        #region Public Methods

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = (parameter as Dictionary<string, object>);

                if (param.ContainsKey("RefreshList"))
                {
                    _refreshAction = param["RefreshList"] as Action;
                }

                if (param.ContainsKey("Func"))
                {
                    _existingAccId = param["Func"] as Func<string, bool>;
                }

                // In edit mode only FsaId is kept, and the detail is built later from the server
                // copy; in add mode a fresh detail is created now with the caller's FgsId.
                if (param.ContainsKey("FinPosStmntMappAccountParamKey"))
                {
                    var _inputParam = param["FinPosStmntMappAccountParamKey"] as FinPosStmntMappAccount;

                    if (!string.IsNullOrWhiteSpace(_inputParam.FsaId))
                    {
                        FsaId = _inputParam.FsaId;
                    }
                    else
                    {
                        AccountDetail = new FinPosStmntMappAccountViewModel(this.NavigationContext, false);
                        AccountDetail.FgsId = _inputParam.FgsId;
                        AccountDetail.SetStartMarkDirty();
                        // Any edit on the new detail re-evaluates SaveCommand.
                        AccountDetail.PropertyChanged += AccountDetail_PropertyChanged;
                    }
                }
            }

            // Replaces any earlier token so the chart and mapping loads below share a fresh one;
            // SaveAsync later reads the same token through GetCurrentCancellationToken.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Awaited because the lookup built next needs _chartId.
            await GetActiveChartListAsync(token);

            AccountLookup = new ChartMasterLookupControlViewModel(NavigationContext, OnAccountLookupSelectionChanged, default(VesselTypeAttribute?), _chartId);

            // Started but not awaited, so RefreshAsync can return while the mapping is still
            // loading; GetAccountDetailsAsync fills AccountDetail and the lookup selection when it
            // finishes.
            var getAccountsTask = GetAccountDetailsAsync(token);

            // With this rule, Validate in ExecuteSave fails until AccountId is non-blank.
            AddValidationRules();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion Public Methods

        #region Event Handlers

        private void AccountDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        #endregion Event Handlers

        #region Helper Methods

        private void AddValidationRules()
        { 
            AddPropertyValidation(() => this.AccountId, () =>
                (string.IsNullOrWhiteSpace(AccountId) ? "Account is missing" : string.Empty));
        }

        private async Task GetActiveChartListAsync(System.Threading.CancellationToken token)
        {
            List<MasterChartPreview> activeChartList = null;

            AddIsBusy();

            try
            {
                // Requests charts of every status; a cancelled call is swallowed and leaves the
                // list null.
                var response = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartOfAccounts(new GetMasterChartOfAccountsRequest
                {
                    ChartDescription = null,
                    Status = ChartHeaderStatus.All
                }, token);

                if (response != null)
                {
                    activeChartList = response;
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Takes the first chart whose CoyType is "A", and if none matches _chartId becomes
            // null. A null or empty list, which a cancelled request also produces, shows an error
            // instead and leaves _chartId as it was.
            if (activeChartList != null && activeChartList.Any())
                _chartId = activeChartList.Where(x => x.CoyType == "A").Select(x => x.ChartHeaderId).FirstOrDefault();
            else
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to fetch active master chart.");
        }

        /// <summary>
        /// Called by the lookup when its selection changes. A cleared selection (null) clears
        /// AccountId, and the value is copied into AccountDetail.AccId, which ExecuteSave passes to
        /// the duplicate check.
        /// </summary>
        private void OnAccountLookupSelectionChanged(ChartMasterDetailResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                AccountId = selectedItem.AccountCode;
            }
            else
            {
                AccountId = null;
            }

            if (AccountDetail != null)
            {
                AccountDetail.AccId = AccountId;
            }

            RaiseCommandChanges();
        }

        private async Task GetAccountDetailsAsync(System.Threading.CancellationToken token)
        {
            // Runs only in edit mode; in add mode RefreshAsync has already built AccountDetail.
            if (!string.IsNullOrWhiteSpace(_fsaId))
            {
                AddIsBusy();

                List<FinPosStmntMappAccount> response = null;
                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetFinPosStmntMappAccount(new GetFinPosStmntMappAccountRequest
                    {
                        FgsId = null,
                        FsaId = _fsaId
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (response != null && response.Any())
                {
                    // Only the first returned mapping is used.
                    var data = response.FirstOrDefault();

                    if (data != null)
                    {
                        AccountDetail = new FinPosStmntMappAccountViewModel(data, NavigationContext);
                        if (AccountLookup != null)
                        {
                            // Selects an item built from just the mapping's account code and
                            // description so the lookup shows the stored account.
                            AccountLookup.SelectedItem = new ChartMasterDetailResponseViewModel(new ChartMasterDetailResponse 
                            {
                                AccountCode = data.AccId,
                                Description = data.AccDesc
                            }, NavigationContext);

                            AccountDetail.PropertyChanged += AccountDetail_PropertyChanged;

                        }
                    }
                    else
                    {
                        // Reached only when the first element is null; this detail carries no
                        // server data.
                        AccountDetail = new FinPosStmntMappAccountViewModel(NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Saving passes three gates: the navigation context must be dirty, AccountId must
        /// validate, and in add mode the caller's predicate is asked whether AccountDetail.AccId is
        /// already mapped. A match asks the user to confirm. SaveAsync then runs without being
        /// awaited, either on Yes or directly.
        /// </summary>
        private void ExecuteSave()
        {
            if (CanExecuteSave())
            {
                if (this.Validate())
                {
                    var isExisted = false;
                    if (AccountDetail != null && FsaId == null)
                    {
                        isExisted = _existingAccId.Invoke(AccountDetail.AccId);
                    }

                    if (isExisted)
                    {
                        var param = new DialogParameters
                        {
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Content = "Selected account(s) already exist in mapped account. Are you sure you want to continue?",
                            Closed = delegate (bool? response)
                            {
                                if (response.HasValue && response.Value)
                                {
                                    var sad = SaveAsync();
                                }
                            }
                        };
                        VMService.DialogService.Confirm(param);
                    }
                    else
                    {
                        var blsa = SaveAsync();
                    }
                }
            }
        }

        private async Task SaveAsync()
        {
            // Nothing is sent unless the detail holds an entity with unsaved changes; in that case
            // no message is shown and the dialog stays open.
            if (AccountDetail != null && AccountDetail.Entity != null && AccountDetail.IsDirty)
            {
                AddIsBusy();

                UpdateResponse<bool> response = null;
                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.SaveFinPosStmntMappAccount(AccountDetail.Entity, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // A null response, including one left by a cancelled call, or an OperationSuccess
                // other than true falls through to the error alert. On success the caller's list
                // is refreshed before the dialog closes.
                if (response != null)
                {
                    if (response.OperationSuccess == true)
                    {
                        if (_refreshAction != null)
                        {
                            _refreshAction();
                        }

                        VMService.DialogService.AlertOnUI(MessageType.Success, "Account Saved Successfully.");

                        CloseAfterSave();

                        return;
                    }
                }

                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Account.");
            }
        }

        private bool CanExecuteSave()
        {
            // Gated on the navigation context's dirty flag, not on AccountDetail.IsDirty, which
            // SaveAsync checks separately.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        #endregion Helper Methods

        #region Cleanup
        /// <summary>
        /// Cleans up both child view models and drops the callbacks and the command so the dialog
        /// no longer holds them.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountDetail != null)
            {
                _accountDetail.Cleanup();
                _accountDetail = null;
            }

            if (_accountLookup != null)
            {
                _accountLookup.Cleanup();
                _accountLookup = null;
            }

            _saveCommand = null;
            _refreshAction = null;
            _existingAccId = null;
            base.Cleanup();
        }
        #endregion Cleanup
    }

}

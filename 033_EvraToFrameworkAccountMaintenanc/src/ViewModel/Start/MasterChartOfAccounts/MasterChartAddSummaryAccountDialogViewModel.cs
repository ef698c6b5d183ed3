/*
 * Drives the dialog that adds or edits one master chart account: a root, summary or posting
 * account. Refresh reads a parameter dictionary and builds AccountingDetails. SaveCommand then
 * calls Save(true). For a new record, Save first looks the account code up in the chart and offers
 * to reactivate it if it is inactive. When editing a posting account, it first counts client
 * mappings and asks the user to confirm. Each save sends AccountingDetails.Entity along with the
 * _makeParentsActive flag. A successful save shows an alert, closes the dialog and sends
 * AccountingDetails through the Messenger under the parent navigation context's ID. Each service
 * call releases or creates the shared cancellation token and pairs AddIsBusy with RemoveIsBusy.
 */
#region Namespaces

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

#endregion Namespaces

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class MasterChartAddSummaryAccountDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Refresh fills this with the tree item selected in the parent view. FetchParentDetails
        /// can replace it with a new view model that holds only the parent's account code and
        /// description.
        /// </summary>
        private ChartMasterDetailResponseViewModel _chartAccountDetail;

        /// <summary>
        /// The account being added or edited. Its Entity is the object sent to
        /// SaveChartMasterDetail, and its dirty state decides whether saving is allowed.
        /// </summary>
        private ChartMasterDetailMainViewModel _accountingDetails;
        /// <summary>
        /// Only the private setter writes this field. The property getter ignores it and computes
        /// its value instead.
        /// </summary>
        private bool _isParentSummaryDetailsAvailable;
        /// <summary>
        /// Null means a root account is being added. Refresh sets it from the "AccountSelected"
        /// entry of the parameter dictionary.
        /// </summary>
        private AccountType? _accountType;
        private bool _isInEditMode;
        /// <summary>
        /// Set by FetchParentDetails when the fetched parent has Inactive == 1. It goes out as
        /// MakeParentAccountsActive on every save and adds an extra alert after a successful direct
        /// save.
        /// </summary>
        private bool _makeParentsActive;

        #endregion Fields

        #region Properties

        public ChartMasterDetailResponseViewModel ChartAccountDetail
        {
            get { return _chartAccountDetail; }
            set
            {
                Set(() => ChartAccountDetail, ref _chartAccountDetail, value);
            }
        }

        public ChartMasterDetailMainViewModel AccountingDetails
        {
            get { return _accountingDetails; }
            set
            {
                Set(() => AccountingDetails, ref _accountingDetails, value);
            }
        }

        public bool IsParentSummaryDetailsAvailable
        {
            // True only when adding a non-root account. The value is computed rather than stored,
            // so Refresh raises the change notification itself once both inputs are set.
            get
            { return _accountType.HasValue && !IsInEditMode; }
            private set { Set(() => IsParentSummaryDetailsAvailable, ref _isParentSummaryDetailsAvailable, value); }
        }

        public bool IsInEditMode
        {
            get
            {
                return _isInEditMode;
            }
            set
            {
                Set(() => IsInEditMode, ref _isInEditMode, value);
            }
        }

        #endregion Properties

        /// <summary>
        /// At run time all setup happens in Refresh. This constructor only builds sample data when
        /// running in the designer.
        /// </summary>
        public MasterChartAddSummaryAccountDialogViewModel() : base("", "")
        {
            if (IsInDesignMode == true)
            {
                AccountingDetails = new ChartMasterDetailMainViewModel(new Contracts.DtoClasses.ChartMasterDetailMain(), NavigationContext);
                AccountingDetails.AccId = "1234";
            }
        }

        #region command properties and methods

        private bool CanSave()
        {
            // Saving needs unsaved changes in both the navigation context and AccountingDetails.
            // The RaiseCommandChanges callback handed to AccountingDetails makes SaveCommand
            // re-check this.
            return NavigationContext != null && NavigationContext.IsDirty && AccountingDetails.IsDirty;
        }

        /// <summary>
        /// Callback for the reactivate prompt. On yes, the dialog switches to edit mode and
        /// rebuilds AccountingDetails from the inactive record that was found, so the next save
        /// updates that record. On no or dismiss, it clears AccId so the user has to enter another
        /// code.
        /// </summary>
        private void ConfirmInactivation(Nullable<bool> result, ChartMasterDetailMain entityToBeEdited)
        {
            if (result.HasValue && result.Value == true)
            {
                IsInEditMode = true;
                Title = "Edit ";

                // With no account type the title becomes "Edit Root". Otherwise the type's
                // description is appended, but only while a selected tree item exists.
                if (!_accountType.HasValue)
                {
                    Title += "Root";
                }
                else if (ChartAccountDetail != null)
                {
                    Title += _accountType.Value.GetDescription();
                }

                if (AccountingDetails != null)
                {
                    // The old detail view model is cleaned up before being replaced, so it does
                    // not stay attached to the navigation context.
                    AccountingDetails.Cleanup();
                }

                AccountingDetails = new ChartMasterDetailMainViewModel(entityToBeEdited, NavigationContext, RaiseCommandChanges);

                // Root accounts (level 0) and records without a parent code skip the parent
                // lookup.
                if (!string.IsNullOrEmpty(AccountingDetails.ParentAccId) && AccountingDetails.Level != 0)
                {
                    FetchParentDetails(AccountingDetails.ParentAccId);
                }

                // Inactive is cleared after the dirty baseline is taken, so reactivation counts as
                // a change made after that point.
                AccountingDetails.SetStartMarkDirty();
                AccountingDetails.Inactive = 0;
            }
            else
            {
                AccountingDetails.AccId = null;
            }
        }

        /// <summary>
        /// Loads the record that has the entered code in this chart. If it exists and is inactive,
        /// the user is prompted and nothing is saved yet. Otherwise Save(false) runs, which skips
        /// this check. The decision sits in finally, so it also runs after a cancelled fetch, using
        /// the fresh instance created at the start.
        /// </summary>
        private async void CheckForInactiveAccount()
        {
            ChartMasterDetailMain masterDetail = new ChartMasterDetailMain();

            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                masterDetail = await VMService.DataService.AccountsServiceCoreAPI.FetchMasterDetail(new FetchMasterDetailRequest
                {
                    ChartId = AccountingDetails.CmhId,
                    AccountId = AccountingDetails.AccId
                }, token);
            }
            catch (OperationCanceledException)
            {
                /* Supressing the exception because the cancellation token is cancelled
                 * when the new token is created
                 * App should not crash & no special handling is required in this case. */
            }
            finally
            {
                RemoveIsBusy();
                bool canSave = true;

                if (masterDetail != null)
                {
                    if (masterDetail.Inactive == 1)
                    {
                        VMService.DialogService.Confirm("This account is currently inactive in this chart. Do you want to activate it again?", result => ConfirmInactivation(result, masterDetail));
                        canSave = false;
                    }

                    if (canSave)
                    {
                        Save(false);
                    }
                }
                else
                {
                    Save(false);
                }
            }
        }

        /// <summary>
        /// Looks up the parent account by code. It then replaces ChartAccountDetail with a view
        /// model holding that parent's code and description, and records whether the parent is
        /// inactive. Nothing changes unless ChartAccountDetail was already set.
        /// </summary>
        private async void FetchParentDetails(string accId)
        {
            ChartMasterDetailMain masterDetail = new ChartMasterDetailMain();

            var token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                masterDetail = await VMService.DataService.AccountsServiceCoreAPI.FetchMasterDetail(new FetchMasterDetailRequest
                {
                    ChartId = AccountingDetails.CmhId,
                    AccountId = accId
                }, token);
            }
            catch (OperationCanceledException)
            {
                /* Supressing the exception because the cancellation token is cancelled
                 * when the new token is created
                 * App should not crash & no special handling is required in this case. */
            }
            finally
            {
                RemoveIsBusy();
                if (masterDetail != null && ChartAccountDetail != null)
                {
                    if (ChartAccountDetail != null)
                    {
                        ChartAccountDetail.Cleanup();
                    }

                    // For example, a parent whose Inactive is 1 makes the next save ask the
                    // service to activate the parent accounts too.
                    _makeParentsActive = masterDetail.Inactive == 1;

                    ChartAccountDetail = new ChartMasterDetailResponseViewModel(NavigationContext, false);
                    ChartAccountDetail.AccountCode = masterDetail.AccId;
                    ChartAccountDetail.Description = masterDetail.AccountDescription;
                }
            }
        }

        /// <summary>
        /// Nothing happens unless validation passes. A new record (empty CmdId) goes through
        /// CheckForInactiveAccount first, which comes back here with checkInactive false. An edited
        /// posting account has its client mappings counted first. Every other case is saved
        /// directly.
        /// </summary>
        private async void Save(bool checkInactive)
        {
            if (AccountingDetails.Validate() == true)
            {
                if (string.IsNullOrEmpty(AccountingDetails.CmdId) && checkInactive)
                {
                    CheckForInactiveAccount();
                }
                else
                {
                    // Cancels any outstanding lookup before new calls start with a fresh token.
                    ReleaseCurrentCancelationToken();
                    if (IsInEditMode && AccountingDetails.Posting == AccountType.Posting.GetKeyValue())
                    {
                        List<ChartMasterDetailResponse> list = new List<ChartMasterDetailResponse>();

                        var token = CreateCurrentCancelationToken();
                        AddIsBusy();
                        try
                        {
                            list = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartUsedByClients(new GetMasterChartUsedByClientsRequest
                            {
                                CmhAccId = AccountingDetails.AccId,
                                CmhId = AccountingDetails.CmhId
                            }, token);
                        }
                    catch (OperationCanceledException)
                        {
                            /* Supressing the exception because the cancellation token is cancelled
                             * when the new token is created
                             * App should not crash & no special handling is required in this case. */
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // A null result, including one from a cancelled call, counts as zero
                        // mappings, so the account is saved without the prompt.
                        if (list != null)
                        {
                            SavePostingAccount(list.Count);
                        }
                        else
                        {
                            SavePostingAccount(0);
                        }
                    }
                    else
                    {
                        SaveMasterChartDetailAccount(AccountingDetails);
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for SaveCommand, so user-started saves always run the inactive-account
        /// check.
        /// </summary>
        private void Save()
        {
            Save(true);
        }

        /// <summary>
        /// With one or more mappings, the user must confirm, and choosing No saves nothing. A count
        /// of zero goes straight to the direct save path.
        /// </summary>
        private void SavePostingAccount(int listCount)
        {
            List<string> errors = null;

            if (listCount > 0)
            {
                var vm = new DialogParameters
                {
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Content = "Master chart account contains active mapping account. Would you like to save?",
                    Closed = async (userSelection) =>
                    {
                        if (userSelection.HasValue && userSelection.Value)
                        {
                            // Runs inside the dialog's Closed callback, after the earlier mapping
                            // query's busy state was removed, so it takes its own token and busy
                            // marker.
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();
                            AddIsBusy();

                            try
                            {
                                errors = await VMService.DataService.AccountsServiceCoreAPI.SaveChartMasterDetail(new SaveChartMasterDetailRequest
                                {
                                    ChartMasterDetail = AccountingDetails.Entity,
                                    MakeParentAccountsActive = _makeParentsActive
                                }, token);
                            }
                            catch (OperationCanceledException)
                            {
                                /* Supressing the exception because the cancellation token is cancelled
                                 * when the new token is created
                                 * App should not crash & no special handling is required in this case. */
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }

                            if (errors != null && errors.Any())
                            {
                                // Only the first service error is shown.
                                VMService.DialogService.AlertOnUI(MessageType.Error, errors.First());
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Success, "Posting account saved successfully.");
                                CloseAfterSave();

                                // Listeners registered under the parent context's ID receive the
                                // saved account and can reload.
                                Messenger.Default.Send(AccountingDetails, NavigationContext.ParentNavigationContext.ID);
                            }
                        }
                    }
                };
                VMService.DialogService.Confirm(vm);
            }
            else
            {
                SaveMasterChartDetailAccount(AccountingDetails);
            }
        }

        private async void SaveMasterChartDetailAccount(ChartMasterDetailMainViewModel chartMasterDetails)
        {
            // The token is released before the current one is read, so this save does not reuse
            // the token from an earlier call.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            List<string> errors = null;
            AddIsBusy();
            try
            {
                errors = await VMService.DataService.AccountsServiceCoreAPI.SaveChartMasterDetail(new SaveChartMasterDetailRequest
                {
                    ChartMasterDetail = chartMasterDetails.Entity,
                    MakeParentAccountsActive = _makeParentsActive
                }, token);
            }
            catch (OperationCanceledException)
            {
                /* Supressing the exception because the cancellation token is cancelled
                 * when the new token is created
                 * App should not crash & no special handling is required in this case. */
            }
            finally
            {
                RemoveIsBusy();
            }

            if (errors != null && errors.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, errors.First());
            }
            else
            {
                // Level 0 picks the root message. Otherwise a Posting value equal to the Summary
                // key picks the summary message, and anything else the posting message.
                string message = AccountingDetails.Level == 0
                     ? "Root account saved successfully."
                     : AccountingDetails.Posting == AccountType.Summary.GetKeyValue()
                    ? "Summary account saved successfully."
                    : "Posting account saved successfully.";

                if (_makeParentsActive)
                {
                    // The parent activation notice is shown before the success alert and only on
                    // this direct save path.
                    VMService.DialogService.Alert(string.Format("Since this account '{0}' has parent account '{1}' which is inactive, we are activating the parent account too.", AccountingDetails.AccId, AccountingDetails.ParentAccId));
                }

                VMService.DialogService.AlertOnUI(MessageType.Success, message);
                CloseAfterSave();

                Messenger.Default.Send(AccountingDetails, NavigationContext.ParentNavigationContext.ID);
            }
        }

        /// <summary>
        /// Expects a dictionary with the keys "SelectedMasterTreeItem", "AccountSelected",
        /// "ChartMasterHeaderId" and "IsInEditMode". The casts require every key to be present. Any
        /// other parameter type leaves an empty, active AccountingDetails with no chart id.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            AccountingDetails = new ChartMasterDetailMainViewModel(new Contracts.DtoClasses.ChartMasterDetailMain(), NavigationContext, RaiseCommandChanges);
            AccountingDetails.Inactive = 0;
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameterAsDictionary = parameter as Dictionary<string, object>;

                ChartAccountDetail = (ChartMasterDetailResponseViewModel)parameterAsDictionary["SelectedMasterTreeItem"];
                _accountType = (AccountType?)parameterAsDictionary["AccountSelected"];
                AccountingDetails.CmhId = (string)parameterAsDictionary["ChartMasterHeaderId"];
                IsInEditMode = (bool)parameterAsDictionary["IsInEditMode"];
                Title = IsInEditMode ? "Edit " : "Add ";
                Description = IsInEditMode ? "Edit " : "Add ";

                // In edit mode, the form is filled from the selected tree item itself: its code,
                // description, detail id, level and parent.
                if (IsInEditMode && ChartAccountDetail != null)
                {
                    Title = Title + ((ChartAccountDetail.CmdLevel.HasValue == true && ChartAccountDetail.CmdLevel.Value == 0) ? "Root" : _accountType.Value.GetDescription());
                    AccountingDetails.AccountDescription = ChartAccountDetail.Description;
                    AccountingDetails.AccId = ChartAccountDetail.AccountCode;
                    AccountingDetails.Posting = _accountType.HasValue ? _accountType.Value.GetKeyValue() : AccountType.Summary.GetKeyValue();
                    AccountingDetails.CmdId = ChartAccountDetail.ChartMasterDetailId;
                    AccountingDetails.Level = ChartAccountDetail.CmdLevel;
                    AccountingDetails.ParentAccId = ChartAccountDetail.CmdParent;
                }
                else
                {
                    // When adding with no account type, the new account is a root summary at level
                    // 0, and the selected item is dropped.
                    if (!_accountType.HasValue)
                    {
                        ChartAccountDetail = null;
                        Title += "Root";
                        AccountingDetails.Level = 0;
                        AccountingDetails.Posting = AccountType.Summary.GetKeyValue();
                    }
                    else if (ChartAccountDetail != null)
                    {
                        Title += _accountType.Value.GetDescription();
                        // A child sits one level below the selected item. CmdLevel 2 gives level
                        // 3, and a missing CmdLevel gives level 1.
                        AccountingDetails.Level = ((ChartAccountDetail.CmdLevel.HasValue == true) ? ChartAccountDetail.CmdLevel.Value : 0) + 1;
                        AccountingDetails.ParentAccId = ChartAccountDetail.AccountCode;
                        AccountingDetails.Posting = _accountType.Value.GetKeyValue();
                    }
                }

                RaisePropertyChanged(() => IsParentSummaryDetailsAvailable);
                // The dirty baseline is taken after all prefilled values are assigned.
                AccountingDetails.SetStartMarkDirty();
            }

            base.Refresh(parameter);
        }

        public override bool CanClose()
        {
            // Closing is blocked while any busy marker is held.
            return !IsBusy;
        }

        public override void RaiseCommandChanges()
        {
            // Re-evaluates whether Save is enabled each time the account details change.
            SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleans up the child view models through their fields and drops the cached command.
        /// Reading SaveCommand afterwards would build a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (_chartAccountDetail != null)
            {
                _chartAccountDetail.Cleanup();
                _chartAccountDetail = null;
            }
            if (_accountingDetails != null)
            {
                _accountingDetails.Cleanup();
                _accountingDetails = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read and cached until Cleanup.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }


        #endregion command properties and methods
    }
}

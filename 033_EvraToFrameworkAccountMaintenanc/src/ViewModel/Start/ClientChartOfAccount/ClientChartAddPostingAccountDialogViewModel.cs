/*
 * Drives a dialog that adds or edits one client chart-of-accounts detail and, for posting
 * accounts, the list of accounts mapped to it. RefreshAsync reads the navigation dictionary and
 * picks edit or add mode. In edit mode it loads the detail, its parent and the mapped accounts in
 * parallel; in add mode it builds a new child detail under the loaded parent. Add opens a
 * selection dialog whose callback, AddSelectedAccount, appends or restores mapped rows, and
 * SaveAsync validates everything, sends one save request and on success clears dirty state,
 * notifies the parent and closes. Dirty flags on the detail, the collection and its rows decide
 * whether Save is enabled, and RaiseCommandChanges is handed to child view models so their edits
 * refresh both commands.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartAddPostingAccountDialogViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Callback taken from the "Action" navigation entry; after a successful save it receives
        /// the saved entity so the opening screen can refresh.
        /// </summary>
        private Action<ClientChartDetailMain> _refreshParent = null;

        private bool _isEdit;
        private bool _isPosting;
        /// <summary>
        /// Null until RefreshAsync parses a "VesselEntityType" entry; it is passed to the selection
        /// dialog and to every mapped-row view model created here.
        /// </summary>
        private VesselEntityType? _vesselEntityType = null;

        /// <summary>
        /// Created only in posting mode, so every use of it below first checks for null or
        /// IsPosting.
        /// </summary>
        private ClientChartMapLinkMainEditableCollectionViewModel _mappedAccountList = null;
        private ClientChartDetailMainViewModel _currentChartDetails = null;
        private ClientChartDetailMainViewModel _parentChartDetails = null;

        #region Lookup

        private ChartDetailAccountLookupWrapper _chartAccountDetail = null;

        #endregion Lookup

        private RelayCommand _saveCommand;
        private RelayCommand _addCommand;

        #endregion Members

        #region Public Properties

        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }

        public bool IsPosting
        {
            get { return _isPosting; }
            set { Set(() => IsPosting, ref _isPosting, value); }
        }

        public ClientChartMapLinkMainEditableCollectionViewModel MappedAccountList
        {
            get { return _mappedAccountList; }
            set { Set(() => MappedAccountList, ref _mappedAccountList, value); }
        }

        public ClientChartDetailMainViewModel CurrentChartDetails
        {
            get { return _currentChartDetails; }
            set
            {
                Set(() => CurrentChartDetails, ref _currentChartDetails, value);
            }
        }

        public ClientChartDetailMainViewModel ParentChartDetails
        {
            get { return _parentChartDetails; }
            set { Set(() => ParentChartDetails, ref _parentChartDetails, value); }
        }

        #region Account Lookup

        public ChartDetailAccountLookupWrapper ChartAccountDetail
        {
            get
            {
                return _chartAccountDetail;
            }
            set { Set(() => ChartAccountDetail, ref _chartAccountDetail, value); }
        }

        #endregion Account Lookup

        public RelayCommand SaveCommand
        {
            // Built once on first access and cached; Cleanup nulls the field, so a later access
            // builds a new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        #endregion Public Properties

        /// <summary>
        /// In design mode a sample detail is filled in so the view has data to show; at runtime the
        /// details stay null until RefreshAsync runs.
        /// </summary>
        public ClientChartAddPostingAccountDialogViewModel()
            : base("Add Client Chart Details", "Add Client Chart Details")
        {
            if (IsInDesignMode)
            {
                CurrentChartDetails = new ClientChartDetailMainViewModel(new ClientChartDetailMain(), NavigationContext);
                CurrentChartDetails.Entity.CldClientAccNo = "1234";
                CurrentChartDetails.Entity.AccountDescription = "Test";
            }
        }

        #region Events

        /// <summary>
        /// Clears all dirty flags when the dialog closes, so closing without saving leaves no
        /// pending changes on the shared view models.
        /// </summary>
        private void ClientChartAddPostingAccountDialogClosed(object sender, EventArgs eventArgument)
        {
            ClearAllIsDirty();
        }

        #endregion Events

        #region Methods

        #region 1 Base Methods

        /// <summary>
        /// Resets dirty state on the collection, each current row, each row queued for deletion,
        /// the current and parent details and the lookup, then on this view model, so CanSave turns
        /// false until a new change. Used after a successful save and on close.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (MappedAccountList != null)
            {
                MappedAccountList.ClearIsDirty();
                if (MappedAccountList.Any())
                {
                    foreach (var item in MappedAccountList)
                    {
                        item.ClearIsDirty();
                    }
                }
                if (MappedAccountList != null)
                {
                    if (MappedAccountList.DeletedAccountMasters != null && MappedAccountList.DeletedAccountMasters.Any())
                    {
                        foreach (var item in MappedAccountList.DeletedAccountMasters)
                        {
                            item.ClearIsDirty();
                        }
                    }
                }
            }

            if (CurrentChartDetails != null)
            {
                CurrentChartDetails.ClearIsDirty();
            }

            if (ParentChartDetails != null)
            {
                ParentChartDetails.ClearIsDirty();
            }

            #region Lookup

            if (ChartAccountDetail != null)
            {
                ChartAccountDetail.ClearIsDirty();
            }

            #endregion Lookup

            ClearIsDirty();
        }

        /// <summary>
        /// Save is enabled when this view model, the current detail, the collection or any single
        /// row is dirty. Example: after AddSelectedAccount adds one row, both that row and this
        /// view model are dirty, so the result is true.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty || (CurrentChartDetails != null && CurrentChartDetails.IsDirty) || (MappedAccountList != null && (MappedAccountList.IsDirty || MappedAccountList.Any() && MappedAccountList.Where(x => x.IsDirty).Any()));
        }

        private void Save()
        {
            // The task is not awaited, so the command returns at once while SaveAsync runs on.
            var saveTask = SaveAsync();
        }

        private async Task SaveAsync()
        {
            // Nothing happens unless a detail exists and passes validation; in neither
            // RefreshAsync branch is a detail created, so Save then does nothing.
            if (CurrentChartDetails != null && CurrentChartDetails.Validate())
            {
                var clientChartAccountList = new List<ClientChartMapLinkMain>();
                bool IsChartDetailValid = true;

                // Mapping rows are gathered only for posting accounts; for a non-posting account
                // the request carries empty lists.
                if (IsPosting)
                {
                    if (MappedAccountList != null && MappedAccountList.Any())
                    {
                        foreach (ClientChartMapLinkMainViewModel account in MappedAccountList)
                        {
                            // One invalid row marks the whole save invalid, but the loop keeps
                            // going so Validate runs on every row.
                            if (account.Validate() && account.IsValid)
                            {
                                // Only dirty rows with no LkdId, meaning rows not yet stored, are
                                // sent. Each takes the header id and account number of the detail
                                // being saved, so it links to that detail.
                                if (account.IsDirty && account.Entity != null && string.IsNullOrWhiteSpace(account.Entity.LkdId))
                                {
                                    account.Entity.ClhId = CurrentChartDetails.ClhId;
                                    account.Entity.ClientAccountNumber = CurrentChartDetails.CldClientAccNo;
                                    clientChartAccountList.Add(account.Entity);
                                }
                            }
                            else
                            {
                                IsChartDetailValid = false;
                            }
                        }
                    }
                    else
                    {
                        // A posting account must keep at least one mapping; with an empty list the
                        // save is blocked and an error is shown.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Map at least one account.");
                        IsChartDetailValid = false;
                    }
                }

                var deleteMappedAccount = new List<string>();

                // Only deleted rows that carry an LkdId are listed for removal. A row that was
                // added and removed in the same session has no LkdId and is simply dropped.
                if (IsPosting && MappedAccountList != null && MappedAccountList.DeletedAccountMasters != null && MappedAccountList.DeletedAccountMasters.Any())
                {
                    foreach (ClientChartMapLinkMainViewModel account in MappedAccountList.DeletedAccountMasters)
                    {
                        if (account != null && account.Entity != null && !string.IsNullOrWhiteSpace(account.Entity.LkdId))
                        {
                            deleteMappedAccount.Add(account.Entity.LkdId);
                        }
                    }
                }

                if (IsChartDetailValid)
                {
                    // Stays null when the call is cancelled, so neither outcome branch below runs.
                    string capexMessage = null;

                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    AddIsBusy();
                    try
                    {
                        // The detail, the new mappings and the link ids to delete go in one
                        // request tied to the current cancellation token; cancellation is
                        // swallowed and the busy flag is always removed.
                        capexMessage = await VMService.DataService.AccountsServiceCoreAPI.SaveClientChartDetails
                            (new SaveClientChartDetailRequest
                            {
                                CientChartDetails = CurrentChartDetails.Entity,
                                ClientChartAccountList = clientChartAccountList,
                                DeleteMappedAccount = deleteMappedAccount,
                            }, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // Do nothing OperationCanceledException
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // An empty string from the service means success; any non-empty text is shown
                    // to the user as the reason the save was refused. Example: "" clears dirty
                    // state and closes, while a message such as "x" only shows an alert and keeps
                    // the dialog open for changes.
                    if (capexMessage != null && capexMessage == string.Empty)
                    {
                        ClearAllIsDirty();
                        // Sends the saved detail over the default messenger with the parent
                        // navigation context's ID as token, so only recipients registered with
                        // that token get it.
                        Messenger.Default.Send(CurrentChartDetails, NavigationContext.ParentNavigationContext.ID);
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Client chart details saved successfully.");
                        if (_refreshParent != null && CurrentChartDetails != null)
                        {
                            _refreshParent(CurrentChartDetails.Entity);
                        }
                        // Dirty flags are cleared before Close, so the close handler finds nothing
                        // left to reset.
                        Close();
                    }
                    else if (capexMessage != null && capexMessage.Length > 0)
                    {
                        VMService.DialogService.Alert(capexMessage);
                    }
                }
            }
        }

        #endregion 1 Base Methods

        #region 2 CRUD Methods

        /// <summary>
        /// Adding is blocked while the mapped list is in edit mode; with no list, as in non-posting
        /// mode, it stays enabled.
        /// </summary>
        public bool CanAdd()
        {
            return MappedAccountList == null || !MappedAccountList.IsInEditMode;
        }

        public void Add()
        {
            // Opens the account selection dialog with AddSelectedAccount as its result callback,
            // asking for posting accounts (P) in posting mode and others (C) otherwise.
            VMService.ModuleNavigationService.AccountMaintenance.
                ClientChartAddPostingAccountSelectionDialogView(NavigationContext, AddSelectedAccount, _vesselEntityType, IsPosting ? AccountType.P : AccountType.C);
        }

        /// <summary>
        /// Handles the accounts picked in the selection dialog; an empty or null selection changes
        /// nothing and leaves the dirty state as it was.
        /// </summary>
        public void AddSelectedAccount(List<AccountMasterResponse> selectedAccountMaster)
        {
            if (selectedAccountMaster != null && selectedAccountMaster.Any())
            {
                if (MappedAccountList != null)
                {
                    foreach (AccountMasterResponse account in selectedAccountMaster)
                    {
                        // An account is skipped when any current row already uses its code as
                        // AccId or ToAccountId, which keeps the same account from being mapped
                        // twice.
                        if (!MappedAccountList.Where(x => (x.Entity != null && x.Entity.AccId == account.AccountCode) || x.Entity.ToAccountId == account.AccountCode).Any())
                        {
                            // A row removed earlier whose AccId and ToAccountId both match is
                            // moved back from the deleted list instead of recreated. It keeps its
                            // LkdId, so SaveAsync neither inserts it nor deletes it, and the
                            // stored link is left as it was.
                            if (MappedAccountList.DeletedAccountMasters != null && MappedAccountList.DeletedAccountMasters.Any() && MappedAccountList.DeletedAccountMasters.Where(x => x.Entity != null && x.Entity.AccId == account.AccountCode && x.Entity.ToAccountId == account.AccountCode).Any())
                            {
                                MappedAccountList.Add(MappedAccountList.DeletedAccountMasters.Where(x => x.Entity != null && x.Entity.AccId == account.AccountCode && x.Entity.ToAccountId == account.AccountCode).FirstOrDefault());
                                MappedAccountList.DeletedAccountMasters.Remove(MappedAccountList.DeletedAccountMasters.Where(x => x.Entity != null && x.Entity.AccId == account.AccountCode && x.Entity.ToAccountId == account.AccountCode).FirstOrDefault());
                            }
                            else
                            {
                                // A new mapping starts with the selected account on both the from
                                // and to sides; it has no LkdId, so SaveAsync treats it as an
                                // insert.
                                var chartAccount = new ClientChartMapLinkMain();
                                chartAccount.AccId = account.AccountCode;
                                chartAccount.FromAccount = account.Description;
                                chartAccount.ToAccountId = account.AccountCode;
                                chartAccount.ToAccount = account.Description;
                                var newAccount = new ClientChartMapLinkMainViewModel(NavigationContext, chartAccount, true, _vesselEntityType, MappedAccountList, RaiseCommandChanges);
                                // Marked dirty so that SaveAsync's IsDirty filter includes it in
                                // the request.
                                newAccount.AddIsDirty();
                                MappedAccountList.Add(newAccount);
                            }
                        }
                    }
                }
                // Marks the dialog dirty even when every selected account was already mapped, so
                // Save becomes enabled after any non-empty selection.
                AddIsDirty();
            }
        }

        #endregion 2 CRUD Methods

        #region 4 Callback Functions

        /// <summary>
        /// Attached in RefreshAsync, so each property edit on the current detail re-evaluates
        /// CanSave and CanAdd.
        /// </summary>
        private void CurrentChartDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgument)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the detail being edited and replaces CurrentChartDetails; a null response keeps
        /// the previous value.
        /// </summary>
        private async Task GetChartDetails(string chartheaderId, string accountNummber, CancellationToken cancelToken)
        {
            var chartDetails = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetail(new GetClientChartDetailRequest
            {
                ClientHeaderId = chartheaderId,
                ClientAccountNumber = accountNummber,
            }, cancelToken);
            if (chartDetails != null)
            {
                CurrentChartDetails = new ClientChartDetailMainViewModel(NavigationContext, chartDetails, false);
            }
        }

        /// <summary>
        /// Only runs in posting mode, where RefreshAsync has already created MappedAccountList;
        /// loaded rows are appended with the same vessel type and refresh callback as rows added
        /// later.
        /// </summary>
        private async Task GetChartMappedAccountDetails(string chartheaderId, string accountNummber, CancellationToken cancelToken)
        {
            if (IsPosting)
            {
                var mppedAccount = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartMappedAccounts(new GetClientChartMappedAccountsRequest
                {
                    ClientHeaderId = chartheaderId,
                    ClientAccountNumber = accountNummber,
                }, cancelToken);
                if (mppedAccount != null && mppedAccount.Any())
                {
                    MappedAccountList.AddRange(mppedAccount.Select(x => new ClientChartMapLinkMainViewModel(NavigationContext, x, false, _vesselEntityType, MappedAccountList, RaiseCommandChanges)).ToList());
                }
            }
        }

        /// <summary>
        /// Same lookup as GetChartDetails but keyed by the parent account code; the result supplies
        /// level, header id and parent number for new details.
        /// </summary>
        private async Task GetParentChartDetails(string chartheaderId, string accountNummber, CancellationToken cancelToken)
        {
            var chartDetails = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetail(new GetClientChartDetailRequest
            {
                ClientHeaderId = chartheaderId,
                ClientAccountNumber = accountNummber,
            }, cancelToken);
            if (chartDetails != null)
            {
                ParentChartDetails = new ClientChartDetailMainViewModel(NavigationContext, chartDetails, false);
            }
        }

        #endregion 4 Callback Functions

        #region 5 Base Functions

        #region 5.3. On Base Refresh Function
        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; holding the keys "Chart Header Id",
        /// "AccountCode", "ParentAccountCode", "PostingType", "Action" and "VesselEntityType"; the
        /// indexer throws if any key is missing, although a key may hold null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var navigationParameter = parameter as Dictionary<string, object>;

                var chartheaderId = navigationParameter["Chart Header Id"] != null ? navigationParameter["Chart Header Id"].ToString() : null;
                var accountNummber = navigationParameter["AccountCode"] != null ? navigationParameter["AccountCode"].ToString() : null;
                var parentAccountCode = navigationParameter["ParentAccountCode"] != null ? navigationParameter["ParentAccountCode"].ToString() : null;
                // Posting mode is on only when the "PostingType" value equals the key value of
                // AccountType.P; a null value means non-posting.
                IsPosting = navigationParameter["PostingType"] != null ? EnumsHelper.GetKeyValue(AccountType.P) == navigationParameter["PostingType"].ToString() : false;

                _refreshParent = (Action<ClientChartDetailMain>)navigationParameter["Action"];

                if (navigationParameter["VesselEntityType"] != null)
                {
                    // The stored key value is first mapped to an enum member name, which
                    // Enum.Parse then turns into the VesselEntityType value.
                    _vesselEntityType = (VesselEntityType)Enum.Parse(typeof(VesselEntityType), EnumsHelper.GetEnumItemFromKeyValue(typeof(VesselEntityType), navigationParameter["VesselEntityType"].ToString()));
                }

                // The collection must exist before the loads below, because
                // GetChartMappedAccountDetails adds to it.
                if (IsPosting)
                {
                    MappedAccountList = new ClientChartMapLinkMainEditableCollectionViewModel(NavigationContext, _vesselEntityType, RaiseCommandChanges);
                }

                // Header, account and parent codes all present means edit mode; a missing account
                // code with header and parent present means add mode. Any other mix loads nothing.
                if (!string.IsNullOrWhiteSpace(chartheaderId) && !string.IsNullOrWhiteSpace(accountNummber) && !string.IsNullOrWhiteSpace(parentAccountCode))
                {
                    IsEdit = true;
                    Title = "Edit Client Chart Details";
                    Description = "Edit Client Chart Details";
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    try
                    {
                        // The three loads share one token and run at once; a cancellation in any
                        // of them is caught below and busy is still cleared.
                        await Task.WhenAll(new Task[] {
                                    GetChartDetails(chartheaderId, accountNummber, cancelToken),
                                    GetChartMappedAccountDetails(chartheaderId, accountNummber, cancelToken),
                                    GetParentChartDetails(chartheaderId, parentAccountCode, cancelToken)}).WithCatchCancellation();
                    }
                    catch (OperationCanceledException)
                    {
                        // Do nothing OperationCanceledException
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else if (!string.IsNullOrWhiteSpace(chartheaderId) && string.IsNullOrWhiteSpace(accountNummber) && !string.IsNullOrWhiteSpace(parentAccountCode))
                {
                    IsEdit = false;
                    Title = "Add Client Chart Details";
                    Description = "Add Client Chart Details";
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    AddIsBusy();
                    try
                    {
                        await GetParentChartDetails(chartheaderId, parentAccountCode, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                        // Do nothing OperationCanceledException
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A new detail is built only when the parent loaded; otherwise
                    // CurrentChartDetails stays null and Save does nothing.
                    if (ParentChartDetails != null)
                    {
                        CurrentChartDetails = new ClientChartDetailMainViewModel(NavigationContext, new ClientChartDetailMain(), false);
                        // A new child sits one level below its parent, for example parent level 2
                        // gives 3, and takes the parent's header id and account number as its
                        // parent number.
                        CurrentChartDetails.ChartLevel = ParentChartDetails.ChartLevel + 1;
                        CurrentChartDetails.ClhId = ParentChartDetails.ClhId;
                        CurrentChartDetails.ParentAccountNumber = ParentChartDetails.CldClientAccNo;
                        // The posting flag is stored as the key value of P or C, matching how
                        // PostingType is compared above.
                        CurrentChartDetails.Posting = IsPosting ? EnumsHelper.GetKeyValue(AccountType.P) : EnumsHelper.GetKeyValue(AccountType.C);
                    }
                }
                _vesselEntityType = VesselEntityType.VesselsOnly;

                if (CurrentChartDetails != null)
                {
                    CurrentChartDetails.SetStartMarkDirty();
                    // Detached again in Cleanup before the detail is cleaned up.
                    CurrentChartDetails.PropertyChanged += CurrentChartDetails_PropertyChanged;
                }
            }
            // Hooks the close handler that resets all dirty flags.
            Closed += new EventHandler(ClientChartAddPostingAccountDialogClosed);
        }
        #endregion 5.3. On Base Refresh Function

        #region 5.7. Raise Associated Commands
        /// <summary>
        /// Re-queries both commands' CanExecute; only commands already created are notified,
        /// because unused ones have no bound controls yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion 5.7. Raise Associated Commands

        #region 5.8. On View Model Dirty Flag Changed
        /// <summary>
        /// Any change in this view model's dirty flag re-evaluates Save and Add.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
        }
        #endregion 5.8. On View Model Dirty Flag Changed

        #region 5.11. Cleaning Up
        /// <summary>
        /// Detaches the property handler before cleaning up the current detail, then cleans up and
        /// releases every child, the parent callback and both commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (CurrentChartDetails != null)
            {
                CurrentChartDetails.PropertyChanged -= CurrentChartDetails_PropertyChanged;
                CurrentChartDetails.Cleanup();
                CurrentChartDetails = null;
            }

            if (MappedAccountList != null)
            {
                MappedAccountList.Cleanup();
                MappedAccountList = null;
            }

            #region Lookup

            if (ChartAccountDetail != null)
            {
                ChartAccountDetail.Cleanup();
                ChartAccountDetail = null;
            }

            #endregion Lookup

            if (ParentChartDetails != null)
            {
                ParentChartDetails.Cleanup();
                ParentChartDetails = null;
            }

            _refreshParent = null;

            _addCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion 5.11. Cleaning Up

        #endregion 5 Base Functions

        #endregion Methods
    }
}

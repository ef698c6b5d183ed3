/*
 * Drives the Auto Accounts tab of an accounting company, where the intercompany account is picked
 * from a chart account lookup and saved. Refresh discards the current detail and lookup, fetches
 * the detail for the company id, and then builds the lookup with the stored account preselected. A
 * pick in the lookup writes the account id into AutoAccountDetail, and each change on the detail
 * re-evaluates SaveCommand. Save is enabled only while the navigation context is dirty. After a
 * save the tab reloads through Refresh and an EntityChangedMessage announces the updated company,
 * while Cancel also reloads, asking first when there are unsaved changes.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

using WEBMessaging = GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyAutoAccount
{
    public class AccountingCompanyAutoAccountTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        #region Private Fields

        private AccCompanyAutoAccountRequestViewModel _autoAccountDetailReq;
        private ChartDetailAccountLookupControlViewModel _intercompanyAccountLookup;
        private AccCompanyAutoAccountResponseViewModel _autoAccountDetail;
        private bool _canUserEditLookups;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion Private Fields

        #region Properties

        public ChartDetailAccountLookupControlViewModel IntercompanyAccountLookup { get => _intercompanyAccountLookup; set => Set(() => IntercompanyAccountLookup, ref _intercompanyAccountLookup, value); }
        public AccCompanyAutoAccountResponseViewModel AutoAccountDetail { get => _autoAccountDetail; set => Set(() => AutoAccountDetail, ref _autoAccountDetail, value); }
        public bool CanUserEditLookups { get => _canUserEditLookups; set => Set(() => CanUserEditLookups, ref _canUserEditLookups, value); }

        public RelayCommand SaveCommand
        {
            // The command is created on first access. RaiseCommandChanges only notifies once it
            // exists, and Cleanup sets it back to null so the next access builds a new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(ExecuteSave, CanExecuteSave)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(ExecuteCancel)); }
        }

        #endregion Properties

        public AccountingCompanyAutoAccountTabViewModel(INavigationContext context) : base(context, "Auto Accounts".ToUpper(), true, false)
        {
            // Only this constructor turns lookup editing on; the design-time constructor leaves it
            // false.
            CanUserEditLookups = true;
        }

        public AccountingCompanyAutoAccountTabViewModel() : base(NavigationContext.DesignContext(), "Auto Accounts".ToUpper(), false)
        {

        }

        /// <summary>
        /// The old detail and lookup are cleaned up and nulled first, so stale values never show
        /// while the new fetch runs. With a null parameter both stay null. The fetch is awaited
        /// before the lookup is built because InitialiseLookups reads AutoAccountDetail to
        /// preselect the stored account.
        /// </summary>
        public override async void Refresh(AccountingCompanyViewModel parameter)
        {
            if (AutoAccountDetail != null)
            {
                AutoAccountDetail.Cleanup();
                AutoAccountDetail = null;
            }

            if (IntercompanyAccountLookup != null)
            {
                IntercompanyAccountLookup.Cleanup();
                IntercompanyAccountLookup = null;
            }

            if (parameter != null)
            {
                await GetAutoAccount(parameter.AccountingCompanyId);
                InitialiseLookups(parameter);
            }

            // This runs on every refresh, even with a null parameter, so Save's enabled state
            // follows the new detail.
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        private void InitialiseLookups(AccountingCompanyViewModel parameter)
        {
            // The filter limits the lookup to active accounts of the chart header taken from
            // Parameter. The posting type comes from
            // AccountType.AllAccountsExceptPostingAndFunctionalAccounts, and bank accounts are not
            // excluded.
            IntercompanyAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, IntercompanyAccountLookup_SelectedItemChanged, "AccountCodeLookup")
            {

                #region Filter
                Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = Parameter?.ChartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.AllAccountsExceptPostingAndFunctionalAccounts),
                    FetchOnlyActiveAccounts = true,
                    IsZPDiscarded = false,
                    IsExcludeBankAccounts = false

                }
                #endregion Filter
            };

            // The stored intercompany account is preselected by wrapping its id and description in
            // a response view model, so the lookup shows it without a search. This step is skipped
            // when no detail was fetched, for example when the company id was blank.
            if (IntercompanyAccountLookup != null && AutoAccountDetail != null)
            {
                IntercompanyAccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
                {
                    ChartDescription = AutoAccountDetail.InterCompanyAccountDesc,
                    AccountId = AutoAccountDetail.InterCompanyAccount
                }, NavigationContext);
            }
        }

        /// <summary>
        /// Wraps a description and an account id into a selected item for the given lookup, the
        /// same way the preselection in InitialiseLookups does.
        /// </summary>
        private void SetSelectedItem(ChartDetailAccountLookupControlViewModel CLookup, string desc, string acc)
        {
            CLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse() { ChartDescription = desc, AccountId = acc }, NavigationContext);
        }

        /// <summary>
        /// A cleared selection arrives as null and sets InterCompanyAccount to null, and the save
        /// request then carries that null.
        /// </summary>
        private void IntercompanyAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (AutoAccountDetail != null)
            {
                AutoAccountDetail.InterCompanyAccount = selectedItem?.AccountId;
            }
        }

        /// <summary>
        /// A blank company id fetches nothing and leaves AutoAccountDetail null after Refresh has
        /// cleared it. The previous token is released and a fresh one is created for each fetch.
        /// Any exception from the call is swallowed and leaves result null, so a failed fetch
        /// yields an empty detail rather than an error.
        /// </summary>
        private async Task GetAutoAccount(string coyId)
        {
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                #region Success
                Common.Model.Finance.AccCompanyAutoAccountResponse result = null;

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.GetAccCompanyAutoAccountDetail(coyId, token);
                }
                catch { }
                finally
                {
                    RemoveIsBusy();
                }

                #endregion Success

                if (result != null)
                {
                    AutoAccountDetail = new AccCompanyAutoAccountResponseViewModel(result, NavigationContext);
                }
                else
                {
                    AutoAccountDetail = new AccCompanyAutoAccountResponseViewModel(NavigationContext);
                }

                // Every property change on the detail re-evaluates SaveCommand. SaveAsync removes
                // this handler before it drops the detail.
                AutoAccountDetail.PropertyChanged += AutoAccountDetail_PropertyChanged;
            }
        }

        private void AutoAccountDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            RaiseCommandChanges();
        }

        void ExecuteSave()
        {
            // The dirty check is repeated here alongside the command's own check, and the save
            // also needs a detail with a loaded entity to read the account from.
            if (CanExecuteSave() && AutoAccountDetail != null && AutoAccountDetail.Entity != null)
            {
                Common.Model.Finance.AccCompanyAutoAccountRequest request = new Common.Model.Finance.AccCompanyAutoAccountRequest()
                {
                    CoyId = Parameter.AccountingCompanyId,
                    InterCompanyAccount = AutoAccountDetail.InterCompanyAccount
                };

                // The save task is started without being awaited, so the command returns at once
                // and SaveAsync reports its own result through alerts.
                _ = SaveAsync(request);
            }
        }

        private async Task SaveAsync(Common.Model.Finance.AccCompanyAutoAccountRequest request)
        {
            if (!string.IsNullOrWhiteSpace(request.CoyId))
            {
                #region Success
                // The flag starts false, so a cancelled call, caught below, ends in the failure
                // alert.
                bool response = false;

                try
                {
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    response = await VMService.DataService.SSFinanceAPI.SaveAccCompanyAutoAccountDetail(request, CreateCurrentCancelationToken());

                }
                catch (OperationCanceledException)
                {
                   //User clicked serach while the orgiginal operation was still going on, so cancel the current one
                }
                finally
                {
                    RemoveIsBusy();
                }
                #endregion Success

                if (response == true)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Auto Accounts saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Auto Accounts.");
                }

                // The handler is detached and the detail cleaned up through the field before
                // Refresh runs. Refresh then finds nothing to clean and loads a fresh copy from
                // the server.
                if (_autoAccountDetail != null)
                {
                    _autoAccountDetail.PropertyChanged -= AutoAccountDetail_PropertyChanged;
                    _autoAccountDetail.Cleanup();
                    _autoAccountDetail = null;
                }

                if (_intercompanyAccountLookup != null)
                {
                    // The lookup is only cleared here; Refresh then cleans it up and builds a new
                    // one.
                    _intercompanyAccountLookup.Clear();
                }
                
                Refresh(Parameter);

                // Refresh returns at its first await, so this message, carrying the company id,
                // ChangeTypes.Updated and this tab's NavigationContext.ID, can go out before the
                // reload finishes.
                WEBMessaging.Messenger.Default.Send(new EntityChangedMessage<string>(request.CoyId, ChangeTypes.Updated, NavigationContext.ID));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save account codes. Please refresh the tab and retry.");
            }
        }

        private bool CanExecuteSave()
        {
            // Save depends only on the navigation context being dirty, not on any field of the
            // detail.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        void ExecuteCancel()
        {
            // Confirmation is asked only when there are unsaved changes. The callback reloads only
            // on an answer of true, so any other answer keeps the edits.
            if (CanExecuteSave())
            {
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", (obj) =>
                {
                    if (obj == true)
                    {
                        Cancel();
                    }
                });
            }
            else
            {
                Cancel();
            }
        }

        void Cancel()
        {
            // Cancelling reloads the detail from the server through Refresh, which discards
            // unsaved edits.
            Refresh(Parameter);
        }

        public override void Cleanup()
        {
            // Drops the detail reference, cleans up and drops the lookup, and nulls both commands
            // so any later access creates new ones.
            if (_autoAccountDetail != null)
            {
                _autoAccountDetail = null;
            }

            if (_intercompanyAccountLookup != null)
            {
                _intercompanyAccountLookup.Cleanup();
                _intercompanyAccountLookup = null;
            }
            _saveCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }
    }
}

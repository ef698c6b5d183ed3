#region Using Directives

using System.Collections.Generic;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Directives

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Dialog for adding or editing a deferred income group account.
    /// </summary>
    public class AddEditDeferredIncomeDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Gets the Refresh action.
        /// </summary>
        /// <value> The Refresh action. </value>
        private System.Action _refreshDefferedMappedAccount;

        /// <summary>
        /// Gets the Deferred Income Group List.
        /// </summary>
        private List<Lookup> _groupList;

        /// <summary>
        /// Gets the AccountLookup for Chart Account Detail
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _accountLookup;

        /// <summary>
        /// Gets the chh Id
        /// </summary>
        private string _chhId;

        /// <summary>
        /// Gets the flag to decide if edit is done
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// Gets the Request for Add/Edit Deferred Income Group
        /// </summary>
        private AddEditDeferredIncomeGroupRequestViewModel _deferredIncomeRequest;

        /// <summary>
        /// Gets the Edit Response for Deferred Income
        /// </summary>
        private DeferredIncomeReponse _deferredIncomeEditResponse;

        /// <summary>
        /// The deferred income group id
        /// </summary>
        private string _dcgId;

        /// <summary>
        /// The accounting company id
        /// </summary>
        private string _coyId;

        #endregion Private Members

        #region Public properties

        /// <summary>
        /// Gets the List for Deferred Group
        /// </summary>
        public List<Lookup> GroupList
        {
            get { return _groupList; }
            set { Set(() => GroupList, ref _groupList, value); }
        }

        /// <summary>
        /// Gets the AccountLookup for Chart Account Detail.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AccountLookup
        {
            get { return _accountLookup; }
            set { Set(() => AccountLookup, ref _accountLookup, value); }
        }

        /// <summary>
        /// Gets the chart header id
        /// </summary>
        public string ChhId
        {
            get { return _chhId; }
            set { Set(() => ChhId, ref _chhId, value); }
        }

        /// <summary>
        /// Gets the flag to decide if edit is done
        /// </summary>
        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }

        /// <summary>
        /// Gets the Deferred Income Group Request
        /// </summary>
        public AddEditDeferredIncomeGroupRequestViewModel DeferredIncomeRequest
        {
            get { return _deferredIncomeRequest; }
            set { Set(() => DeferredIncomeRequest, ref _deferredIncomeRequest, value); }
        }

        /// <summary>
        /// Gets the Deferred Income Group Edit Response
        /// </summary>
        public DeferredIncomeReponse DeferredIncomeEditResponse
        {
            get { return _deferredIncomeEditResponse; }
            set { Set(() => DeferredIncomeEditResponse, ref _deferredIncomeEditResponse, value); }
        }

        #endregion Public properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditDeferredIncomeDialogViewModel" /> class.
        /// </summary>
        public AddEditDeferredIncomeDialogViewModel() : base("Add Group")
        {
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Perform ViewModel initialisation routines.
        /// </summary>
        /// <remarks>
        /// This method must be called before this ViewModel can be interracted with.
        /// </remarks>
        protected override void Initialise()
        {
            // The lookup is created with lookup enabled. Its filter is only set during
            // RefreshAsync, once the chart header id is known.
            AccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCodeLookupSelectedItemChanged, "ACCCOMPANY")
            {
                AllowLookup = true
            };
            base.Initialise();
        }

        /// <summary>
        /// Refreshes view model with given parameters
        /// </summary>
        /// <param name="parameter">Passed parameter in navigation</param>
        public override async Task RefreshAsync(object parameter)
        {
            //Update Criteria if passed as parameter
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                if (parameterDictionary.ContainsKey("CoyId"))
                {
                    // The company id is only stored here; it is copied into the request after the
                    // add or edit branch has chosen which request to build.
                    _coyId = parameterDictionary["CoyId"] as string;
                }
                if (parameterDictionary.ContainsKey("DcgId"))
                {
                    _dcgId = parameterDictionary["DcgId"] as string;
                }
                if (parameterDictionary.ContainsKey("Action"))
                {
                    // A direct cast throws when the value is not an Action, whereas a null value
                    // passes and later fails when invoked after a save.
                    _refreshDefferedMappedAccount = (System.Action)parameterDictionary["Action"];
                }
                if (parameterDictionary.ContainsKey("ChhId"))
                {
                    ChhId = parameterDictionary["ChhId"] as string;
                }

                if (AccountLookup != null)
                {
                    // Only active normal posting accounts of the given chart header are offered.
                    // ChhId may be null when no key was passed.
                    AccountLookup.Filter = new Contracts.Custom.Accounts.ChartAccountDetailRequest()
                    {
                        ChartHeaderId = ChhId,
                        ChdPosting = EnumsHelper.GetKeyValue(AccountType.Normal),
                        FetchOnlyActiveAccounts = true
                    };
                }
                // The group list is loaded first. Because each load cancels the previous token,
                // the detail load that follows cannot be run alongside it.
                await GetDeferredIncomeGroups();
                if (!string.IsNullOrWhiteSpace(_dcgId))
                {
                    // Must complete before building the request, which reads every field from the
                    // loaded response.
                    await DeferredIncomeDetailById();
                    if (DeferredIncomeEditResponse == null)
                    {
                        return;
                    }
                    IsEdit = true;
                    Title = "Edit Group";
                    DeferredIncomeRequest = new AddEditDeferredIncomeGroupRequestViewModel(new AddEditDeferredIncomeGroupRequest()
                    {
                        CoyId = _coyId,
                        AccountCode = DeferredIncomeEditResponse.AccId,
                        DgcId = DeferredIncomeEditResponse.DgcId,
                        DigId = DeferredIncomeEditResponse.DigId
                    }, NavigationContext, false);
                    // The description is set separately because the request constructor above is
                    // given only ids.
                    DeferredIncomeRequest.AccountDescription = DeferredIncomeEditResponse.AccDescription;
                    // Assigning the selection raises AccountCodeLookupSelectedItemChanged, which
                    // overwrites AccountCode, AccountDescription and ChhId from this item. Since
                    // ChartHeaderId is not set on it, ChhId becomes null.
                    AccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new Contracts.Custom.Accounts.ChartAccountDetailResponse()
                    { AccountId = DeferredIncomeEditResponse.AccId, ChartDescription = DeferredIncomeEditResponse.AccDescription }, NavigationContext);
                }
                else
                {
                    Title = "Add Group";
                    DeferredIncomeRequest = new AddEditDeferredIncomeGroupRequestViewModel(NavigationContext, false);
                    // In add mode only the company is pre-filled; the account and group come from
                    // user input.
                    DeferredIncomeRequest.CoyId = _coyId;
                }
            }

            // This runs even for a non-dictionary parameter, in which case a request kept from an
            // earlier refresh gets the handler added again.
            if (DeferredIncomeRequest != null)
            {
                DeferredIncomeRequest.SaveExecuted += DeferredSaveExecuted;
                DeferredIncomeRequest.SetStartMarkDirty();
            }
            // The returned task is not awaited, so exceptions from the base refresh are not
            // observed here.
            base.RefreshAsync(parameter);
        }

        /// <summary>
        /// Catches and processes the save executed event for the Deferred Income request
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="eventArgs">Arguments passed with the event</param>
        private void DeferredSaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                CloseAfterSave();
                // The refresh action is invoked without a null check, so the dialog has to be
                // opened with an "Action" entry.
                _refreshDefferedMappedAccount();
                RemoveIsDirty();
            }
        }

        /// <summary>
        /// Resets the view model internals when the user inteface is no longer using this view model
        /// </summary>
        /// <remarks>
        /// This method must be called before removing your last reference to this view model for garbage collection to cleanup orphaned objects.
        /// </remarks>
        public override void Close()
        {
            base.Close();
            if (DeferredIncomeRequest != null)
            {
                DeferredIncomeRequest.ClearIsDirty();
            }
        }

        /// <summary>
        /// Gets the deferred income group
        /// </summary>
        private async Task GetDeferredIncomeGroups()
        {
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                GroupList = await VMService.DataService.SSFinanceAPI.GetDeferredIncomeGroups(token);
            }
            catch (System.OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the deferred income detail by Id
        /// </summary>
        private async Task DeferredIncomeDetailById()
        {
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                DeferredIncomeEditResponse = await VMService.DataService.SSFinanceAPI.GetDeferredIncomeDetailById(_dcgId, token);
            }
            catch (System.OperationCanceledException) { DeferredIncomeEditResponse = null; return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Catches and processes the change event for the AccountLookup
        /// </summary>
        /// <param name="selectedItem">Currently selected item</param>
        private async void AccountCodeLookupSelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // This branch checks both the incoming item and the lookup's current selection; an
                // account is accepted only when both are set.
                if (AccountLookup.SelectedItem != null && DeferredIncomeRequest != null)
                {
                    DeferredIncomeRequest.AccountCode = selectedItem.AccountId;
                    DeferredIncomeRequest.AccountDescription = selectedItem.ChartDescription;
                    // The chart header follows the chosen account, but the lookup filter keeps
                    // using the value it was given during refresh.
                    ChhId = selectedItem.ChartHeaderId;
                }
                else if (DeferredIncomeRequest != null)
                {
                    DeferredIncomeRequest.AccountCode = null;
                }
            }
            else if (DeferredIncomeRequest != null)
            {
                // Clearing the selection clears only the code; the description of the previous
                // account stays on the request.
                DeferredIncomeRequest.AccountCode = null;
            }
        }

        /// <summary>
        /// Free any held resources.
        /// </summary>
        public override void Cleanup()
        {
            _refreshDefferedMappedAccount = null;

            if (_groupList != null)
            {
                // The list is cleared before the reference is dropped, which also empties it for
                // any binding that still holds the same instance.
                _groupList.Clear();
                _groupList = null;
            }
            if (_accountLookup != null)
            {
                _accountLookup.Cleanup();
                _accountLookup = null;
            }
            if (_deferredIncomeRequest != null)
            {
                // Unsubscribing before cleanup removes the request's reference back to this
                // dialog.
                _deferredIncomeRequest.SaveExecuted -= DeferredSaveExecuted;
                _deferredIncomeRequest.Cleanup();
                _deferredIncomeRequest = null;
            }
            base.Cleanup();
        }

        #endregion Public Methods
    }
}

#region Using Directives

using System.Collections.Generic;
using System.Threading.Tasks;

using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Directives

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Dialog for adding or editing a default HFM mapping for an accounting company.
    /// </summary>
    public class AddEditDefaultHFMDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Gets the _default Hfm request.
        /// </summary>
        /// <value> The _default Hfm request. </value>
        private AddEditDefaultHfmRequestViewModel _defaultHfmRequest;

        /// <summary>
        /// Gets the Default Hfm Request Edit Response
        /// </summary>
        private DefaultHfmResponse DefaultHfmRequestEditResponse;

        /// <summary>
        /// Gets the AccountingCompanyViewModel
        /// </summary>
        /// <value> The AccountingCompanyViewModel. </value>
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        /// <summary>
        /// Gets the Lookup for Hfm C1
        /// </summary>
        /// <value>The HfmC1 lookup.</value>
        private AuxiliaryListLookupControlViewModel _hfmc1Lookup;

        /// <summary>
        /// Gets the Lookup for Hfm C3
        /// </summary>
        /// <value>The HfmC3 lookup.</value>
        private AuxiliaryListLookupControlViewModel _hfmc3Lookup;

        /// <summary>
        /// Edit Checker
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// Dhm Id
        /// </summary>
        private string _dhmId;

        /// <summary>
        /// Refresh Action
        /// </summary>
        private System.Action _refreshAction;

        #endregion Private Members

        #region Public properties

        /// <summary>
        /// Gets the Default Hfm Request
        /// </summary>
        public AddEditDefaultHfmRequestViewModel DefaultHfmRequest
        {
            get { return _defaultHfmRequest; }
            set { Set(() => DefaultHfmRequest, ref _defaultHfmRequest, value); }
        }

        /// <summary>
        /// Gets the AccountingCompanyViewModel.
        /// </summary>
        /// <value> The AccountingCompanyViewModel. </value>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        /// <summary>
        /// Gets the HfmC1 Lookup.
        /// </summary>
        public AuxiliaryListLookupControlViewModel Hfmc1Lookup
        {
            get => _hfmc1Lookup;
            set => Set(ref _hfmc1Lookup, value);
        }

        /// <summary>
        /// Gets the HfmC3 Lookup.
        /// </summary>
        public AuxiliaryListLookupControlViewModel Hfmc3Lookup
        {
            get => _hfmc3Lookup;
            set => Set(ref _hfmc3Lookup, value);
        }

        /// <summary>
        /// Gets the flag to decide if edit is done
        /// </summary>
        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }

        #endregion Public properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditDefaultHFMDialogViewModel" /> class.
        /// </summary>
        public AddEditDefaultHFMDialogViewModel() : base("Add Account")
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
            // The selection callback writes into _defaultHfmRequest, so any selection made before
            // RefreshAsync creates the request would dereference null.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            // The owner argument is passed as null here; the auxiliary type alone picks which list
            // the lookup offers.
            Hfmc1Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary.HfHfmC1,
                null, RaiseHfmC1AuxilaryValueChanged);
            Hfmc3Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
               EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary.HfHfmC3,
               null, RaiseHfmC3AuxilaryValueChanged);

            // The lookups are created before the base initialisation so they already exist when
            // the base logic runs.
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
                // Any non-dictionary parameter, including null, skips all setup, so
                // DefaultHfmRequest stays null and no save handler is attached.
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                if (parameterDictionary.ContainsKey("Action"))
                {
                    // The as cast leaves the action null when the value is not an Action, and the
                    // save handler later invokes it without a check.
                    _refreshAction = parameterDictionary["Action"] as System.Action;
                }
                if (parameterDictionary.ContainsKey("DhmId"))
                {
                    // A missing key keeps the id from a previous refresh, so a reused instance can
                    // stay in edit mode.
                    _dhmId = parameterDictionary["DhmId"] as string;
                }
                // A whitespace-only id is treated the same as no id, and the dialog opens in add
                // mode.
                if (!string.IsNullOrWhiteSpace(_dhmId))
                {
                    IsEdit = true;
                    // Set already raises IsEdit when the value changes; this extra raise also
                    // notifies when it was already true.
                    RaisePropertyChanged(() => IsEdit);
                    Title = "Edit Account";
                    // This must finish before the request is built, because every field below
                    // reads the loaded response.
                    await DefaultHfmDetailById();
                    // A cancelled load leaves the response null; the newer refresh builds the
                    // request instead.
                    if (DefaultHfmRequestEditResponse == null)
                    {
                        return;
                    }
                    DefaultHfmRequest = new AddEditDefaultHfmRequestViewModel(new AddEditDefaultHfmRequest()
                    {
                        CoyId = DefaultHfmRequestEditResponse.CoyId,
                        DhmHfmC1 = DefaultHfmRequestEditResponse.DhmHfmC1,
                        DhmHfmC3 = DefaultHfmRequestEditResponse.DhmHfmC3,
                        DhmId = DefaultHfmRequestEditResponse.DhmId
                    }, NavigationContext, false);
                    // Setting the selection runs AccountingCompany_SelectionChanged, which writes
                    // CoyId into the request created above, so this has to follow that assignment.
                    AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel()
                    {
                        Entity = new EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview()
                        {
                            AccountingCompanyId = DefaultHfmRequestEditResponse.CoyId,
                            AccountingCompanyName = DefaultHfmRequestEditResponse.CoyName,
                        }
                    };
                    // The wrapper is built by hand from the stored code and description, so the
                    // loaded value can be shown without reading the full auxiliary list.
                    Hfmc1Lookup.SelectedItem = new Common.Module.ViewModel.Lookups.Data.AuxiliaryListLookupWrapper()
                    {
                        Entity = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryResponse()
                        {
                            ShortCode = DefaultHfmRequestEditResponse.DhmHfmC1,
                            Description = DefaultHfmRequestEditResponse.DhmHfmC1Desc
                        }
                    };
                    Hfmc3Lookup.SelectedItem = new Common.Module.ViewModel.Lookups.Data.AuxiliaryListLookupWrapper()
                    {
                        Entity = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryResponse()
                        {
                            ShortCode = DefaultHfmRequestEditResponse.DhmHfmC3,
                            Description = DefaultHfmRequestEditResponse.DhmHfmC3Desc
                        }
                    };
                }
                else
                {
                    // The add path creates an empty request without the context-bound constructor
                    // argument used in edit mode.
                    DefaultHfmRequest = new AddEditDefaultHfmRequestViewModel(NavigationContext, false);
                    Title = "Add Account";
                }

                if (DefaultHfmRequest != null)
                {
                    // The handler is attached on every refresh; a second refresh of the same
                    // instance with the same request would fire the close-and-refresh logic twice.
                    DefaultHfmRequest.SaveExecuted += DefaultHfmSaveExecuted;
                    // The dirty baseline is taken only after all fields and lookups have been
                    // filled, so loading an existing entry does not count as a user change.
                    DefaultHfmRequest.SetStartMarkDirty();
                }
                // The synchronous base Refresh is called here, not RefreshAsync.
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Gets the Default Hfm detail by Id
        /// </summary>
        private async Task DefaultHfmDetailById()
        {
            // Any earlier pending load is cancelled first, so only the latest request can store
            // its result.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Cancellation leaves the response null and returns normally; the caller checks
                // for null.
                DefaultHfmRequestEditResponse = null;
                DefaultHfmRequestEditResponse = await VMService.DataService.SSFinanceAPI.GetDefaultHfmByDhmId(_dhmId, token);
            }
            catch (System.OperationCanceledException) { return; }
            finally
            {
                // Runs on success, cancellation and failure alike, keeping the busy counter
                // balanced.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// When Accounting Company selection is changed
        /// </summary>
        /// <param name="selectedItem">Currently selected item</param>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // A cleared selection or a selection without an entity stores an empty string rather
            // than null.
            _defaultHfmRequest.CoyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            // The command state depends on CoyId, so save availability is re-evaluated after every
            // company change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// When Parameter selection is changed
        /// </summary>
        private void RaiseHfmC1AuxilaryValueChanged(EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary auxType,
         Common.Module.ViewModel.Lookups.Data.AuxiliaryListLookupWrapper param)
        {
            // The value is read from the lookup's current selection; the param argument is
            // ignored. When the selection is cleared, the previous code is left on the request.
            if (Hfmc1Lookup != null && Hfmc1Lookup.SelectedItem != null && Hfmc1Lookup.SelectedItem.Entity != null)
            {
                _defaultHfmRequest.DhmHfmC1 = Hfmc1Lookup.SelectedItem.Entity.ShortCode;
            }
        }

        /// <summary>
        /// When Parameter selection is changed
        /// </summary>
        private void RaiseHfmC3AuxilaryValueChanged(EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary auxType,
         Common.Module.ViewModel.Lookups.Data.AuxiliaryListLookupWrapper param)
        {
            if (Hfmc3Lookup != null && Hfmc3Lookup.SelectedItem != null && Hfmc3Lookup.SelectedItem.Entity != null)
            {
                _defaultHfmRequest.DhmHfmC3 = Hfmc3Lookup.SelectedItem.Entity.ShortCode;
            }
        }

        /// <summary>
        /// Catches and processes the save executed event for the Default Hfm request
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="eventArgs">Arguments passed with the event</param>
        private void DefaultHfmSaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                // The dialog closes before the list is refreshed, and the dirty flag is removed
                // afterwards.
                CloseAfterSave();
                _refreshAction();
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
            // The request's dirty state is cleared after the base close, so closing without saving
            // does not leave it marked as changed.
            base.Close();
            if (DefaultHfmRequest != null)
            {
                DefaultHfmRequest.ClearIsDirty();
            }
        }

        /// <summary>
        /// Free any held resources.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            if (_hfmc1Lookup != null)
            {
                _hfmc1Lookup.Cleanup();
                _hfmc1Lookup = null;
            }
            if (_hfmc3Lookup != null)
            {
                _hfmc3Lookup.Cleanup();
                _hfmc3Lookup = null;
            }
            if (_defaultHfmRequest != null)
            {
                // The handler is unsubscribed before cleanup so the request keeps no reference
                // back to this dialog.
                _defaultHfmRequest.SaveExecuted -= DefaultHfmSaveExecuted;
                _defaultHfmRequest.Cleanup();
                _defaultHfmRequest = null;
            }
            _refreshAction = null;
            _dhmId = null;
            base.Cleanup();
        }

        #endregion Public Methods
    }
}

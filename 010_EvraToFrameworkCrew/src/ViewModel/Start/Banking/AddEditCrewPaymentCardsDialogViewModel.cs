/*
 * Backs the dialog for adding or editing one crew member's payment card. The constructor picks add
 * or edit mode from whether a card id was supplied, then starts the async Initialised, which
 * builds the approver, bank and owner-company lookups, loads currencies, registration statuses,
 * expense/payroll availability and the current user, and then loads the existing card or creates a
 * new one with defaults. Lookup callbacks copy each selection back into PaymentCardDetails, and
 * CanConfirmAmount tracks whether an amount approval exists. Save validates the card, normalises
 * the amount currency, asks the server to validate the crew record, then saves the card. A
 * successful save broadcasts a refresh, invokes the caller's callback and closes through Cancel,
 * which runs Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Crew;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Services;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    /// <summary>
    /// AddEditCrewPaymentCardsDialogViewModel
    /// </summary>
    public class AddEditCrewPaymentCardsDialogViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Caller's callback, invoked with the saved card's id after a successful save; Cleanup
        /// detaches and nulls it.
        /// </summary>
        private Action<string> _onCrewPaymentCardsSaved;
        private string _crewId;
        /// <summary>
        /// Used as the identifier reference when the card is set to reference the crew PCN.
        /// </summary>
        private string _crewPCN;
        /// <summary>
        /// Set only in edit mode; in add mode it stays null, including when passed to the
        /// expense/payroll availability check.
        /// </summary>
        private string _crewPaymentCardDetailsId;
        private bool _isIntialLoad;


        #region User details

        /// <summary>
        /// Current user, fetched during initialisation and used to auto-fill the approver when
        /// CanConfirmAmount is switched on; it stays null if that fetch is cancelled.
        /// </summary>
        private DataServices.Shared.Contracts.Common.User _userDetail;

        #endregion

        #region Is Edit
        private bool _isEdit;

        /// <summary>
        /// Get or sets the is Edit
        /// </summary>
        public bool IsEdit
        {
            get { return _isEdit; }
            set
            {
                // MvvmLight's Set stores the value and raises PropertyChanged only when the value
                // actually differs.
                Set(() => IsEdit, ref _isEdit, value);
            }
        }
        #endregion Is Edit

        #region IsExpanded
        private bool _isExpanded;


        /// <summary>
        /// Gets or sets a value indicating whether the IsExpanded
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // Cancel sets this to false as the first step of closing the dialog.
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }
        #endregion IsExpanded

        #region Payment Card Details

        /// <summary>
        /// Stays null until Initialised or GetCrewPaymentCardDetails assigns it, so CanSave returns
        /// false and the lookup callbacks do nothing before loading finishes.
        /// </summary>
        private CrewPaymentsCardDetailsViewModel _paymentCardDetails;

        /// <summary>
        /// Get or sets the Payment Card Details
        /// </summary>
        public CrewPaymentsCardDetailsViewModel PaymentCardDetails
        {
            get { return _paymentCardDetails; }
            set
            {
                Set(() => PaymentCardDetails, ref _paymentCardDetails, value);
            }
        }

        #endregion Payment Card Details

        #region BankNameList

        private BankNameLookupControlViewModel _bankNameList;
        /// <summary>
        /// Gets or sets the BankNameList
        /// </summary>
        public BankNameLookupControlViewModel BankNameList
        {
            get { return _bankNameList; }
            set
            {
                Set(() => BankNameList, ref _bankNameList, value);
            }
        }
        #endregion BankNameList

        #region Owner (Client) Lookup
        private CompanyLookupControlViewModel _clientLookup;

        /// <summary>
        /// Gets or sets the ClientLookup
        /// </summary>
        public CompanyLookupControlViewModel ClientLookup
        {
            get { return _clientLookup; }
            set
            {
                Set(() => ClientLookup, ref _clientLookup, value);
            }
        }
        #endregion Owner (Client) Lookup

        #region CrewPaymentCardResgistrationStatusList
        /// <summary>
        /// Filled from the server ordered by BitValue; a new card's default registration status is
        /// chosen by checking whether any entry has BitValue 1.
        /// </summary>
        private List<CrewAttributeDef> _crewPaymentCardResgistrationStatusList;
        /// <summary>
        /// Gets or sets the CrewPaymentCardResgistrationStatusList
        /// </summary>
        public List<CrewAttributeDef> CrewPaymentCardResgistrationStatusList
        {
            get { return _crewPaymentCardResgistrationStatusList; }
            set
            {
                Set(() => CrewPaymentCardResgistrationStatusList, ref _crewPaymentCardResgistrationStatusList, value);
            }
        }
        #endregion CrewPaymentCardResgistrationStatusList

        #region IsExpensePayrolCardAvailable
        /// <summary>
        /// Private field to hold the value of IsExpensePayrolCardAvailable
        /// </summary>
        private bool _isExpensePayrolCardAvailable;

        /// <summary>
        /// Gets or sets the IsExpensePayrolCardAvailable
        /// </summary>
        public bool IsExpensePayrolCardAvailable
        {
            get { return _isExpensePayrolCardAvailable; }
            set
            {
                Set(() => IsExpensePayrolCardAvailable, ref _isExpensePayrolCardAvailable, value);
            }
        }
        #endregion IsExpensePayrolCardAvailable

        #region CurrencyList
        private List<Lookup> _currencyList;

        /// <summary>
        /// Gets or sets the Currency list
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }
        #endregion CurrencyList

        #region ApprovedByLookup
        private UserLookupControlViewModel _approvedByLookup;

        /// <summary>
        /// Gets or sets the ApprovedByLookup
        /// </summary>
        public UserLookupControlViewModel ApprovedByLookup
        {
            get { return _approvedByLookup; }
            set
            {
                Set(() => ApprovedByLookup, ref _approvedByLookup, value);
            }
        }
        #endregion ApprovedByLookup

        /// <summary>
        /// Backing field that SetCanConfirmAmountInternal writes directly, bypassing the auto-fill
        /// and clearing done by the public setter.
        /// </summary>
        private bool _canConfirmAmount;

        /// <summary>
        /// Gets or sets whether the amount confirmation fields can be enabled.
        /// When set to true, the current user is automatically selected and entered as the approver,
        /// and the current date is entered as the approval date.
        /// </summary>
        public bool CanConfirmAmount
        {
            get { return _canConfirmAmount; }
            set
            {
                // Set returns true only when the value changed, so the auto-fill below runs on a
                // false-to-true change made through this setter.
                if (Set(() => CanConfirmAmount, ref _canConfirmAmount, value) && value == true)
                {
                    // Auto-populate the approval date with the current date
                    if (PaymentCardDetails != null)
                    {
                        // Date strips the time part, so the approval date is today at midnight.
                        PaymentCardDetails.AmountApprovedOn = DateTime.Now.Date;
                    }
                    
                    // Auto-populate the approver with the current user
                    if (ApprovedByLookup != null)
                    {
                        // If the current user has not been loaded, the approver selection is
                        // cleared rather than filled.
                        ApprovedByLookup.SelectedItem = _userDetail == null ? null : new BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse>
                        {
                            Entity = new DataServices.Shared.Contracts.Common.UserSearchResponse
                            {
                                UserId = _userDetail.UserId,
                                UserName = _userDetail.UserDisplayName
                            }
                        };
                    }
                }
                else
                {
                    // Clear the amount approved date and approver
                    if (PaymentCardDetails != null && ApprovedByLookup != null)
                    {
                        // Clearing happens only when both the card details and the approver lookup
                        // exist; if either is null, neither field is touched.
                        PaymentCardDetails.AmountApprovedOn = null;
                        ApprovedByLookup.SelectedItem = null;
                    }
                }

            }
        }
        #endregion Properties

        #region Commands

        #region Save Command

        /// <summary>
        /// Gets Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            // Created lazily on first access; CanSave is re-evaluated whenever RaiseCommandChanges
            // calls RaiseCanExecuteChanged.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        private RelayCommand _saveCommand;
        #endregion Save Command

        #region Cancel Command
        /// <summary>
        /// Gets or sets the Close Command command.
        /// </summary>
        public RelayCommand CancelCommand
        {
            // Has no can-execute predicate, so it is always enabled.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        private RelayCommand _cancelCommand;
        #endregion Cancel Command
        #endregion Commands

        /// <summary>
        /// Initialises a new instance of the <see cref="AddEditCrewPaymentCardsDialogViewModel" /> class.
        /// </summary>
        /// <param name="crewId">The identifier of the crew.</param>
        /// <param name="paymentCardId">The identifier of the payment Card.</param>
        /// <param name="onCrewPaymentCardsSaved">The on crew payment cards saved.</param>
        /// <param name="navigationContext">The navigation context.</param>
        public AddEditCrewPaymentCardsDialogViewModel(string crewId, string paymentCardId, bool isInViewMode, Action<string> onCrewPaymentCardsSaved,
                INavigationContext navigationContext, string crewPCN)
                : base("Crew Payments Cards Details", "Crew Payments Cards Details", navigationContext, null)
        {
            // These values are stored before Initialised starts, because the later loads and the
            // save read them.
            this._crewId = crewId;
            this._crewPCN = crewPCN;
            this._onCrewPaymentCardsSaved = onCrewPaymentCardsSaved;

            // A null, empty or whitespace card id means add mode; any other value is treated as
            // the id of an existing card to edit.
            if (string.IsNullOrWhiteSpace(paymentCardId)) // Add new Payment card
            {
                IsEdit = false;

                // Initialised is async void, so the constructor returns before any data has
                // loaded.
                Initialised(IsEdit);
            }
            else // Update Existing payment card
            {
                // Load the details of the account
                this._crewPaymentCardDetailsId = paymentCardId;
                // Edit mode keeps the card id so that GetCrewPaymentCardDetails and the
                // expense/payroll check can use it.
                IsEdit = true;
                _isIntialLoad = true;
                Initialised(IsEdit);
            }
        }

        // vNRL-10028: when selecting a different owner, update the owner of the payment card
        private void ClientLookupSelectedItemChanged(BaseScrollItem<DataServices.Shared.Contracts.Common.CompanySearchResponse> companyResponse)
        {
            // A selected company sets OwnerId to its CompanyId; clearing the selection or
            // selecting an item without an entity sets OwnerId to null.
            if (PaymentCardDetails != null)
            {
                if (companyResponse != null && companyResponse.Entity != null)
                    PaymentCardDetails.OwnerId = companyResponse.Entity.CompanyId;
                else
                    PaymentCardDetails.OwnerId = null;
            }
        }

        /// <summary>
        /// Gets the crew payment card details.
        /// </summary>
        private async Task GetCrewPaymentCardDetails()
        {
            // Stays null if the request is cancelled, in which case the block below is skipped and
            // PaymentCardDetails is not replaced.
            CrewPaymentsCardDetails data = null;

            // The AddIsBusy/RemoveIsBusy pair is balanced by the finally block, so the busy
            // indicator is released even if the call throws.
            AddIsBusy();

            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewPaymentCardDetailsById(
                    this._crewPaymentCardDetailsId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null)
            {
                // Wraps the loaded card; the lookups created earlier in Initialised are seeded
                // from it below.
                PaymentCardDetails = new CrewPaymentsCardDetailsViewModel(data, NavigationContext);

                // Set the initial value of the BankNameList
                if ((!string.IsNullOrWhiteSpace(PaymentCardDetails.BankId) || !string.IsNullOrWhiteSpace(PaymentCardDetails.BankName)) && BankNameList != null)
                {
                    // Seeds the bank lookup with the stored id and name so the current bank shows
                    // without a search; either value alone is enough to seed it.
                    BankNameList.SelectedItem = new BaseEntityWrapper<Lookup>
                    {
                        Entity = new Lookup
                        {
                            Identifier = PaymentCardDetails.BankId,
                            Description = PaymentCardDetails.BankName
                        }
                    };
                }

                // Set the initial value of the Owner (Client) Lookup
                if (ClientLookup != null && (!string.IsNullOrWhiteSpace(PaymentCardDetails.OwnerId) || 
                        !string.IsNullOrWhiteSpace(PaymentCardDetails.OwnerName)))
                {
                    // vNRL-10028: enable changing the selected Payment Card Owner from this screen
                    ClientLookup.SelectedItem = new BaseScrollItem<DataServices.Shared.Contracts.Common.CompanySearchResponse>
                    {
                        Entity = new DataServices.Shared.Contracts.Common.CompanySearchResponse
                        {
                            CompanyId = PaymentCardDetails.OwnerId,
                            CompanyName = PaymentCardDetails.OwnerName
                        }
                    };
                }

                // Uses the internal setter, not CanConfirmAmount, so loading an approved card does
                // not overwrite its stored approval date and approver with today and the current
                // user, and loading an unapproved card does not clear anything. CanConfirmAmount
                // becomes true only when both an approver id and an approval date exist.
                SetCanConfirmAmountInternal(!string.IsNullOrWhiteSpace(PaymentCardDetails.AmountApprovedBy) && PaymentCardDetails.AmountApprovedOn.HasValue);

                // Set the initial value of the Approved By lookup
                if (ApprovedByLookup != null && !string.IsNullOrWhiteSpace(PaymentCardDetails.AmountApprovedBy))
                {
                    // The approver lookup is seeded with the stored id and display name only when
                    // an approver id exists.
                    ApprovedByLookup.SelectedItem = new BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse>
                    {
                        Entity = new DataServices.Shared.Contracts.Common.UserSearchResponse
                        {
                            UserId = PaymentCardDetails.AmountApprovedBy,
                            UserName = PaymentCardDetails.AmountApprovedByName
                        }
                    };
                }

                PaymentCardDetails.InitialseCardPaymentDetails();
            }
        }

        /// <summary>
        /// Initialiseds the specified is edit.
        /// </summary>
        /// <param name="isEdit">if set to <c>true</c> [is edit].</param>
        private async void Initialised(bool isEdit)
        {
            // The lookups are created before any data loads so that GetCrewPaymentCardDetails can
            // seed them and their callbacks can write selections back into PaymentCardDetails.
            ApprovedByLookup = new UserLookupControlViewModel(this.NavigationContext, null, null, SelectedApprovedOnItemChanged, false);

            BankNameList = new BankNameLookupControlViewModel(this.NavigationContext, SelectedBankChanged);
            BankNameList.IsFetchProvider = true;

            // initialise the Owner (Client) lookup
            var companyLookupParameter = new CompanyLookupParameters
            {
                CompanyType = DataServices.Shared.Enumerations.Common.CompanyTypeEnum.EndorserFinancier,
                CompanyTypes = new List<DataServices.Shared.Enumerations.Common.CompanyTypeEnum>() { DataServices.Shared.Enumerations.Common.CompanyTypeEnum.EndorserFinancier },
                ShowCurrency = true  // NRL-17701
            };
            ClientLookup = new CompanyLookupControlViewModel(this.NavigationContext, companyLookupParameter, ClientLookupSelectedItemChanged, false);  // vNRL-10028: enable changing the Payment Card Owner
            // Releases any earlier token and creates a fresh one that the currency load and the
            // three parallel loads share.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            // Currencies are awaited on their own before the parallel loads start.
            CurrencyList = await CurrencyLookupCacheHelper.GetCurrencyListAsync(token);

            // Runs the status, availability and current-user loads together; all three must finish
            // before a new card's default status is chosen from the status list. Each load
            // swallows cancellation.
            await Task.WhenAll(GetAllCrewCardRegistrationStatusAsync(token), CheckIsExpensePayrolCardAvailableAsync(token), GetCurrentUser());

            if (isEdit)
            {
                await GetCrewPaymentCardDetails();
            }
            else
            {
                PaymentCardDetails = new CrewPaymentsCardDetailsViewModel(new CrewPaymentsCardDetails(), NavigationContext);
                // All Payment cards created here must be assigned the crew id as their owner
                PaymentCardDetails.CrewId = _crewId;
                PaymentCardDetails.IsActive = true;
                PaymentCardDetails.IsExpense = false;
                PaymentCardDetails.IsAutoGeneratedReference = true;
                // If the status list has BitValues 0, 1 and 2, the new card gets 1; if the list is
                // null or has no entry with BitValue 1, it gets 0.
                PaymentCardDetails.RegistrationStatusId = (this.CrewPaymentCardResgistrationStatusList == null || !this.CrewPaymentCardResgistrationStatusList.Any(x => x.BitValue == 1)) ? 0 : 1;
            }

            if (PaymentCardDetails != null)
            {
                // Applies in both modes: a card with no amount currency defaults to USD.
                if (String.IsNullOrWhiteSpace(PaymentCardDetails.AmountCurrencyId))
                    PaymentCardDetails.AmountCurrencyId = CurrencyConstants.USD.GetCachedKey();

                // Lets the details view model report approval changes; they are routed through
                // SetCanConfirmAmountInternal, so no auto-fill happens.
                PaymentCardDetails.CanConfirmAmountChanged += OnCanConfirmAmountChanged;
                // Clears dirty state after the defaults above are set, so those defaults do not
                // count as user edits and Save stays disabled until the user changes something.
                PaymentCardDetails.ClearIsDirty();
            }

            // Clear isDirty of all controls
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            // Refresh the command states whenever the card details change
            if (PaymentCardDetails != null)
            {
                // Removing the handler before adding it keeps a single subscription.
                PaymentCardDetails.PropertyChanged -= PaymentCardDetails_PropertyChanged;
                PaymentCardDetails.PropertyChanged += PaymentCardDetails_PropertyChanged;
                PaymentCardDetails.SetStartMarkDirty();
            }

            // Re-evaluates Save now that PaymentCardDetails exists.
            RaiseCommandChanges();
        }

        #region vNRL-1340: Approved By, Approved On changes

        private void OnCanConfirmAmountChanged(bool canConfirm)
        {
            SetCanConfirmAmountInternal(canConfirm);
        }

        /// <summary>
        /// Callback of the approver lookup. A null selection clears both the approver id and name.
        /// Approval is then recomputed: for example, picking a user while AmountApprovedOn is empty
        /// gives false.
        /// </summary>
        private void SelectedApprovedOnItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (PaymentCardDetails == null) return;

            var item = selectedItem?.Entity;

            PaymentCardDetails.AmountApprovedBy = item?.UserId;
            PaymentCardDetails.AmountApprovedByName = item?.UserName;

            SetCanConfirmAmountInternal(!string.IsNullOrWhiteSpace(PaymentCardDetails.AmountApprovedBy) && PaymentCardDetails.AmountApprovedOn.HasValue);
        }

        /// <summary>
        /// Writes the field and raises PropertyChanged so the view updates, without the date and
        /// approver side effects of the public setter.
        /// </summary>
        private void SetCanConfirmAmountInternal(bool canConfirm)
        {
            _canConfirmAmount = canConfirm;
            this.RaisePropertyChanged(() => CanConfirmAmount);
        }

        #endregion

        #region CheckIsExpensePayrolCardAvailableAsync
        /// <summary>
        /// On cancellation the flag keeps its previous value, which is false on first load.
        /// </summary>
        private async Task CheckIsExpensePayrolCardAvailableAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // SkipExpenseBankDetailsCheck is false, and in add mode the card id sent is null.
                IsExpensePayrolCardAvailable = await VMService.DataService.SSCrewingAPI.CheckIsExpensePayrolCardAvailable(new CrewExpenseBankPaymentCardSearchRequest { CrewId = _crewId, CrewPaymentCardDetailsId = _crewPaymentCardDetailsId, SkipExpenseBankDetailsCheck = false }, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion CheckIsExpensePayrolCardAvailableAsync

        #region GetCurrentUser
        private async Task GetCurrentUser()
        {
            AddIsBusy();

            try
            {
                // If this is cancelled, _userDetail stays null, and switching CanConfirmAmount on
                // then clears the approver instead of filling it.
                _userDetail = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion GetCurrentUser

        /// <summary>
        /// Any change on the card re-evaluates CanSave, which depends on the card's IsDirty flag.
        /// </summary>
        private void PaymentCardDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        #region GetAllCrewCardRegistrationStatusAsync
        /// <summary>
        /// Loads the registration status attributes by their table name key.
        /// </summary>
        private async Task GetAllCrewCardRegistrationStatusAsync(System.Threading.CancellationToken token)
        {
            List<DataServices.Shared.Contracts.Common.TableAttribute> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(CrewMasterDataTables.CrewPaymentCardResgistrationStatus.GetCachedKey(), token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty response leaves the list unchanged, which is null on first load.
            if (response != null && response.Any())
            {
                // Orders by BitValue and casts it to int for each CrewAttributeDef.
                CrewPaymentCardResgistrationStatusList = response.OrderBy(type => type.BitValue)
                .Select(att => new CrewAttributeDef
                {
                    Description = att.AttributeDescription,
                    BitValue = (int)att.BitValue
                }).ToList();
            }
        }
        #endregion GetAllCrewCardRegistrationStatusAsync

        /// <summary>
        /// Callback of the bank lookup: copies the identifier and description into BankId and
        /// BankName, or clears both when nothing is selected.
        /// </summary>
        private void SelectedBankChanged(BaseScrollItem<Lookup> selectedBank)
        {
            if (selectedBank != null && selectedBank.Entity != null)
            {
                if (PaymentCardDetails != null)
                {
                    PaymentCardDetails.BankId = selectedBank.Entity.Identifier;
                    PaymentCardDetails.BankName = selectedBank.Entity.Description;
                }
            }
            else
            {
                if (PaymentCardDetails != null)
                {
                    PaymentCardDetails.BankId = null;
                    PaymentCardDetails.BankName = null;
                }
            }
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        private void Cancel()
        {
            // Also called after a successful save, so this path both closes the dialog and
            // releases its resources.
            IsExpanded = false;

            // Cleanup nulls PaymentCardDetails, the lookups and the save callback, so nothing on
            // this instance should be used afterwards.
            Cleanup();

            // Clear isDirty of all controls
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                // Clears the context so it no longer reports unsaved changes after the dialog
                // closes.
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Determines whether this instance can save the Crew Payment Card details.
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Save is enabled only when a card exists and has been changed since its dirty state
            // was last cleared.
            return PaymentCardDetails != null && PaymentCardDetails.IsDirty;
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private async void Save()
        {
            // Nothing happens unless the card passes its own validation; Save is async void, so
            // callers do not wait for it to finish.
            if (PaymentCardDetails != null && PaymentCardDetails.Validate())
            {
                // Ensure that the amount currency ID is correctly set to the default when the approval fields are filled in
                if (PaymentCardDetails.AmountToPay == null || PaymentCardDetails.AmountToPay == 0)
                {
                    if (!string.IsNullOrWhiteSpace(PaymentCardDetails.AmountApprovedBy) && PaymentCardDetails.AmountApprovedOn.HasValue)
                    {
                        PaymentCardDetails.AmountToPay = 0;
                        PaymentCardDetails.AmountCurrencyId = PaymentCardDetails.AmountCurrencyId ?? CurrencyConstants.USD.GetCachedKey();
                    }
                    else
                    {
                        PaymentCardDetails.AmountCurrencyId = null;
                    }
                }

                // Perform an immediate validation on the Seafarer Record's validity before saving it
                ValidateCrewForPaymentCardResponse response = null;

                AddIsBusy();
                try
                {
                    // Checks the crew record on the server before saving; a cancelled call leaves
                    // response null.
                    response = await VMService.DataService.CrewingDataserviceAPI.ValidateCrewDetailsForPaymentCard(
                    this._crewId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Saves only when the crew is valid and no message came back. It warns only when
                // the crew is invalid and a message exists. A null response, a valid crew with a
                // message, or an invalid crew without one does nothing.
                if (response != null && response.IsCrewDetailsValid && string.IsNullOrWhiteSpace(response.ValidCrewDetailsMessage))
                {
                    // The refresh message is sent from the save handler once the save succeeds.
                    await SaveCrewAPaymentCardDetailsAsnc();
                        
                }
                else if (response != null && !response.IsCrewDetailsValid && !string.IsNullOrWhiteSpace(response.ValidCrewDetailsMessage))
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, response.ValidCrewDetailsMessage);
                }
            }
        }

        /// <summary>
        /// Saves the crew payment card information.
        /// </summary>
        private async Task SaveCrewAPaymentCardDetailsAsnc()
        {
            // Register for save executed to respond to changes in the user interface if necessary
            PaymentCardDetails.SaveExecuted -= CrewPaymentCardDetails_SaveExecuted;
            // The removal on the previous line keeps a single SaveExecuted handler across repeated
            // saves.
            PaymentCardDetails.SaveExecuted += CrewPaymentCardDetails_SaveExecuted;

            TrimTextValues();

            if (PaymentCardDetails.IsReferencrCrewId)
            {
                PaymentCardDetails.IdentifierTypeUsed = CrewPaymentCardReferenceType.CrewWebsiteId;
                PaymentCardDetails.IdentifierReference = _crewId;
            }
            else if (PaymentCardDetails.IsReferencrCrewPCN)
            {
                PaymentCardDetails.IdentifierTypeUsed = CrewPaymentCardReferenceType.CrewWebsitePCN;
                PaymentCardDetails.IdentifierReference = _crewPCN;
            }
            else if (PaymentCardDetails.IsAlternateReference)
            {
                PaymentCardDetails.IdentifierTypeUsed = CrewPaymentCardReferenceType.AlternateReference;
                PaymentCardDetails.IdentifierReference = PaymentCardDetails.AlternateReference;
            }
            else if (PaymentCardDetails.IsAutoGeneratedReference)
            {
                PaymentCardDetails.IdentifierTypeUsed = CrewPaymentCardReferenceType.AutoGeneratedReference;
                PaymentCardDetails.IdentifierReference = PaymentCardDetails.AutoGeneratedReference;
            }

            AddIsBusy();
            try
            {
                // The outcome arrives through SaveExecuted rather than a return value.
                await PaymentCardDetails.Save();
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Trims only a reference that has non-whitespace content; null or blank values are left as
        /// they are.
        /// </summary>
        private void TrimTextValues()
        {
            if (PaymentCardDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(PaymentCardDetails.IdentifierReference))
                {
                    PaymentCardDetails.IdentifierReference = PaymentCardDetails.IdentifierReference.Trim();
                }
            }
        }

        /// <summary>
        /// Handles the SaveExecuted event of the CrewPaymentCardDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs{Boolean}"/> instance containing the event data.</param>
        private void CrewPaymentCardDetails_SaveExecuted(object sender, Common.Events.EventArgs<bool> e)
        {
            // Only a successful save closes the dialog; otherwise the dialog stays open with its
            // edits.
            if (e.Data == true)
            {
                // for vNRL-2670
                Messenger.Default.Send<string>("RefreshPaymentCardStatus");

                // Must run before Cancel, because Cancel's Cleanup nulls both the callback and
                // PaymentCardDetails.
                _onCrewPaymentCardsSaved?.Invoke(PaymentCardDetails.CrewPaymentCardDetailsId);

                Cancel();
            }
        }

        #region RaiseCommandChanges
        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                // Notifies both commands, then lets the base class raise its own.
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion RaiseCommandChanges

        /// <summary>
        /// Called when [cleanup].
        /// </summary>
        public override void Cleanup()
        {
            // Detaches each delegate in the invocation list and then nulls the field, so the
            // caller's handler is not invoked after close.
            if (_onCrewPaymentCardsSaved != null)
            {
                foreach (var handler in _onCrewPaymentCardsSaved.GetInvocationList())
                {
                    _onCrewPaymentCardsSaved -= (Action<string>)handler;
                }

                _onCrewPaymentCardsSaved = null;
            }

            if (PaymentCardDetails != null)
            {
                // Each child view model is cleaned up before its reference is dropped.
                PaymentCardDetails.Cleanup();
                PaymentCardDetails = null;
            }

            if (BankNameList != null)
            {
                BankNameList.Cleanup();
                BankNameList = null;
            }

            // vNRL-10028: clean up Crew Payment Cards Status existing selection
            if (CrewPaymentCardResgistrationStatusList != null)
            {
                // The list is emptied before the property is nulled.
                CrewPaymentCardResgistrationStatusList.Clear();
                CrewPaymentCardResgistrationStatusList = null;
            }

            if (ClientLookup != null)
            {
                ClientLookup.Cleanup();
                ClientLookup = null;
            }

            // The backing fields are used directly here, so no PropertyChanged is raised for the
            // currency list or the approver lookup.
            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }

            if (_approvedByLookup != null)
            {
                _approvedByLookup.Cleanup();
                _approvedByLookup = null;
            }

            if (_userDetail != null)
            {
                _userDetail = null;
            }

            // The base cleanup runs last, after every child has been released.
            base.Cleanup();
        }
    }
}

/*
 * Collects and submits a request that either disputes an accounts-payable invoice or resolves an
 * existing dispute, then tells the calling screen to reload. Refresh must run first: it takes the
 * invoice, vessel name, reload callback, mode and title from a parameter dictionary, builds the
 * user lookup and registers validation rules. Choosing a recipient type fetches that recipient's
 * contact details, while the Other type uses a user lookup instead. Save checks that something is
 * dirty and that validation passes, builds the request, awaits the service call, and then either
 * runs the reload callback and closes or shows an error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    /// <summary>
    /// Dialog view model for one invoice. Most setters mark the view model dirty and re-evaluate
    /// SaveCommand, so any edit makes saving possible.
    /// </summary>
    public class DisputeAPInvoiceViewModel : BaseNavigationViewModel
    {
        #region Constructors

        /// <summary>
        /// Starts in resolve mode (IsDisputeResolved true) until Refresh supplies the real mode.
        /// The Cc list on the request is set to an empty list here, and the supplier callout loads
        /// its content through GetSupplierDetail.
        /// </summary>
        public DisputeAPInvoiceViewModel()
            : base("Dispute Invoice", "Dispute Invoice", null)
        {
            this._disputeInvoiceRequest = new DisputeInvoiceRequestViewModel(new DisputeInvoiceRequest(),
                this.NavigationContext);

            if (this._disputeInvoiceRequest.Entity != null)
            {
                this._disputeInvoiceRequest.Entity.CCRecipients = new List<string>();
            }

            this.IsDisputeResolved = true;

            SupplierDetail = new CalloutViewModel<string, CompanyEntityDetailsViewModel>(NavigationContext, GetSupplierDetail);
        }

        #endregion Constructors

        #region Private Properties

        /// <summary>
        /// Stays false until the first Save attempt. After that, lookup text changes and Cc
        /// additions re-run Validate, so errors appear only once the user has tried to save.
        /// </summary>
        private bool _isValidData;
        /// <summary>
        /// Case-insensitive address pattern shared by the Cc validation rule, the Cc add command
        /// and ValidateEmail.
        /// </summary>
        private readonly Regex _emailRegex = new Regex(
                @"^(?("")("".+?(?<!\\)""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
                @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-0-9a-z]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$",
                RegexOptions.IgnoreCase);
        private string _vesselName;
        /// <summary>
        /// Callback supplied by the caller through Refresh and invoked after a successful save so
        /// the caller can reload its items.
        /// </summary>
        private Action _refreshItems;
        private AccountsPayableInvoice _invoiceToDispute;
        private DisputeInvoiceRequestViewModel _disputeInvoiceRequest;
        private UserLookupControlViewModel _usersLookup;
        private bool _isUserLookupVisible;
        private string _selectedUser;
        private bool _isDisputeResolved;
        private string _comments;
        private bool _isCommunicationType;
        private List<MemoRecipientType> _recipientList;
        private MemoRecipientType? _selectedRecipient;
        private UserSearchResponse _selectedRecipientDetails;
        private string _ccEmail;
        private ObservableCollection<string> _toCCRecepients;
        private List<Lookup> _disputeReasonsList;
        private Lookup _selectedDisputedReason;
        private RelayCommand _toItemAddedCommand;
        private RelayCommand _saveCommand;

        #endregion Private Properties

        #region Public Properties

        public UserLookupControlViewModel UsersLookup
        {
            get { return this._usersLookup; }
            set { Set(() => UsersLookup, ref _usersLookup, value); }
        }

        public bool IsUserLookupVisible
        {
            get { return this._isUserLookupVisible; }
            set { Set(() => IsUserLookupVisible, ref _isUserLookupVisible, value); }
        }

        public string SelectedUser
        {
            get { return this._selectedUser; }
            set { Set(() => SelectedUser, ref _selectedUser, value); }
        }

        public bool IsDisputeResolved
        {
            get { return this._isDisputeResolved; }
            set { Set(() => IsDisputeResolved, ref _isDisputeResolved, value); }
        }

        /// <summary>
        /// Every assignment marks the view model dirty, even when the value is unchanged, and
        /// re-evaluates SaveCommand because the Comments rule gates saving.
        /// </summary>
        public string Comments
        {
            get { return this._comments; }
            set
            {
                Set(() => Comments, ref _comments, value);

                if (!this.IsDirty)
                {
                    this.AddIsDirty();
                }
                this.RaiseCommandChanges();
            }
        }

        public bool IsCommunicationType
        {
            get { return this._isCommunicationType; }
            set { Set(() => IsCommunicationType, ref _isCommunicationType, value); }
        }

        public List<MemoRecipientType> RecipientList
        {
            get { return this._recipientList; }
            set { Set(() => RecipientList, ref _recipientList, value); }
        }

        /// <summary>
        /// Has no equality check, so every assignment, including the same value, marks the view
        /// model dirty and starts a new recipient lookup. The change notification is raised only
        /// after that lookup has been started.
        /// </summary>
        public MemoRecipientType? SelectedRecipient
        {
            get { return this._selectedRecipient; }
            set
            {
                this._selectedRecipient = value;

                if (!this.IsDirty)
                {
                    this.AddIsDirty();
                }
                this.OnRecipientChanged(true);
                this.OnMemoPropertyChanged();

                this.RaisePropertyChanged(() => SelectedRecipient);
            }
        }

        /// <summary>
        /// Set returns true only when the reference changes. In-place edits to the current object
        /// therefore need an explicit notification, as UserLookupControl_SelectedItemChanged does.
        /// </summary>
        public UserSearchResponse SelectedRecipientDetails
        {
            get { return this._selectedRecipientDetails; }
            set
            {
                if (Set(() => SelectedRecipientDetails, ref _selectedRecipientDetails, value))
                {
                    this.OnMemoPropertyChanged();
                }
            }
        }

        public string CcEmail
        {
            get { return this._ccEmail; }
            set { Set(() => CcEmail, ref _ccEmail, value); }
        }

        public ObservableCollection<string> ToCCRecipients
        {
            get { return this._toCCRecepients; }
            set { Set(() => ToCCRecipients, ref _toCCRecepients, value); }
        }

        public CalloutViewModel<string, CompanyEntityDetailsViewModel> SupplierDetail { get; private set; }

        public List<Lookup> DisputeReasonsList
        {
            get { return this._disputeReasonsList; }
            set { Set(() => DisputeReasonsList, ref _disputeReasonsList, value); }
        }

        public Lookup SelectedDisputedReason
        {
            get { return this._selectedDisputedReason; }
            set
            {
                Set(() => SelectedDisputedReason, ref _selectedDisputedReason, value);

                if (!this.IsDirty)
                {
                    this.AddIsDirty();
                }
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Created lazily on first access. Cleanup nulls the field, so a later access builds a new
        /// command.
        /// </summary>
        public RelayCommand ToItemAddedCommand
        {
            get { return _toItemAddedCommand ?? (_toItemAddedCommand = new RelayCommand(AddToSearchTextToToRecipients)); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion Public Properties

        #region Overrides

        /// <summary>
        /// Awaits the reasons load before base initialisation, so DisputeReasonsList is filled
        /// (when the service returns data) by the time the base runs.
        /// </summary>
        protected override async void Initialise()
        {
            await GetDisputeReasons();
            base.Initialise();
        }

        /// <summary>
        /// A null parameter skips all setup and only calls the base. Otherwise the parameter is
        /// read as a dictionary, and each of the keys SelectedItem, VesselName, Action and
        /// IsDisputeResolved must be present, since the indexer throws on a missing key.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Every non-null refresh starts a new, empty Cc list, dropping any addresses added
                // before.
                this.ToCCRecipients = new ObservableCollection<string>();
                var param = parameter as Dictionary<string, object>;

                _invoiceToDispute = (AccountsPayableInvoice)param["SelectedItem"];
                _vesselName = (string)param["VesselName"];
                _refreshItems = (Action)param["Action"];
                this.IsDisputeResolved = (bool)param["IsDisputeResolved"];
                if (_invoiceToDispute != null)
                {
                    // Title, the recipient list and the previous recipient are set only when an
                    // invoice was supplied. In resolve mode, the previous recipient is loaded from
                    // the service instead of being chosen by the user.
                    this.Title = (string)param["Title"];
                    this.BindRecipientList();
                    if (this.IsDisputeResolved)
                    {
                        this.SetDisputeRecipient(_invoiceToDispute.InvoiceHeaderId);
                    }
                }

                // Builds one lookup department per Departments value, ordered by description text,
                // as the search scopes for the user lookup.
                var departments = EnumsHelper.GetValues<Departments>().OrderBy(x => x.GetDescription()).ToList();
                var userDepartments = new List<UserDepartmentViewModel>();
                departments.ForEach(x => userDepartments.Add(new UserDepartmentViewModel(x, NavigationContext)));

                this.UsersLookup = new UserLookupControlViewModel(NavigationContext, userDepartments, null, UserLookupControl_SelectedItemChanged);

                // Subscribed here and removed in Cleanup. Each refresh builds a new lookup, so the
                // handler is attached to the new instance.
                this.UsersLookup.OnCurrentSearchTextChanged += OnLookupCurrentSearchTextChanged;

                // Rules are registered after the mode and invoice are known, because two of them
                // depend on IsDisputeResolved and the invoice status.
                this.AddValidationRules();
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Uses the null-conditional call because the save command exists only after SaveCommand is
        /// first read.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            this._saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Blocks closing while any busy operation, such as a save or a recipient lookup, is still
        /// running.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        #endregion Overrides

        #region Internal Methods

        /// <summary>
        /// Used as the loader for the supplier callout. It returns an empty details view model,
        /// never null, when the service finds no company for the id.
        /// </summary>
        public async Task<CompanyEntityDetailsViewModel> GetSupplierDetail(string cmpId, CancellationToken token)
        {
            Framework.Common.Model.VesselDetails.CompanyEntityDetails response = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(cmpId, token);

            if (response != null)
            {
                return new CompanyEntityDetailsViewModel(response, NavigationContext);
            }

            return new CompanyEntityDetailsViewModel();
        }

        /// <summary>
        /// Fetches only the DisputeReason lookup code and maps each entry's id and description into
        /// a Lookup. Any exception is swallowed, and the list is replaced only when the response
        /// has at least one entry, so a failed call leaves the previous list, or null, in place.
        /// </summary>
        public async Task GetDisputeReasons()
        {
            List<FNAttributeLookupCodeDetails> response = null;

            // The busy count is raised before the call and lowered in finally, so it stays
            // balanced even when the call throws.
            this.AddIsBusy();

            try
            {
                this.ReleaseCurrentCancelationToken();
                var token = this.GetCurrentCancellationToken();
                response = await this.VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new Framework.Common.Model.Accounts.GetFinanceAttributeByLookupCodeRequest
                {
                    LookupCodeList = new List<FinanceAttributeLookupCode> { FinanceAttributeLookupCode.DisputeReason },
                }, token);
            }
            catch (Exception)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {

                DisputeReasonsList = response.Select(x => new Lookup { Identifier = x.FlnId, Description = x.FlnDescription }).ToList();
            }
        }



        #endregion Internal Methods

        #region Private Methods
        /// <summary>
        /// Setting _isValidData first switches on live re-validation for later edits, whether or
        /// not this attempt succeeds.
        /// </summary>
        private async void Save()
        {
            this._isValidData = true;

            if (this.CanSave() && this.Validate())
            {
                // Recipient details come from the recipient-type lookup, the user lookup or, in
                // resolve mode, the previous dispute recipient. Saving stops here if none of those
                // produced details.
                if (this.SelectedRecipientDetails == null)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Recipient Details Not Found.");
                    return;
                }

                // A valid Cc address is moved into ToCCRecipients and the box is cleared when it
                // is added, so text still in the box at save time is reported as an invalid Cc
                // email and nothing is sent.
                if (string.IsNullOrWhiteSpace(this.CcEmail))
                {
                    // When disputing, the reason text is the chosen reason description, then " -
                    // ", then the comments. For example, "Wrong price" and "Rate differs" give
                    // "Wrong price - Rate differs". When resolving, only the comments are sent.
                    this._disputeInvoiceRequest.Reason = this.IsDisputeResolved ? this.Comments: this.SelectedDisputedReason.Description + " - " + this.Comments;
                    this._disputeInvoiceRequest.IsDisputeResolved = this._isDisputeResolved;
                    this._disputeInvoiceRequest.VesselName = this._vesselName;
                    this._disputeInvoiceRequest.InvoiceHeaderId = this._invoiceToDispute.InvoiceHeaderId;
                    this._disputeInvoiceRequest.RecipientUserId = this.SelectedRecipientDetails?.UserId;
                    this._disputeInvoiceRequest.RecipientCompanyId = this.SelectedRecipientDetails?.ExternalUserId;
                    this._disputeInvoiceRequest.RecipientName = this.SelectedRecipientDetails?.UserName;
                    this._disputeInvoiceRequest.RecipientEmail = this.SelectedRecipientDetails?.UserEmail;

                    if (this._disputeInvoiceRequest.Entity != null && this.ToCCRecipients != null && this.ToCCRecipients.Any())
                    {
                        // ToList copies the addresses, so later changes to the observable
                        // collection do not change the request that was sent.
                        this._disputeInvoiceRequest.Entity.CCRecipients = this.ToCCRecipients.ToList();
                    }
                    else
                    {
                        this._disputeInvoiceRequest.Entity.CCRecipients = null;
                    }
 
                    // Replaces the current token with a new one before the call, so this save runs
                    // under its own cancellation token.
                    this.ReleaseCurrentCancelationToken();
                    var token = this.CreateCurrentCancelationToken();

                    var response = false;

                    this.AddIsBusy();

                    try
                    {
                        // A cancelled call is swallowed and leaves response false, which leads to
                        // the failure alert below.
                        response = await this.VMService.DataService.AccountsServiceCoreAPI.DisputeOrResolveDisputeApInvoice(this._disputeInvoiceRequest.Entity, token);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    // On success the caller's reload callback runs before the dialog closes, so
                    // the caller's list shows the new dispute state.
                    if (response)
                    {
                        if (string.IsNullOrEmpty(_disputeInvoiceRequest.RecipientEmail))
                        {
                            this.VMService.DialogService.Alert("The memo has been recorded but not sent by mail {0}.");
                        }

                        this.VMService.DialogService.AlertOnUI(MessageType.Information,
                            this._disputeInvoiceRequest.IsDisputeResolved ? "Invoice dispute resolved successfully." : "Invoice disputed successfully.");

                        this._refreshItems();

                        this.CloseAfterSave();
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, this._disputeInvoiceRequest.IsDisputeResolved ? "Could not resolve dispute." : "Could not dispute invoice.");
                    }
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, $"Entered Cc Email '{this.CcEmail}' is invalid.");
                }
            }
        }
        /// <summary>
        /// Saving is allowed once either this view model or the wrapped request has been edited.
        /// Field-level checks happen separately in Validate during Save.
        /// </summary>
        private bool CanSave()
        {
            return  (this._disputeInvoiceRequest != null && this._disputeInvoiceRequest.IsDirty) || this.IsDirty;
        }

        /// <summary>
        /// Each rule is added only if its key is absent, so repeated Refresh calls do not register
        /// a rule twice.
        /// </summary>
        private void AddValidationRules()
        {
            if (!this.ValidationRules.ContainsKey("SelectedUser"))
            {
                // Applies only when the recipient type is Other. Typed but unselected lookup text
                // gives "Select valid user.", and an empty lookup gives "User is mandatory.";
                // SelectedUser is set from the lookup's selection callback.
                this.ValidationRules.Add("SelectedUser", () =>
                {
                    if (this.SelectedRecipient == MemoRecipientType.Other)
                    {
                        if (string.IsNullOrWhiteSpace(this.SelectedUser) && this.UsersLookup != null && !string.IsNullOrWhiteSpace(this.UsersLookup.CurrentTextSearch))
                        {
                            return "Select valid user.";
                        }

                        if (string.IsNullOrWhiteSpace(this.SelectedUser) && this.UsersLookup != null)
                        {
                            return "User is mandatory.";
                        }
                    }

                    return null;
                });
            }
            // The recipient rule is registered only when disputing an invoice whose status code is
            // not already the Disputed key. In resolve mode the recipient comes from the previous
            // dispute.
            if (!IsDisputeResolved && _invoiceToDispute != null && _invoiceToDispute.InvoiceStatusCode !=
                  EnumsHelper.GetKeyValue(InvoiceStatus.Disputed))
            {
                if (!this.ValidationRules.ContainsKey(nameof(this.SelectedRecipient)))
                {
                    this.ValidationRules.Add(nameof(this.SelectedRecipient), () =>
                    {
                        if (!this.SelectedRecipient.HasValue)
                        {
                            return "Recipient is mandatory.";
                        }

                        return null;
                    });
                }
            }
            if (!this.ValidationRules.ContainsKey(nameof(this.Comments)))
            {
                this.ValidationRules.Add(nameof(this.Comments), () =>
                {
                    if (string.IsNullOrEmpty(this.Comments))
                    {
                        return "Comment is mandatory.";
                    }
                    return null;
                });
            }

            if (!this.ValidationRules.ContainsKey(nameof(CcEmail)))
            {
                // An empty Cc box is valid. Only non-empty text is checked against the shared
                // address pattern.
                this.ValidationRules.Add(nameof(CcEmail), () =>
                {
                    if (!string.IsNullOrEmpty(CcEmail))
                    {
                        if (!_emailRegex.IsMatch(CcEmail))
                        {
                            return "Entered email address is invalid.";
                        }
                    }
                    return null;
                });
            }

            // A dispute reason is required only when disputing. In resolve mode the reason is not
            // part of the sent text.
            if (!IsDisputeResolved && !this.ValidationRules.ContainsKey(nameof(SelectedDisputedReason)))
            {
                this.ValidationRules.Add(nameof(SelectedDisputedReason), () =>
                {
                    if (SelectedDisputedReason == null)
                        return "Reason is mandatory";
                    return null;
                });
            }
        }

        /// <summary>
        /// Any typing in the lookup marks the view model dirty. Clearing the text re-raises
        /// SelectedUser so bindings on that property refresh.
        /// </summary>
        private void OnLookupCurrentSearchTextChanged(string text)
        {
            this.AddIsDirty();

            if (string.IsNullOrWhiteSpace(text))
            {
                this.RaisePropertyChanged(() => this.SelectedUser);
            }

            if (this._isValidData)
            {
                this.Validate();
            }
        }

        /// <summary>
        /// A selection copies id, name and email onto the existing details object when there is
        /// one, or onto a new one. Fields not copied, such as the external id, keep their earlier
        /// values. Clearing the selection drops the details and disables the communication section.
        /// </summary>
        private void UserLookupControl_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (SelectedRecipientDetails == null)
                {
                    SelectedRecipientDetails = new UserSearchResponse();
                }

                SelectedRecipientDetails.UserId = selectedItem.Entity.UserId;
                SelectedRecipientDetails.UserName = selectedItem.Entity.UserName;
                SelectedRecipientDetails.UserEmail = selectedItem.Entity.UserEmail;
                // Needed because mutating the existing object does not change the reference, so
                // the setter's Set call would not notify.
                this.RaisePropertyChanged(() => this.SelectedRecipientDetails);
                IsCommunicationType = true;
            }
            else
            {
                SelectedRecipientDetails = null;
                IsCommunicationType = false;
            }

            // Feeds the SelectedUser validation rule: the user name on selection, and an empty
            // string when cleared.
            SelectedUser = selectedItem != null && selectedItem.Entity != null
                ? selectedItem.Entity.UserName
                : "";
        }

        /// <summary>
        /// Runs the Cc validation first (after a save attempt) so an error shows for bad input. The
        /// text is trimmed, and only a matching address is appended and clears the box;
        /// non-matching text stays for correction, though the view model is still marked dirty.
        /// </summary>
        private void AddToSearchTextToToRecipients()
        {
            if (this._isValidData)
            {
                this.Validate();
            }

            if (!string.IsNullOrWhiteSpace(this.CcEmail))
            {
                this.AddIsDirty();
                this.RaiseCommandChanges();

                var enteredEmails = this.CcEmail.Trim();

                if (_emailRegex.IsMatch(enteredEmails))
                {
                    this.ToCCRecipients.Add(enteredEmails);
                    this.CcEmail = null;
                }
            }
        }

        /// <summary>
        /// Called from Refresh in resolve mode. It loads whoever received the original dispute and
        /// sets IsCommunicationType true whatever the service returns. Cancellation is swallowed.
        /// </summary>
        private async void SetDisputeRecipient(string invoiceHeaderId)
        {
            try
            {
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();

                this.SelectedRecipientDetails = await this.VMService.DataService.AccountsServiceCoreAPI.GetPreviousDisputeInvRecipient(invoiceHeaderId, token);
                this.IsCommunicationType = true;
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Runs on every SelectedRecipient assignment. It hides the communication section first,
        /// then either switches to the user lookup for Other or fetches details for the chosen
        /// type. A cleared selection (no value) does nothing beyond the busy toggle.
        /// </summary>
        private async void OnRecipientChanged(bool showAlertFlag)
        {
            this.IsCommunicationType = false;

            this.AddIsBusy();

            try
            {
                if (this.SelectedRecipient == MemoRecipientType.Other)
                {
                    this.IsUserLookupVisible = true;
                    this.SelectedRecipientDetails = null;
                    // For Other the recipient must be picked in the lookup, so earlier details and
                    // any previous lookup selection are cleared.
                    this.UsersLookup.SelectedItem = null;
                }
                else if (this.SelectedRecipient.HasValue)
                {
                    this.IsUserLookupVisible = false;

                    this.ReleaseCurrentCancelationToken();
                    CancellationToken token = this.CreateCurrentCancelationToken();

                    // AGAandCrewDifference uses the invoice supplier's company record rather than
                    // the memo-recipient service, mapping its id, phone, email, name and local
                    // office into a user response.
                    if (this.SelectedRecipient != MemoRecipientType.AGAandCrewDifference)
                    {
                        this.SelectedRecipientDetails = await this.VMService.DataService.AccountsServiceCoreAPI.GetInvoiceMemoRecipientDetail(new Framework.Common.Model.Finance.GetInvoiceMemoRecipientDetailRequest
                        {
                            AccountingCompanyID = _invoiceToDispute.AccountingCompanyID,
                            InvoiceHeaderId = _invoiceToDispute.InvoiceHeaderId,
                            Recipient = this.SelectedRecipient.Value,
                        }, token);
                    }
                    else
                    {
                        var companyEntity =
                            await this.VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(
                                this._invoiceToDispute.SupplierId, token);

                        if (companyEntity != null)
                        {
                            this.SelectedRecipientDetails = new UserSearchResponse
                            {
                                ExternalUserId = companyEntity.CmpId,
                                UserMobileNo = companyEntity.CmpTelephone,
                                UserEmail = companyEntity.CmpEmail,
                                UserName = companyEntity.CmpName,
                                UserLocation = companyEntity.CmpLocaloffice
                            };
                        }
                        else
                        {
                            SelectedRecipientDetails = null;
                        }
                    }

                    // A recipient with an unusable email still enables communication and only
                    // warns the user to add a Cc address. Missing details disable it and show a
                    // "not found" alert.
                    if (SelectedRecipientDetails != null)
                    {
                        if (!this.ValidateEmail(SelectedRecipientDetails.UserEmail))
                        {
                            if (showAlertFlag)
                            {
                                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Recipient email not found. Please enter Cc email");
                            }
                        }
                        IsCommunicationType = true;
                    }
                    else
                    {
                        IsCommunicationType = false;
                        if (showAlertFlag)
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Error, "Recipient Details Not Found.");
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            { }

            this.RemoveIsBusy();
        }

        private bool ValidateEmail(string email)
        {
            if (!string.IsNullOrWhiteSpace(email))
            {
                var emailRegex = this._emailRegex.Match(email ?? "");
                if (emailRegex.Value != email || email.Length < 5)
                {
                    return false;
                }

                return true;
            }
            else if (string.IsNullOrWhiteSpace(email))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Built once: later refreshes keep the existing list. The order of entries here is the
        /// order of the list exposed through RecipientList.
        /// </summary>
        private void BindRecipientList()
        {
            RecipientList = RecipientList ?? new List<MemoRecipientType>()
                {
                    MemoRecipientType.SubCaseOwner,
                    MemoRecipientType.CaseOwner,
                    MemoRecipientType.Vessel,
                    MemoRecipientType.Master,
                    MemoRecipientType.PIC,
                    MemoRecipientType.Supplier,
                    MemoRecipientType.Crew,
                    MemoRecipientType.ChiefEngineer,
                    MemoRecipientType.AGAandCrewDifference,
                    MemoRecipientType.InvalidVat,
                    MemoRecipientType.Other
                };
        }
        /// <summary>
        /// Recipient changes only need SaveCommand re-evaluated, which RaiseCommandChanges does.
        /// </summary>
        private void OnMemoPropertyChanged()
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleans up the wrapped request, then unsubscribes from the lookup before cleaning it up,
        /// so the lookup cannot call back into this instance. Lists, commands and selections are
        /// then released, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (this._disputeInvoiceRequest != null)
            {
                this._disputeInvoiceRequest.Cleanup();
            }
            if (this._usersLookup != null)
            {
                this._usersLookup.OnCurrentSearchTextChanged -= OnLookupCurrentSearchTextChanged;
                this._usersLookup.Cleanup();
                this._usersLookup = null;
            }
            if (this._recipientList != null)
            {
                this._recipientList.Clear();
                this._recipientList = null;
            }
            if (this._toCCRecepients != null)
            {
                this._toCCRecepients = null;
            }
            this._selectedRecipient = null;
            this._selectedRecipientDetails = null;
            this._toItemAddedCommand = null;
            this._saveCommand = null;
            if (this._refreshItems != null)
            {
                this._refreshItems = null;
            }
            if (this._disputeReasonsList != null)
            {
                this._disputeReasonsList.Clear();
                this._disputeReasonsList = null;
            }
            if(this._selectedDisputedReason != null)
            {
                this._selectedDisputedReason = null;
            }

            base.Cleanup();
        }
        #endregion Private Methods
    }
}

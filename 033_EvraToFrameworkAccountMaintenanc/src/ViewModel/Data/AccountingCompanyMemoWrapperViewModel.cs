/*
 * Wraps an accounting company memo entity so a memo can be edited: choosing a recipient type,
 * finding the person behind it, picking a category and collecting CC addresses. The constructor
 * sets up the validation rules and the recipient list. It starts the category load without
 * awaiting it and builds a user lookup whose selection callback fills in the recipient. Setting
 * SelectedRecipient triggers OnRecipientChanged. Changes to the recipient details and the category
 * go through OnMemoPropertyChanged, which copies them into the entity fields AcmTo, MntId and
 * AcmReplied. Cleanup releases the collections, the lookup and the recipient token source before
 * calling the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// ViewModel class to be used as a data to the AccountingCompanyEntity to serve the accounting company memo group
    /// </summary>
    public class AccountingCompanyMemoWrapperViewModel : AccountingCompanyMemoEntityViewModel
    {
        #region Private Variables

        /// <summary>
        /// Set by the constructor and read by GetMemoNoteTypeList after its await; when it is not
        /// blank, the category with MntId "GLAS00000003" is preselected instead of being hidden
        /// from the list.
        /// </summary>
        private string _repliedToMemoId;

        /// <summary>
        /// Built once by BindRecipientList; which options it holds depends on _isEntity.
        /// </summary>
        private List<MemoRecipientType> _recipientList;
        private MemoRecipientType? _selectedRecipient;
        /// <summary>
        /// Filled either by the service lookup for a role recipient or by the user lookup callback;
        /// its UserId is what ends up in AcmTo.
        /// </summary>
        private UserSearchResponseViewModel _selectedRecipientDetails;

        private string _ccEmail;
        /// <summary>
        /// Exposed as ToCCRecipients; entries are added only by AddToSearchTextToToRecipients,
        /// after trimming and a regex match.
        /// </summary>
        private ObservableCollection<string> _toCCRecepients;

        /// <summary>
        /// Case-insensitive pattern shared by the CcEmail validation rule and the add command.
        /// </summary>
        private readonly Regex _emailRegex = new Regex(@"^(?("")("".+?(?<!\\)""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-0-9a-z]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$", RegexOptions.IgnoreCase);

        private SpecialisedObservableCollection<MemoNoteTypeResponse> _accountingCompanyNoteTypeList;
        private MemoNoteTypeResponse _selectedMemoNoteType;
        private bool _includeAccountingNotes;

        private UserLookupControlViewModel _usersLookup;
        private bool _isUserLookupVisible;
        /// <summary>
        /// Chooses between the short and the long recipient list in BindRecipientList.
        /// </summary>
        private bool _isEntity;

        private RelayCommand _toItemAddedCommand;

        /// <summary>
        /// Kept apart from the base-class token that GetMemoNoteTypeList uses; it is replaced on
        /// each non-User selection and disposed in Cleanup.
        /// </summary>
        private CancellationTokenSource _recipientCancelSource;

        #endregion

        #region Public Properties

        public string RepliedToMemoId {
            get { return _repliedToMemoId; }
            set { Set(() => RepliedToMemoId, ref _repliedToMemoId, value); }
        }

        /// <summary>
        /// List of supported email recipients
        /// </summary>
        public List<MemoRecipientType> RecipientList {
            get { return _recipientList; }
            set { Set(() => RecipientList, ref _recipientList, value); }
        }

		/// <summary>
		/// To indicate selected recipient
		/// </summary>
		public MemoRecipientType? SelectedRecipient {
            get { return _selectedRecipient; }
            set {
                // Runs before Set compares values, so the first assignment marks the memo dirty
                // even when it assigns the value already held; later assignments skip this check.
                if (!IsDirty) {
                    AddIsDirty();
                }
                // Set returns true only on a real change, so reselecting the same recipient does
                // not refetch.
                if (Set(() => SelectedRecipient, ref _selectedRecipient, value)) {
                    OnRecipientChanged();
                }
            }
        }

		public UserSearchResponseViewModel SelectedRecipientDetails {
            get { return _selectedRecipientDetails; }
            set {
                // Routing through OnMemoPropertyChanged keeps AcmTo in step with the details for
                // non-User recipients.
                if (Set(() => SelectedRecipientDetails, ref _selectedRecipientDetails, value)) {
                    OnMemoPropertyChanged();
                }
            }
        }

        public string CcEmail {
            get { return _ccEmail; }
            set { Set(() => CcEmail, ref _ccEmail, value); }
        }

        /// <summary>
        /// List of per mail recipients
        /// </summary>
        public ObservableCollection<string> ToCCRecipients {
            get { return _toCCRecepients; }
            set { Set(() => ToCCRecipients, ref _toCCRecepients, value); }
        }

        public SpecialisedObservableCollection<MemoNoteTypeResponse> AccountingCompanyNoteTypeList {
            get { return _accountingCompanyNoteTypeList; }
            set { Set(() => AccountingCompanyNoteTypeList, ref _accountingCompanyNoteTypeList, value); }
        }

        public MemoNoteTypeResponse SelectedMemoNoteType {
            get { return _selectedMemoNoteType; }
            set {
                // A new category copies its MntId and reply-requested flag into the entity.
                if (Set(() => SelectedMemoNoteType, ref _selectedMemoNoteType, value)) {
                    OnMemoPropertyChanged();
                }
            }
        }

        public bool IncludeAccountingNotes {
            get { return _includeAccountingNotes; }
            set { Set(() => IncludeAccountingNotes, ref _includeAccountingNotes, value); }
        }

        /// <summary>
        /// User lookup control
        /// </summary>
        public UserLookupControlViewModel UsersLookup {
            get { return _usersLookup; }
            set { Set(() => UsersLookup, ref _usersLookup, value); }
        }

        /// <summary>
        /// Indicates if users lookup control is visible
        /// </summary>
        public bool IsUserLookupVisible {
            get { return _isUserLookupVisible; }
            set { Set(() => IsUserLookupVisible, ref _isUserLookupVisible, value); }
        }
        #endregion

        #region Command(s)

        public RelayCommand ToItemAddedCommand {
            get {
                // Created lazily on first access and reused afterwards; Cleanup nulls the field,
                // so a later access would build a fresh command.
                return _toItemAddedCommand ??
                    (_toItemAddedCommand = new RelayCommand(AddToSearchTextToToRecipients));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Contructor to intialise entity data
        /// </summary>
        /// <param name="entity">Database entity object</param>
        public AccountingCompanyMemoWrapperViewModel(AccountingCompanyMemoEntity entity, INavigationContext context, bool isEntity, String coyId, string repliedToMemoId)
            : base(entity, context, false) {
            // Designer path: one sample category and no service calls, validation rules or lookup.
            if (IsInDesignMode) {
                AccountingCompanyNoteTypeList = new SpecialisedObservableCollection<MemoNoteTypeResponse>();
                AccountingCompanyNoteTypeList.Add(new MemoNoteTypeResponse {
                    MntId = "GLAS000001",
                    MntName = "For Information Only"
                });
                SelectedMemoNoteType = AccountingCompanyNoteTypeList.ToList().FirstOrDefault();
            } else {
                // CoyId and _isEntity must be set before BindRecipientList and any recipient
                // fetch, since both read them.
                CoyId = coyId;
                _isEntity = isEntity;
                RepliedToMemoId = repliedToMemoId;
                AddValidationRules();
                BindRecipientList();
                ToCCRecipients = new ObservableCollection<string>();
                // Not awaited: the constructor carries on while the categories load, and the list
                // is filled whenever the call completes.
                Task memoNoteTypeTask = GetMemoNoteTypeList();
                // Departments enum values are sorted by their description text, so the lookup
                // shows them alphabetically by display name rather than in enum order.
                var departmentList = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetValues<Departments>().OrderBy(x => EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(x)).ToList();
                List<UserDepartmentViewModel> userDepartments = new List<UserDepartmentViewModel>();
                departmentList.ForEach(x => userDepartments.Add(new UserDepartmentViewModel(x, NavigationContext)));
                // The callback passed here is how a lookup selection reaches
                // SelectedRecipientDetails and AcmTo.
                UsersLookup = new UserLookupControlViewModel(NavigationContext, userDepartments, null, UserLookupControl_SelectedItemChanged);
                SetStartMarkDirty();
            }
        }
        #endregion

        #region Public Methods

		/// <summary>
		/// A null selection does nothing. Choosing User shows the lookup and clears the previous
		/// details and lookup selection, so a user must be picked again. Any other type hides the
		/// lookup and asks the service for the holder of that role in CoyId.
		/// </summary>
		private async void OnRecipientChanged() {
            if (SelectedRecipient.HasValue) {
                if (SelectedRecipient == MemoRecipientType.User) {
                    IsUserLookupVisible = true;
                    // Clearing the details here goes through OnMemoPropertyChanged, which leaves
                    // AcmTo alone while the recipient is User.
                    SelectedRecipientDetails = null;
                    UsersLookup.SelectedItem = null;
                } else {
                    IsUserLookupVisible = false;
                    // Clearing the details first nulls AcmTo through OnMemoPropertyChanged, so no
                    // earlier recipient is kept while the fetch runs.
                    SelectedRecipientDetails = null;
                    UserSearchResponse response = null;
                    // This cancels the recipient token and makes a new one. A recipient fetch that
                    // is still running stops, while a category load started by
                    // GetMemoNoteTypeList keeps its own token and goes on.
                    _recipientCancelSource?.Cancel();
                    _recipientCancelSource = new CancellationTokenSource();
                    CancellationToken cancelToken = _recipientCancelSource.Token;
                    AddIsBusy();
                    try {
                        response = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyMemoRecipient(CoyId, SelectedRecipient.Value, cancelToken);
                    } catch (OperationCanceledException) { }
                    if (response != null) {
                        // Assigning the details runs OnMemoPropertyChanged, which copies the
                        // fetched UserId into AcmTo.
                        SelectedRecipientDetails = new UserSearchResponseViewModel(response, NavigationContext, false);
                    } else {
                        SelectedRecipientDetails = null;
                    }
                    RemoveIsBusy();
                    // The warning is raised only after the busy indicator has been removed.
                    if (SelectedRecipientDetails == null) {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Recipient details not found.");
                    }
                }
            }
        }

        /// <summary>
        /// Uses the base-class current token, replacing any earlier one. A null or cancelled result
        /// leaves the list untouched. For a reply, the category "GLAS00000003" is selected from the
        /// result and the full list is kept; the selection is null if that entry is absent.
        /// Otherwise the list is rebuilt without that entry and the selection is left as it was.
        /// Example: results [A, GLAS00000003, B] with no replied id give the list [A, B].
        /// </summary>
        private async Task GetMemoNoteTypeList() {

            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            List<MemoNoteTypeResponse> result = null;
            AddIsBusy();
            try {
                result = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyMemoTypes(cancelToken);
            } catch (OperationCanceledException) { }
            RemoveIsBusy();
            // An empty but non-null result skips this step, yet it still reaches the branches
            // below.
            if (result != null && result.Any()) {
                AccountingCompanyNoteTypeList = new SpecialisedObservableCollection<MemoNoteTypeResponse>();
                AccountingCompanyNoteTypeList.AddRange(result);
            }
            if (result == null) {
                return;
            }
            if (!string.IsNullOrWhiteSpace(_repliedToMemoId)) {
                SelectedMemoNoteType = result.Where(x => x.MntId == "GLAS00000003").FirstOrDefault();
            } else {
                // Replaces the full list assigned just above, so a new memo never offers the
                // excluded category.
                AccountingCompanyNoteTypeList = new SpecialisedObservableCollection<MemoNoteTypeResponse>();
                AccountingCompanyNoteTypeList.AddRange(result.Where(x => x.MntId != "GLAS00000003").ToList());
            }
        }

        /// <summary>
        /// For a non-null entity, creates the details when absent, copies id, name and email, and
        /// sets AcmTo directly, because OnMemoPropertyChanged skips AcmTo for User. A null
        /// selection or entity clears both the details and AcmTo.
        /// </summary>
        private void UserLookupControl_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedItem) {
            if (selectedItem != null && selectedItem.Entity != null) {
                if (SelectedRecipientDetails == null) {
                    // Assigning a fresh instance through the property also runs
                    // OnMemoPropertyChanged.
                    SelectedRecipientDetails = new UserSearchResponseViewModel(new UserSearchResponse(), NavigationContext, false);
                }
                AcmTo = selectedItem.Entity.UserId;
                SelectedRecipientDetails.UserId = selectedItem.Entity.UserId;
                SelectedRecipientDetails.UserName = selectedItem.Entity.UserName;
                SelectedRecipientDetails.UserEmail = selectedItem.Entity.UserEmail;
                // The fields of an existing instance are changed without going through this
                // class's setter, so bindings are notified explicitly.
                RaisePropertyChanged(() => SelectedRecipientDetails);
            } else {
                SelectedRecipientDetails = null;
                AcmTo = null;
            }
        }

        /// <summary>
        /// Fills the list only when it is null, so an already assigned list is kept. Entities get 3
        /// options and other memos get 8, with User last in both.
        /// </summary>
        private void BindRecipientList() {
            if (RecipientList == null) {
                if (_isEntity) {
                    RecipientList = new List<MemoRecipientType> {
                      MemoRecipientType.Accounts,
                      MemoRecipientType.Boc,
                      MemoRecipientType.User
                    };
                } else {
                    RecipientList = new List<MemoRecipientType> {
                      MemoRecipientType.Accounts,
                      MemoRecipientType.Boc,
                      MemoRecipientType.Ceo,
                      MemoRecipientType.CoyAdmin,
                      MemoRecipientType.Co,
                      MemoRecipientType.Com,
                      MemoRecipientType.Cop,
                      MemoRecipientType.User
                    };
                }
            }
        }

        /// <summary>
        /// Prop changed
        /// </summary>
        private void OnMemoPropertyChanged() {
            // For User, AcmTo is owned by the lookup callback. For other types it mirrors the
            // details' UserId and becomes null when nothing is resolved or the id is blank.
            if (SelectedRecipient != MemoRecipientType.User) {
                if (SelectedRecipient != null && SelectedRecipientDetails != null && !string.IsNullOrWhiteSpace(SelectedRecipientDetails.UserId)) {
                    AcmTo = SelectedRecipientDetails.UserId;
                } else {
                    AcmTo = null;
                }
            }
            if (SelectedMemoNoteType != null) {
                // A blank MntId or a missing reply flag leaves the earlier entity values in place
                // rather than clearing them.
                if (!string.IsNullOrWhiteSpace(SelectedMemoNoteType.MntId)) {
                    MntId = SelectedMemoNoteType.MntId;
                }
                if (SelectedMemoNoteType.MntReplyRequested.HasValue) {
                    AcmReplied = SelectedMemoNoteType.MntReplyRequested;
                }
            }
        }

        /// <summary>
        /// Validate runs first, so an invalid CC address shows its error even though it is not
        /// added. Blank or invalid text stays in the box; a valid trimmed address is appended and
        /// the box is cleared.
        /// </summary>
        private void AddToSearchTextToToRecipients() {
            Validate();

            if (!string.IsNullOrWhiteSpace(CcEmail)) {
                var email = CcEmail.Trim();
                if (_emailRegex.IsMatch(email)) {
                    ToCCRecipients.Add(email);
                    CcEmail = null;
                }
            }
        }

        private void AddValidationRules() {
            // AcmTo is required only when the recipient is User; for role recipients a null AcmTo
            // passes this rule.
            if (!this.ValidationRules.ContainsKey("AcmTo")) {
                this.ValidationRules.Add("AcmTo", () => 
                {
                    if (AcmTo == null && SelectedRecipient == MemoRecipientType.User) {
                        return "User is mandatory.";
                    }
                    return null;
                });
            }
            this.ValidationRules.Add("AcmTitle", () => {
                if (string.IsNullOrWhiteSpace(AcmTitle)) {
                    return "Title is mandatory.";
                }
                return null;
            });
            this.ValidationRules.Add("CcEmail", ()=> {
                // Empty text passes; only non-empty text is checked, and it is checked untrimmed.
                if (!string.IsNullOrEmpty(CcEmail) && !_emailRegex.IsMatch(CcEmail)) {
                   return "Entered email address is invalid.";
                }
                return null;
            });
            this.ValidationRules.Add("SelectedRecipient", () => {
                if (SelectedRecipient == null) {
                    return "Recipient is mandatory.";
                }
                return null;
            });
            this.ValidationRules.Add("SelectedMemoNoteType", () => {
                if (SelectedMemoNoteType == null) {
                    return "Category is mandatory.";
                }
                return null;
            });
            this.ValidationRules.Add("AcmMessage", () => {
                if (string.IsNullOrWhiteSpace(AcmMessage)) {
                    return "Message is mandatory.";
                }
                return null;
            });
        }
        /// <summary>
        /// Releases fields directly rather than through properties, so no change notifications or
        /// setter side effects run. The recipient source is cancelled before it is disposed, so a
        /// pending fetch stops first.
        /// </summary>
        public override void Cleanup() {
            if (_recipientList != null) {
                _recipientList.Clear();
                _recipientList = null;
            }
            if (_accountingCompanyNoteTypeList != null) {
                _accountingCompanyNoteTypeList.Cleanup();
                _accountingCompanyNoteTypeList = null;
            }
            if (_toCCRecepients != null) {
                _toCCRecepients.Clear();
                _toCCRecepients = null;
            }
            if (_selectedRecipientDetails != null) {
                _selectedRecipientDetails.Cleanup();
                _selectedRecipientDetails = null;
            }
            if (_selectedMemoNoteType != null) {
                _selectedMemoNoteType = null;
            }
            if (_usersLookup != null) {
                _usersLookup.Cleanup();
                _usersLookup = null;
            }
            _toItemAddedCommand = null;
            if (_recipientCancelSource != null) {
                _recipientCancelSource.Cancel();
                _recipientCancelSource.Dispose();
                _recipientCancelSource = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

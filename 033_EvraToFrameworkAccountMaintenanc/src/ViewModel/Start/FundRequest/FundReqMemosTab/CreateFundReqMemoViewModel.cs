/*
 * Backs the form for writing one memo against a fund request. The memo is kept in the wrapped
 * FundReqMemo entity, and recipient and category choices are copied onto it. The constructor
 * stores the fund-request id and the replied-to memo id and builds a user lookup with departments
 * sorted by description. It then fills the recipient choices, loads memo categories from the
 * finance service and registers validation rules. Choosing a recipient type either shows the user
 * lookup for an individual or fetches the recipient from the service. Cc addresses are collected
 * through a command that checks them against an email pattern, and most edits mark the form dirty
 * and call the owner's callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using Task = System.Threading.Tasks.Task;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqMemosTab
{

    public class CreateFundReqMemoViewModel : BaseWrapper<FundReqMemo>
    {
        /// <summary>
        /// Fund request id, copied onto the entity and passed to the service when a non-individual
        /// recipient is looked up.
        /// </summary>
        private string _frdId;
        private string _repliedToMemoId;
        private List<MemoRecipientType> _recipientList;
        private MemoRecipientType? _selectedRecipient;
        private UserLookupControlViewModel _usersLookup;
        private bool _isUserLookupVisible;
        private MemoRecipient _selectedRecipientDetails;
        private SpecialisedObservableCollection<FundReqMemoType> _memoTypeList;
        private FundReqMemoType _selectedMemoNoteType;
        private string _ccEmail;
        private ObservableCollection<string> _toCCRecepients;
        /// <summary>
        /// Owner-supplied callback that OnPropertyChanged invokes after edits, so the owner can
        /// re-evaluate its commands.
        /// </summary>
        private Action _onEntityChanged;
        /// <summary>
        /// Name of the user picked in the lookup, or an empty string when the pick is cleared; the
        /// SelectedUser validation rule reads it.
        /// </summary>
        private string _selectedUser;

        /// <summary>
        /// To track which was the memo against which create memo is called
        /// </summary>
        public string RepliedToMemoId
        {
            get => _repliedToMemoId;
            set
            {
                Set(() => RepliedToMemoId, ref _repliedToMemoId, value);
                // OnPropertyChanged is the private helper that only invokes the owner's callback,
                // and it runs here even when Set saw no change. In the constructor this setter
                // runs before _onEntityChanged is assigned, so the callback is not invoked then.
                OnPropertyChanged();
            }
        }
        public List<MemoRecipientType> RecipientList
        {
            get { return _recipientList; }
            set
            {
                // A null assignment is ignored, so assigning null keeps the current list.
                if (value != null)
                    Set(() => RecipientList, ref _recipientList, value);
            }
        }
        public MemoRecipientType? SelectedRecipient
        {
            get { return _selectedRecipient; }
            set
            {
                // Dirty marking and the recipient lookup happen only on a real change, so
                // reselecting the same type does nothing.
                if (Set(() => SelectedRecipient, ref _selectedRecipient, value))
                {
                    if (!IsDirty)
                        AddIsDirty();

                    if (value != null)
                        Task.WhenAll(OnRecipientChanged());
                    OnPropertyChanged();
                }
            }
        }
        public UserLookupControlViewModel UsersLookup
        {
            get
            {
                return _usersLookup;
            }
            set
            {
                Set(() => UsersLookup, ref _usersLookup, value);
            }
        }
        public bool IsUserLookupVisible
        {
            get { return _isUserLookupVisible; }
            set { Set(() => IsUserLookupVisible, ref _isUserLookupVisible, value); }
        }
        public MemoRecipient SelectedRecipientDetails
        {
            get { return _selectedRecipientDetails; }
            set
            {
                // UserLookupControl_SelectedItemChanged edits the fields of the existing object
                // rather than assigning a new one, so this setter does not fire for those edits.
                if (Set(() => SelectedRecipientDetails, ref _selectedRecipientDetails, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                    OnPropertyChanged();
                }
            }
        }
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<FundReqMemoType> MemoTypeList
        {
            get { return _memoTypeList; }
            set
            {
                Set(() => MemoTypeList, ref _memoTypeList, value);
            }
        }
        public FundReqMemoType SelectedMemoNoteType
        {
            get
            {
                return _selectedMemoNoteType;
            }
            set
            {
                if (Set(() => SelectedMemoNoteType, ref _selectedMemoNoteType, value))
                {
                    // Clearing the category nulls the type id but leaves Entity.IsResolved as it
                    // was.
                    if (value == null)
                    {
                        Entity.MemoNoteTypeId = null;
                    }
                    else
                    {
                        Entity.MemoNoteTypeId = value.FntId;
                        // IsResolved is true only when the category's FntId equals the Rejected
                        // key value; choosing any other category sets it back to false.
                        Entity.IsResolved = value.FntId == (MemoNoteTypeEnum.Rejected).GetKeyValue();
                    }
                    if (!IsDirty)
                        AddIsDirty();

                    OnPropertyChanged();
                }
            }
        }
        public string Title
        {
            get { return Entity.Title; }
            set
            {
                // Title writes straight through to the entity, and it marks the form dirty and
                // calls the owner on every set, even when the value is unchanged.
                Entity.Title = value;
                if (!IsDirty)
                    AddIsDirty();
                OnPropertyChanged();
            }
        }
        public string Message
        {
            get { return Entity.Message; }
            set
            {
                Entity.Message = value;
                if (!IsDirty)
                    AddIsDirty();
                OnPropertyChanged();
            }

        }

        /// <summary>
        /// Text of the cc address being typed; the CcEmail rule validates it and ToItemAddedCommand
        /// moves it into ToCCRecipients.
        /// </summary>
        public string CcEmail
        {
            get { return _ccEmail; }
            set { Set(() => CcEmail, ref _ccEmail, value); }
        }
        public ObservableCollection<string> ToCCRecipients
        {
            get { return _toCCRecepients; }
            set
            {
                Set(() => ToCCRecipients, ref _toCCRecepients, value);
            }
        }

        public string SelectedUser
        {
            get
            {
                return _selectedUser;
            }

            set
            {
                Set(() => SelectedUser, ref _selectedUser, value);
            }
        }

        private RelayCommand _toItemAddedCommand;
        /// <summary>
        /// Created on first access; Cleanup nulls the field, so a later access builds a new
        /// command.
        /// </summary>
        public RelayCommand ToItemAddedCommand => _toItemAddedCommand ?? (_toItemAddedCommand = new RelayCommand(AddToSearchTextToToRecipients));

        /// <summary>
        /// The pattern is anchored at both ends and ignores case, so the whole trimmed text must
        /// match. It decides both the CcEmail validation message and whether an address is added to
        /// the cc list.
        /// </summary>
        private readonly Regex _emailRegex = new Regex(@"^(?("")("".+?(?<!\\)""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-0-9a-z]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$", RegexOptions.IgnoreCase);

        public CreateFundReqMemoViewModel(INavigationContext navigationContext, Action onPropertyChangedAction, string frdid, string replyMemoId, bool isMemoCreatedForFundReqRejection) : base(navigationContext)
        {
            {
                Entity = new FundReqMemo();
                _frdId = frdid;
                Entity.FundReqDetailsId = _frdId;
                // Must be set before GetMemoNoteTypeList runs, because that method reads
                // _repliedToMemoId to choose between the reply-only category list and the
                // non-reply category list.
                RepliedToMemoId = replyMemoId;
                _onEntityChanged = onPropertyChangedAction;
                // Departments are ordered by their description text rather than enum value, so the
                // lookup lists them alphabetically.
                var departments = EnumsHelper.GetValues<Departments>().OrderBy(x => x.GetDescription()).ToList();
                var departmentList = new List<UserDepartmentViewModel>();
                departments.ForEach(x => departmentList.Add(new UserDepartmentViewModel(x, navigationContext)));
                UsersLookup = new UserLookupControlViewModel(navigationContext, departmentList: departmentList, selectedDepartment: null, selectedItemChanged: UserLookupControl_SelectedItemChanged);
            }
            // This subscription is removed in Cleanup before the lookup is cleaned up.
            UsersLookup.OnCurrentSearchTextChanged += OnLookupCurrentSearchTextChanged;
            ToCCRecipients = new ObservableCollection<string>();

            BindRecipientList();
            // GetMemoNoteTypeList is async void and returns at its first await, so the constructor
            // goes on to register rules before the categories arrive.
            GetMemoNoteTypeList();
            AddValidationRules();

            if (isMemoCreatedForFundReqRejection)
            {
                // Assigned on the entity directly, bypassing the Title setter, so this preset does
                // not mark the form dirty.
                Entity.Title = "Fund Request Rejected";
            }
        }

        private void UserLookupControl_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            // With a picked user, an existing details object is reused or a new one is created
            // through the setter, which marks the form dirty. The id, name and email are then
            // copied into it. A null pick clears the details and the entity's recipient fields.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (SelectedRecipientDetails == null)
                    SelectedRecipientDetails = new MemoRecipient();

                SelectedRecipientDetails.UserId = selectedItem.Entity.UserId;
                SelectedRecipientDetails.UserDisplayName = selectedItem.Entity.UserName;
                SelectedRecipientDetails.UserEmail = selectedItem.Entity.UserEmail;

                // Raised by hand because editing the fields of the existing object does not go
                // through the setter.
                RaisePropertyChanged(() => SelectedRecipientDetails);
                if (Entity != null)
                {
                    Entity.ToUserId = SelectedRecipientDetails.UserId;
                    Entity.AlternateToUserName = SelectedRecipientDetails.UserDisplayName;
                }
            }
            else
            {
                SelectedRecipientDetails = null;
                if (Entity != null)
                {
                    Entity.ToUserId = null;
                    Entity.AlternateToUserName = null;
                }
            }
            // Set last, so the SelectedUser rule sees the new name, or an empty string after a
            // cleared pick.
            SelectedUser = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.UserName : "";
        }
        private void OnLookupCurrentSearchTextChanged(string text)
        {
            // Every search-text change marks the form dirty, even one that leaves the text empty.
            AddIsDirty();
            if (string.IsNullOrWhiteSpace(text))
                RaisePropertyChanged(() => SelectedUser);

            // Revalidation runs only while the form is currently valid.
            if (IsValid) Validate();
        }
        private void BindRecipientList()
        {
            // Filled only when empty, so the two choices, FundReq_Creator and Individual, are set
            // once per instance.
            if (RecipientList == null)
            {
                RecipientList = new List<MemoRecipientType>() { MemoRecipientType.FundReq_Creator, MemoRecipientType.Individual };
            }
        }
        private async Task OnRecipientChanged()
        {
            // For Individual, the lookup is shown and any previous details are dropped, so a user
            // must be picked before the recipient is known.
            if (SelectedRecipient != null && SelectedRecipient == MemoRecipientType.Individual)
            {
                IsUserLookupVisible = true;
                SelectedRecipientDetails = null;
            }
            else if (SelectedRecipient != null && SelectedRecipient != MemoRecipientType.Individual)
            {
                AddIsBusy();
                IsUserLookupVisible = false;
                try
                {
                    // The recipient is fetched for this fund request using the selected type's key
                    // value.
                    SelectedRecipientDetails = await VMService.DataService.SSFinanceAPI.GetFundReqMemoRecipient(_frdId, SelectedRecipient.Value.GetKeyValue(), CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                { } //user requests cancellation, no action needed
                catch (Exception)
                {
                    // Any failure other than cancellation leaves no recipient. A cancellation
                    // leaves SelectedRecipientDetails unchanged, and the check below acts on
                    // whatever it holds.
                    SelectedRecipientDetails = null;
                }
                finally
                {
                    RemoveIsBusy();
                }

                // With no recipient, the entity's recipient fields are cleared and an error is
                // shown.
                if (SelectedRecipientDetails == null)
                {
                    Entity.ToUserId = null;
                    Entity.AlternateToUserName = null;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Recipient details not found.");
                }
                else
                {
                    Entity.ToUserId = SelectedRecipientDetails.UserId;
                    Entity.AlternateToUserName = SelectedRecipientDetails.UserDisplayName;
                    // A recipient without an email is still accepted, with a warning. Save then
                    // adds no main mail recipient, and the owner reports that the memo was not
                    // mailed.
                    if (string.IsNullOrWhiteSpace(SelectedRecipientDetails.UserEmail))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Recipient email not found. Please enter Cc email");
                    }
                }
            }

            // Raised after the lookup finishes so that bindings and validation re-read the
            // selection.
            RaisePropertyChanged(() => SelectedRecipient);
        }

        private async void GetMemoNoteTypeList()
        {
            // Busy is held around the category fetch and released in the finally block.
            AddIsBusy();
            try
            {
                var result = await VMService.DataService.SSFinanceAPI.GetFundReqMemoType(CreateCurrentCancelationToken());
                if (result != null)
                {
                    // The category with this fixed id is removed before either filter below is
                    // applied.
                    var finalresult = result.Where(x => x.FntId != "GLAS00000004").ToList();

                    // When replying, the list holds only Reply, which is preselected. For a new
                    // memo, every remaining category except Reply is offered and the first one is
                    // preselected.
                    if (_repliedToMemoId != null)
                    {
                        MemoTypeList = new SpecialisedObservableCollection<FundReqMemoType>(finalresult.Where(x => x.FntId == MemoNoteTypeEnum.Reply.GetKeyValue()));
                        // The backing field is set directly to avoid the setter's dirty marking,
                        // so a freshly opened dialog is not treated as edited. If the filtered
                        // list is empty, FirstOrDefault returns null and no type is preselected.
                        _selectedMemoNoteType = MemoTypeList.FirstOrDefault();
                        Entity.MemoNoteTypeId = _selectedMemoNoteType?.FntId;
                        RaisePropertyChanged(() => SelectedMemoNoteType);
                    }
                    else
                    {
                        MemoTypeList = new SpecialisedObservableCollection<FundReqMemoType>(finalresult.Where(x => x.FntId != MemoNoteTypeEnum.Reply.GetKeyValue()));
                        _selectedMemoNoteType = MemoTypeList.FirstOrDefault();
                        Entity.MemoNoteTypeId = _selectedMemoNoteType?.FntId;
                        // Raised by hand because the backing field was set without the setter.
                        RaisePropertyChanged(() => SelectedMemoNoteType);
                    }
                }
            }
            catch (OperationCanceledException)
            { } //user requests cancellation, no action needed
            finally
            {
                RemoveIsBusy();
            }
        }

        private void AddToSearchTextToToRecipients()
        {
            // Validate runs first, so the CcEmail rule can show its message for a bad address even
            // when nothing is added.
            Validate();
            if (!string.IsNullOrWhiteSpace(CcEmail))
            {
                var emailString = CcEmail.Trim();
                if (_emailRegex.IsMatch(emailString))
                {
                    // Nothing checks for duplicates, so the same address can be added more than
                    // once.
                    ToCCRecipients.Add(emailString);
                    // The input box is cleared only after an address is accepted; a rejected
                    // address stays in the box for correction.
                    CcEmail = null;
                }
            }
        }

        private void OnPropertyChanged()
        {
            // Only calls the owner's callback; it does not raise INotifyPropertyChanged.
            _onEntityChanged?.Invoke();
        }

        private void AddValidationRules()
        {
            // Each rule is keyed by property name and returns an error message or null; the
            // ContainsKey guards stop a repeated registration from adding the same key twice.
            if (!ValidationRules.ContainsKey(nameof(CcEmail)))
            {
                ValidationRules.Add(nameof(CcEmail), () =>
                {
                    // An empty cc box is valid because cc addresses are optional.
                    if (!string.IsNullOrEmpty(CcEmail) && !_emailRegex.IsMatch(CcEmail))
                    {
                        return "Entered email address is invalid.";
                    }
                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(nameof(SelectedRecipient)))
            {
                ValidationRules.Add(nameof(SelectedRecipient), () =>
                {
                    if (SelectedRecipient == null)
                    {
                        return "Recipient is mandatory.";
                    }
                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(nameof(SelectedUser)))
            {
                ValidationRules.Add(nameof(SelectedUser), () =>
                {
                    // Applies only to Individual. Text typed without a pick gives "Select valid
                    // user.", an empty search gives "User is mandatory.", and a picked user whose
                    // id never reached the entity gives "Recipient details not found."
                    if (SelectedRecipient != null && SelectedRecipient == MemoRecipientType.Individual)
                    {
                        if (string.IsNullOrWhiteSpace(SelectedUser) && UsersLookup != null && !string.IsNullOrWhiteSpace(UsersLookup.CurrentTextSearch))
                        {
                            return "Select valid user.";
                        }
                        else if (string.IsNullOrWhiteSpace(SelectedUser) && UsersLookup != null)
                        {
                            return "User is mandatory.";
                        }
                        else if (string.IsNullOrEmpty(Entity.ToUserId))
                        {
                            return "Recipient details not found.";
                        }
                    }
                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(nameof(SelectedMemoNoteType)))
            {
                ValidationRules.Add(nameof(SelectedMemoNoteType), () =>
                {
                    if (SelectedMemoNoteType == null)
                    {
                        return "Category is mandatory.";
                    }
                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(nameof(Title)))
            {
                ValidationRules.Add(nameof(Title), () =>
                {
                    // IsNullOrEmpty is used, so a whitespace-only title passes this rule.
                    if (string.IsNullOrEmpty(Title))
                    {
                        return "Title is mandatory.";
                    }
                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(nameof(Message)))
            {
                ValidationRules.Add(nameof(Message), () =>
                {
                    if (string.IsNullOrEmpty(Message))
                    {
                        return "Message is mandatory.";
                    }
                    return null;
                });
            }
        }

        public override void Cleanup()
        {
            // The event is unsubscribed before the lookup is cleaned up, so no search-text
            // callback reaches this instance during teardown.
            if (_usersLookup != null)
            {
                _usersLookup.OnCurrentSearchTextChanged -= OnLookupCurrentSearchTextChanged;
                _usersLookup.Cleanup();
                _usersLookup = null;
            }
            if (RecipientList != null)
            {
                RecipientList.Clear();
                RecipientList = null;
            }
            if (ToCCRecipients != null)
            {
                ToCCRecipients = null;
            }
            if (MemoTypeList != null)
            {
                MemoTypeList = null;
            }
            _selectedMemoNoteType = null;
            _selectedRecipient = null;
            _selectedRecipientDetails = null;
            // Nulling the command field makes the next access to ToItemAddedCommand build a new
            // command.
            _toItemAddedCommand = null;
            base.Cleanup();
        }
    }
}

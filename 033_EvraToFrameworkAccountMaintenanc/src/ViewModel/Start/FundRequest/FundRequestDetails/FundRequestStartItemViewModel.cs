/*
 * Drives the detail screen for one fund request period, whose selected wrapper arrives as
 * Parameter in Refresh. Refresh reloads the sent-from lookup, the period tabs and the header, then
 * sets the workflow button flags from the request's status and the user's permissions, and builds
 * the context menu Actions from those flags. The workflow commands either open dialogs, passing
 * string-keyed dictionaries of ids and a refresh callback, or call the finance API to change
 * status. After a change they broadcast on the "FundRequestToken" channel so the parent list
 * reloads, and then refresh this page. _reportRequestId links a queued document request to the
 * later queue response, and Cleanup must detach the event and messenger handlers that the
 * constructor attaches.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqAuditlogsTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDocumentTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqMemosTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqReceiptsTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqScheduleTab;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Details;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Every command handler casts Parameter to FundReqPeriodDetailsWrapperViewModel, the same type
    /// given as this class's generic argument, so it works only while a wrapper is loaded.
    /// </summary>
    public class FundRequestStartItemViewModel : DetailViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        #region Private Members

        /// <summary>
        /// Rebuilt from the API response on each header load, and its Cleanup is called in this
        /// class's Cleanup.
        /// </summary>
        FRHeaderDetailsResponseViewModel _headerDetails;
        /// <summary>
        /// Written only by RegenerateFundRequestAsync: null for a standard request, otherwise the
        /// NOI or budget type key.
        /// </summary>
        private string _fundRequestTypeId;
        /// <summary>
        /// The command backing fields stay null until their property is first read. That is why
        /// RaiseCommandChanges checks each one for null, and why a property read after Cleanup
        /// creates a new command.
        /// </summary>
        RelayCommand _closeCommand;
        RelayCommand _deleteCommand;
        RelayCommand _issueFundRequestCommand;
        RelayCommand _submitForApprovalCommand;
        RelayCommand _approveCommand;
        RelayCommand _rejectCommand;
        RelayCommand _regenerateCommand;
        RelayCommand _submitToClientCommand;
        RelayCommand _refreshCommand;
        RelayCommand _sendReminder;
        RelayCommand _updateFRReferenceCommand;
        RelayCommand _rollbackCommand;
        RelayCommand _trackerCommand;

        /// <summary>
        /// These visibility flags are reset and then set again by ButtonVisibility on each Refresh
        /// of a valid wrapper.
        /// </summary>
        bool _isCloseFundRequestVisible;
        bool _isSendReminderVisible;
        /// <summary>
        /// Holds the correlation id of the latest queued document request, set by regeneration or
        /// report upload. OnQueueResponseReceived ignores any response whose ResponseId differs.
        /// </summary>
        string _reportRequestId;

        /// <summary>
        /// Holds the id of the fund request currently shown, set in Refresh. SubmitForApproval does
        /// nothing while it is null or empty.
        /// </summary>
        string _frdId;
        /// <summary>
        /// Holds the period tabs that RefreshDetailPanel reloads. They are cleaned up and released
        /// in Cleanup.
        /// </summary>
        FundRequestPeriodDetailViewModel _fundReqDetailTabs;
        /// <summary>
        /// This public field backs IsTreeOpenClose. Writing the field directly skips the
        /// "OpenCloseFundReqTree" message that the property setter sends.
        /// </summary>
        public bool _isTreeOpenClose;
        List<FNAttributeLookupCodeDetails> _statusList;

        string _rejectReason;
        bool _isSubmitForAprlVisible;
        bool _isApprovalVisible;
        bool _isSubmitToClientVisible;
        bool _isRegenerateFRVisible;
        bool _isRejectVisible;
        bool _isDeleteVisible;
        /// <summary>
        /// Becomes true in Refresh when none of the nine action flags is set. The Refresh flag is
        /// not counted.
        /// </summary>
        bool _isGrayBarHidden;
        bool _isRefreshVisible;
        SpecialisedObservableCollection<MenuItem> _actions;
        bool _isBudgetTypeVisible;
        bool _isFrdNOI;
        bool _isFRTypeVisible;
        bool _isFrdBudget;
        string _fundReqType;
        /// <summary>
        /// Starts as true, so the reference box is editable until a header load decides otherwise.
        /// </summary>
        bool _isFRReferenceEditable = true;
        bool _isFRReferenceVisible;
        /// <summary>
        /// Holds a copy of the wrapper's status, set at the end of Refresh. GetHeaderDetailsAsync
        /// reads it to decide whether the reference can be edited.
        /// </summary>
        string _statusID;
        bool _isRollbackVisible;
        /// <summary>
        /// Holds the budget type from the last header load. It is blank only before the first load,
        /// because blank values are replaced with "Daily Rate".
        /// </summary>
        string _budgetType;

        /// <summary>
        /// Created in InitialiseItems with RaiseCommandChanges as its callback, so edits in the
        /// details tab can re-query the commands' CanExecute.
        /// </summary>
        FundReqDetailTabViewModel _detailsTab;

        private DateTime? _issueDate;
        private string _sentFrom;
        /// <summary>
        /// Replaced by a new empty list on each Refresh and filled by GetAccountDescription. The
        /// header's SentFrom id is looked up here to get a display name.
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _sentFromList;
        #endregion
        #region Public Properties

        /// <summary>
        /// Delegate method for context menu and stage control
        /// </summary>
        public delegate void SetStageContextMenu();

        /// <summary>
        /// Instance of delegate
        /// </summary>
        public SetStageContextMenu StageActions;

        /// <summary>
        /// Header details for grid
        /// </summary>
        public FRHeaderDetailsResponseViewModel HeaderDetails
        {
            get
            {
                return _headerDetails;
            }
            set
            {
                // The MVVM Light Set method raises PropertyChanged only when the new value differs
                // from the stored one.
                Set(() => HeaderDetails, ref _headerDetails, value);
            }
        }
        /// <summary>
        /// Command to close the fund request
        /// </summary>
        public RelayCommand CloseCommand => _closeCommand ?? (_closeCommand = new RelayCommand(Close));

        /// <summary>
        /// Command to delete the fund req details
        /// </summary>
        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));

        /// <summary>
        /// Command to issue fund request
        /// </summary>
        public RelayCommand IssueFundRequestCommand => _issueFundRequestCommand ?? (_issueFundRequestCommand = new RelayCommand(IssueFundRequest));

        /// <summary>
        /// Command to submit fund request for approval
        /// </summary>
        public RelayCommand SubmitForApprovalCommand => _submitForApprovalCommand ?? (_submitForApprovalCommand = new RelayCommand(SubmitForApproval, CanSubmitForApproval));

        /// <summary>
        /// Command to approve fund request
        /// </summary>
        public RelayCommand ApproveCommand => _approveCommand ?? (_approveCommand = new RelayCommand(Approve));

        /// <summary>
        /// Command to reject fund request
        /// </summary>
        public RelayCommand RejectCommand => _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject));

        /// <summary>
        /// Command to regenrate financial record for fund request
        /// </summary>
        public RelayCommand RegenerateCommand => _regenerateCommand ?? (_regenerateCommand = new RelayCommand(Regenerate, CanRegenerate));

        /// <summary>
        /// Command to submit to client
        /// </summary>
        public RelayCommand SubmitToClientCommand => _submitToClientCommand ?? (_submitToClientCommand = new RelayCommand(SubmitToClient));

        /// <summary>
        /// Command to refresh Fund request details
        /// </summary>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(SendMessageForRefresh));

        /// <summary>
        /// Command to send reminder email report
        /// </summary>
        public RelayCommand SendReminder => _sendReminder ?? (_sendReminder = new RelayCommand(GetSendReminder));

        /// <summary>
        /// Command to update the FR reference
        /// </summary>
        public RelayCommand UpdateFRReferenceCommand => _updateFRReferenceCommand ?? (_updateFRReferenceCommand = new RelayCommand(UpdateFRReference));
        /// <summary>
        /// This command has no CanExecute predicate, so it is always enabled. Whether the user can
        /// reach it depends on IsRollbackVisible and the Actions menu.
        /// </summary>
        public RelayCommand RollbackCommand => _rollbackCommand ?? (_rollbackCommand = new RelayCommand(Rollback));

        /// <summary>
        /// GetActions never adds this command, so it can be reached only through a direct binding.
        /// </summary>
        public RelayCommand TrackerCommand => _trackerCommand ?? (_trackerCommand = new RelayCommand(ShowTracker));

        /// <summary>
        /// True only for the SubmittedToClient status, and only when the user holds the matching
        /// permission.
        /// </summary>
        public bool IsCloseFundRequestVisible
        {
            get { return _isCloseFundRequestVisible; }
            set
            {
                Set(() => IsCloseFundRequestVisible, ref _isCloseFundRequestVisible, value);
            }
        }
        /// <summary>
        /// As with closing, this is shown only for SubmittedToClient and only with the matching
        /// permission.
        /// </summary>
        public bool IsSendReminderVisible
        {
            get { return _isSendReminderVisible; }
            set { Set(() => IsSendReminderVisible, ref _isSendReminderVisible, value); }
        }

        public FundRequestPeriodDetailViewModel FundReqDetailTabs
        {
            get
            {
                return _fundReqDetailTabs;
            }
            set
            {
                Set(() => FundReqDetailTabs, ref _fundReqDetailTabs, value);
            }
        }
        //To get list control open close action of Add remove ship on basis of this property
        public bool IsTreeOpenClose
        {
            get
            {
                return _isTreeOpenClose;
            }
            set
            {
                // Set returns true only on a real change, so repeated writes of the same value
                // send no message.
                var isChanged = Set(() => IsTreeOpenClose, ref _isTreeOpenClose, value);
                if (isChanged)
                {
                    // Listeners on the "OpenCloseFundReqTree" token receive the new open or closed
                    // state as a bool.
                    Messenger.Default.Send<bool>(value, "OpenCloseFundReqTree");
                }
            }
        }

        /// <summary>
        /// Fleet id of the selected fund request
        /// </summary>
        string fleetId
        {
            get;
            set;
        }

        /// <summary>
        /// Property to get the Reject Fund Request reason
        /// </summary>
        public string RejectReason
        {
            get
            {
                return _rejectReason;
            }
            set
            {
                Set(() => RejectReason, ref _rejectReason, value);
            }
        }

        /// <summary>
        /// Property to hide the "Submit For Approval" button based on the button security permission.
        /// </summary>
        public bool IsSubmitForAprlVisible
        {
            // Set to a permission value only for the Draft and Rejected statuses; every other
            // status leaves it false.
            get { return _isSubmitForAprlVisible; }
            set { Set(() => IsSubmitForAprlVisible, ref _isSubmitForAprlVisible, value); }
        }
        /// <summary>
        /// Property to hide the "Approve" button based on the button security permission.
        /// </summary>
        public bool IsApprovalVisible
        {
            get { return _isApprovalVisible; }
            set { Set(() => IsApprovalVisible, ref _isApprovalVisible, value); }
        }
        /// <summary>
        /// Property to hide the "Submit to Client" button based on the button security permission.
        /// </summary>
        public bool IsSubmitToClientVisible
        {
            get { return _isSubmitToClientVisible; }
            set { Set(() => IsSubmitToClientVisible, ref _isSubmitToClientVisible, value); }
        }
        /// <summary>
        /// Property to hide the "Regenerate Fund Request" button based on the button security permission.
        /// </summary>
        public bool IsRegenerateFRVisible
        {
            get { return _isRegenerateFRVisible; }
            set { Set(() => IsRegenerateFRVisible, ref _isRegenerateFRVisible, value); }
        }
        /// <summary>
        /// Property to hide the "Reject" button based on the button security permission.
        /// </summary>
        public bool IsRejectVisible
        {
            get { return _isRejectVisible; }
            set { Set(() => IsRejectVisible, ref _isRejectVisible, value); }
        }
        /// <summary>
        /// Property to hide the "Delete" button based on the button security permission.
        /// </summary>
        public bool IsDeleteVisible
        {
            get { return _isDeleteVisible; }
            set { Set(() => IsDeleteVisible, ref _isDeleteVisible, value); }
        }

        /// <summary>
        /// Property to hide the Gray bar.
        /// </summary>
        public bool IsGrayBarHidden
        {
            // Bound to hide the action bar when Refresh finds no action button to show.
            get { return _isGrayBarHidden; }
            set { Set(() => IsGrayBarHidden, ref _isGrayBarHidden, value); }
        }

        /// <summary>
        /// Refreses the Fund Request details page.
        /// </summary>
        public bool IsRefreshVisible
        {
            // Set to true without any permission check for all five known statuses, and left false
            // for any other status.
            get { return _isRefreshVisible; }
            set { Set(() => IsRefreshVisible, ref _isRefreshVisible, value); }
        }
        /// <summary>
        /// Collection of context menu buttons
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get
            {
                // The field is created on first read, so this getter never returns null, even
                // after Cleanup has released the field.
                if (_actions == null)
                    _actions = new SpecialisedObservableCollection<MenuItem>();
                return _actions;
            }
            set
            {
                // GetActions always assigns a new collection instance. Unless the equality check
                // treats two collections as equal, the StageActions delegate therefore runs after
                // every rebuild.
                var isChanged = Set(() => Actions, ref _actions, value);
                if (isChanged)
                {
                    // StageActions is optional; when no handler is attached, only PropertyChanged
                    // is raised.
                    if (StageActions != null)
                        StageActions();
                }
            }
        }
        /// <summary>
        /// Property to hide/display the budget text box.
        /// </summary>
        public bool IsBudgetTypeVisible
        {
            // Computed by BudgetTypeVisible from the NOI flag and the loaded budget type.
            get { return _isBudgetTypeVisible; }
            set { Set(() => IsBudgetTypeVisible, ref _isBudgetTypeVisible, value); }
        }
        /// <summary>
        /// Property indicating whether the fund request is NOI only.
        /// </summary>
        public bool IsFrdNOI
        {
            // Copied from the wrapper's Frd_IsNOI in Refresh. It decides the type label, whether
            // the budget box is shown, and the type id sent on regeneration.
            get { return _isFrdNOI; }
            set { Set(() => IsFrdNOI, ref _isFrdNOI, value); }
        }
        /// <summary>
        /// Property to hide/display the FRtype text box.
        /// </summary>
        public bool IsFRTypeVisible
        {
            get { return _isFRTypeVisible; }
            set { Set(() => IsFRTypeVisible, ref _isFRTypeVisible, value); }
        }
        /// <summary>
        /// Property indicating whether the fund request is budget only.
        /// </summary>
        public bool IsFrdBudget
        {
            // Set in Refresh only when the entity's FRTypeID equals the FrdBudget key; any other
            // type id leaves it false.
            get { return _isFrdBudget; }
            set { Set(() => IsFrdBudget, ref _isFrdBudget, value); }
        }
        /// <summary>
        /// Property to bind the FundReqType text box
        /// </summary>
        public string FundReqType
        {
            // Holds one of three labels chosen by FundReqTypeVisible: "NOI Only", "Budget Only" or
            // "Standard".
            get { return _fundReqType; }
            set { Set(() => FundReqType, ref _fundReqType, value); }
        }
        /// <summary>
        /// Property to Set/Unset FRReference text box editable.
        /// </summary>
        public bool IsFRReferenceEditable
        {
            // Editable only for Draft, Rejected and Approved requests once the header has loaded.
            get { return _isFRReferenceEditable; }
            set { Set(() => IsFRReferenceEditable, ref _isFRReferenceEditable, value); }
        }
        /// <summary>
        /// Property to hide the "Update FR Reference" button based on the button security permission.
        /// </summary>
        public bool IsFRReferenceVisible
        {
            // For the other statuses this is shown only when a reference exists, and is then
            // read-only.
            get { return _isFRReferenceVisible; }
            set { Set(() => IsFRReferenceVisible, ref _isFRReferenceVisible, value); }
        }
        public string StatusID
        {
            get { return _statusID; }
            set { Set(() => StatusID, ref _statusID, value); }
        }
        public bool IsRollbackVisible
        {
            get { return _isRollbackVisible; }
            set { Set(() => IsRollbackVisible, ref _isRollbackVisible, value); }
        }

        /// <summary>
        /// Filled from the header response, so it is empty until GetHeaderDetailsAsync finishes.
        /// </summary>
        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set
            {
                Set(() => IssueDate, ref _issueDate, value);
            }
        }
        /// <summary>
        /// Holds the lookup name that matches the header's SentFrom id. It is null when the header
        /// has no id or when no list entry matches.
        /// </summary>
        public string SentFrom
        {
            get { return _sentFrom; }
            set
            {
                Set(() => SentFrom, ref _sentFrom, value);
            }
        }
        /// <summary>
        /// Holds the lookup entries used to turn the header's SentFrom id into a name.
        /// </summary>
        public List<FNAttributeLookupCodeDetails> SentFromList
        {
            get { return _sentFromList; }
            set { Set(() => SentFromList, ref _sentFromList, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Wires up the tabs, the queue notification handler and the header message handler.
        /// Cleanup must undo each subscription.
        /// </summary>
        public FundRequestStartItemViewModel(INavigationContext context)
        : base(context)
        {
            // The field starts as false, so this assignment is a real change and sends
            // "OpenCloseFundReqTree" with true once.
            IsTreeOpenClose = true;
            FundReqDetailTabs = new FundRequestPeriodDetailViewModel(context);
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            // The notification service keeps a reference to this handler until Cleanup detaches
            // it, so the instance stays alive as long as the service does.
            notificationService.OnQueueResponseReceived += OnQueueResponseReceived;
            // Any sender on the "Fund Request Header" token that passes a fund request id makes
            // this view reload its header for that id.
            Messenger.Default.Register<string>(this, "Fund Request Header", GetHeaderDetailsAsync);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method to initialise children items.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            //Initialise Child Items
            _detailsTab =
                new FundReqDetailTabViewModel(NavigationContext, RaiseCommandChanges);
            // The details tab must stay first, because Refresh selects Items[0] to open on the
            // details tab.
            return new TabCollectionViewModel(NavigationContext,
                _detailsTab,
                new FundReqMemosTabViewModel(NavigationContext),
                new FundReqDocumentTabViewModel(NavigationContext),
                new FundRequestReceiptsTabViewModel(NavigationContext),
                new FundReqScheduleTabViewModel(NavigationContext),
                new FundReqAuditLogTabViewModel(NavigationContext)
                );
        }
        /// <summary>
        /// Method to refresh entire page.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(object parameter)
        {
            // With a null parameter, or one of another type, nothing is reloaded. The actions, tab
            // selection, base refresh and command re-query below still run.
            if (parameter != null)
            {
                if (parameter is FundReqPeriodDetailsWrapperViewModel)
                {
                    FundReqPeriodDetailsWrapperViewModel FundRequestDetails = (FundReqPeriodDetailsWrapperViewModel)parameter;
                    // The list is replaced before GetAccountDescription starts, so lookup results
                    // from this refresh are added to a fresh list instead of piling onto old ones.
                    SentFromList = new List<EvraTo.Contracts.Custom.Accounts.FNAttributeLookupCodeDetails>();
                    if (FundRequestDetails != null)
                    {
                        GetAccountDescription();
                        _frdId = FundRequestDetails.FundReqId;
                        IsFrdNOI = FundRequestDetails.Frd_IsNOI;
                        // IsFrdBudget is true only when the entity's type id equals the budget
                        // key. Any other id, including null, gives false.
                        IsFrdBudget = FundRequestTypes.FrdBudget.GetKeyValue() == FundRequestDetails.Entity.FRTypeID ? true : false;
                        this.RefreshDetailPanel(FundRequestDetails);
                        // This must run before the gray-bar check and GetActions, because both
                        // read the flags it sets. For example, a Draft request whose user has no
                        // permissions gets only Refresh, so the bar is hidden and the menu holds
                        // just Refresh.
                        ButtonVisibility(FundRequestDetails.StausId);

                        if (!IsSubmitForAprlVisible && !IsApprovalVisible && !IsSubmitToClientVisible && !IsRegenerateFRVisible && !IsRejectVisible && !IsDeleteVisible && !IsCloseFundRequestVisible && !IsSendReminderVisible && !IsRollbackVisible)
                        {
                            IsGrayBarHidden = true;
                        }
                        else
                        {
                            IsGrayBarHidden = false;
                        }
                        // The header load is async void and is not awaited, so the lines below run
                        // while the call is still pending. Its status check runs after the await,
                        // normally after StatusID has been set below.
                        GetHeaderDetailsAsync(_frdId);
                        // This first call still uses the previous header's budget type.
                        // GetHeaderDetailsAsync calls it again once the new type has arrived.
                        BudgetTypeVisible();
                        FundReqTypeVisible();
                        StatusID = FundRequestDetails.StausId;
                    }
                }
            }
            // The menu is rebuilt even when the parameter was not a wrapper, using whatever flags
            // were left from before.
            GetActions();
            if (Items.Count > 0)
                ((TabItemViewModel)Items[0]).IsSelected = true;
            base.Refresh(parameter);
            // Re-queries CanExecute for delete, regenerate and submit for approval, since the
            // parameter and dirty state may have changed.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Method to get Header Details. 
        /// </summary>
        async void GetHeaderDetailsAsync(string _frdId)
        {
            if (!string.IsNullOrEmpty(_frdId))
            {
                FRHeaderDetailsResponse result = new FRHeaderDetailsResponse();
                AddIsBusy();
                try
                {
                    // Only cancellation is caught here; RemoveIsBusy in finally balances AddIsBusy
                    // whatever the outcome.
                    result = await VMService.DataService.SSFinanceAPI.GetFundReqHeaderDetails(_frdId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null)
                {
                    IssueDate = result.IssueDate;
                    if (result.SentFrom != null)
                    {
                        // When SentFromList has no entry with this id, or is still empty because
                        // its lookup has not returned, FirstOrDefault gives null and SentFrom
                        // becomes null.
                        var matchingItem = SentFromList.FirstOrDefault(item => item.FlnId == result.SentFrom);
                        SentFrom = matchingItem?.FlnName;
                    }
                    else
                    {
                        SentFrom = null;
                    }
                    // Because of this default, _budgetType is never blank after a load, and
                    // BudgetTypeVisible then hides the box only for NOI requests.
                    if (string.IsNullOrWhiteSpace(result.BudgetType))
                    {
                        //If budget type null for old fund reqs then default value is daily rate.
                        result.BudgetType = "Daily Rate";
                    }
                    HeaderDetails = new FRHeaderDetailsResponseViewModel(result, NavigationContext);
                    _budgetType = result.BudgetType;
                    BudgetTypeVisible();
                    // For Draft, Rejected or Approved the reference can be edited and is shown.
                    // For example, a SubmittedToClient request with a blank FRReference hides it,
                    // and one with a value shows it read-only.
                    if (StatusID == FundRequestStatusType.Draft.GetKeyValue() || StatusID == FundRequestStatusType.Rejected.GetKeyValue() || StatusID == FundRequestStatusType.Approved.GetKeyValue())
                    {
                        IsFRReferenceEditable = true;
                        IsFRReferenceVisible = true;
                    }
                    else
                    {
                        if (HeaderDetails != null && string.IsNullOrWhiteSpace(HeaderDetails.FRReference))
                        {
                            IsFRReferenceVisible = false;
                        }
                        else
                        {
                            IsFRReferenceVisible = true;
                        }

                        IsFRReferenceEditable = false;
                    }
                }
                // Re-queries commands after every load with a non-empty id, even when the response
                // was null.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Method to set visibility of Budget type text box.
        /// </summary>
        public void BudgetTypeVisible()
        {
            // Reads the same field that IsFrdNOI wraps. NOI hides the box; otherwise the box is
            // shown exactly when the budget type is non-blank.
            if (_isFrdNOI)
            {
                IsBudgetTypeVisible = false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(_budgetType))
                {
                    IsBudgetTypeVisible = false;
                }
                else
                {
                    IsBudgetTypeVisible = true;
                }
            }
        }

        /// <summary>
        /// NOI is checked first, so a request flagged as both NOI and budget shows "NOI Only". The
        /// type box is made visible in all three branches.
        /// </summary>
        public void FundReqTypeVisible()
        {
            if (IsFrdNOI == true)
            {
                FundReqType = "NOI Only";
                IsFRTypeVisible = true;
            }
            else if (IsFrdBudget == true)
            {
                FundReqType = "Budget Only";
                IsFRTypeVisible = true;
            }
            else 
            {
                FundReqType = "Standard";
                IsFRTypeVisible = true;
            }
        }

        /// <summary>
        /// Method to get actions
        /// </summary>
        private void GetActions()
        {
            // Items are added in a fixed order, each only when its flag is set. For example, an
            // Approved request with both permissions gives Submit To Client, Refresh and Rollback,
            // in that order.
            List<MenuItem> actionitems = new List<MenuItem>();
			if (IsSubmitForAprlVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Submit For Approval",
					Command = SubmitForApprovalCommand,
					Icon = new ResourceIcon("SubmitAccountGeometry")
				});
			}
			if (IsApprovalVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Approve",
					Command = ApproveCommand,
					Icon = new ResourceIcon("AuthorisedGeometry")
				});
			}
			if (IsSubmitToClientVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Submit To Client",
					Command = SubmitToClientCommand,
					Icon = new ResourceIcon("AcceptOptimisedRelieverGeometry")
				});
			}

			if (IsRegenerateFRVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Regenerate Fund Request",
					Command = RegenerateCommand,
					Icon = new ResourceIcon("InvoiceGeometry")
				});
			}
			if (IsRejectVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Reject",
					Command = RejectCommand,
					Icon = new ResourceIcon("RejectJobGeometry")
				});
			}
			if (IsDeleteVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Delete",
					Command = DeleteCommand,
					Icon = new ResourceIcon("DeleteGeometry")
				});
			}
			if (IsCloseFundRequestVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Close Fund Request",
					Command = CloseCommand,
					Icon = new ResourceIcon("CloseGeometry")
				});
			}
			if (IsSendReminderVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Send Reminder",
					Command = SendReminder,
					Icon = new ResourceIcon("EMailGeometry")
				});
			}
			if (IsRefreshVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Refresh",
					Command = RefreshCommand,
					Icon = new ResourceIcon("RefrehGeometry")
				});
			}
			if (IsRollbackVisible)
			{
				actionitems.Add(new MenuItem
				{
					Label = "Rollback",
					Command = RollbackCommand,
					Icon = new ResourceIcon("RollbackGeometry")
				});
			}
			// Assigning a new collection, rather than editing the old one, goes through the
			// Actions setter and so triggers StageActions.
			Actions = new SpecialisedObservableCollection<MenuItem>(actionitems);
        }

        /// <summary>
        /// Method to refresh all commands
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Only these three commands have CanExecute predicates. A command not yet created has
            // no bound control to update, so it is skipped.
            if (_deleteCommand != null)
                _deleteCommand.RaiseCanExecuteChanged();
            if (_regenerateCommand != null)
                _regenerateCommand.RaiseCanExecuteChanged();
            if (_submitForApprovalCommand != null)
                _submitForApprovalCommand.RaiseCanExecuteChanged();
        }

        //Method to populate different tabs of Fund Request
        private void RefreshDetailPanel(FundReqPeriodDetailsWrapperViewModel obj)
        {
            // The period tabs get the same wrapper, and the fleet id is kept for later use.
            FundReqDetailTabs.Refresh(obj);
            fleetId = obj.FleetId;
        }

        //Method to issue fund request.
        private void IssueFundRequest()
        {
            //There is no functionality as of now for issue funreq button
        }

        //Method to submit fund req for approval
        private async void SubmitForApproval()
        {
            // Without a loaded id, the command does nothing and shows no message.
            if (!string.IsNullOrEmpty(_frdId))
            {
                // A negative total blocks the submission with an alert; a total of zero passes.
                if (HeaderDetails.TotalFundReq < 0)
                {
                    var alertBoxParameters = new DialogParameters
                    {
                        Content = $"This request cannot be {"approved"} as the fund request total amount is negative."
                    };
                    VMService.DialogService.Alert(alertBoxParameters);
                }
                else
                {
                    FRSubForAplValidationResponse result = new FRSubForAplValidationResponse();
                    AddIsBusy();
                    try
                    {
                        // The server checks the request first and may report vessels without bank
                        // details or return a warning message.
                        result = await VMService.DataService.SSFinanceAPI.GetSubmitForApprovalValidation(_frdId, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // The vessel list takes precedence over the message: when both are present,
                    // only the bank details dialog opens and the status does not change.
                    if (result != null && (result.Message != null || (result.vesDetails != null && result.vesDetails.Count > 0)))
                    {
                        if (result.vesDetails != null && result.vesDetails.Count > 0)
                        {
                            // This path never calls MoveToStage, so the user must add the bank
                            // details and submit again.
                            VMService.ModuleNavigationService.AccountMaintenance.NavigateFNBankValidationDialog(NavigationContext, result.vesDetails, "Below vessels don't have bank account details added,\nplease add details before proceeding to submit for approval.");
                        }
                        else if (result.Message != null)
                        {
                            // The server's message is shown as a confirmation. Only an explicit
                            // yes moves the request to AwaitingApproval.
                            VMService.DialogService.Confirm(result.Message, async (obj) =>
                            {
                                // The dialog result is a nullable bool, so a closed or cancelled
                                // dialog (null or false) leaves the status unchanged.
                                if (obj != null && obj == true)
                                {
                                    await MoveToStage(FundRequestStatusType.AwaitingApproval);
                                }
                            }
                            );
                        }
                    }
                    else
                    {
                        // With no warnings from the server, a generic confirmation is shown before
                        // the status change.
                        VMService.DialogService.Confirm("Are you sure you want to send the Fund Request for approval?", async (obj) =>
                        {
                            if (obj != null && obj == true)
                            {
                                await MoveToStage(FundRequestStatusType.AwaitingApproval);
                            }
                        }
                        );
                    }
                }
            }
        }

        //Method to approve fund req
        private async void Approve()
        {
            // No checks are made here. Whether approval can be reached depends on
            // IsApprovalVisible, set for AwaitingApproval requests with permission.
            VMService.DialogService.Confirm("Are you sure you want to approve this Fund Request?", async (obj) =>
            {
                if (obj != null && obj == true)
                {
                    await MoveToStage(FundRequestStatusType.Approved);
                }
            }
            );
        }
        //Method to reject fund req
        private void Reject()
        {
            // No API call is made here. The reject dialog receives the whole wrapper.
            FundReqPeriodDetailsWrapperViewModel obj = (FundReqPeriodDetailsWrapperViewModel)this.Parameter;
            VMService.ModuleNavigationService.AccountMaintenance.NavigateFundReqRejectDialogView(NavigationContext, obj);

        }

        //Method to submit FR to client.
        private async void SubmitToClient()
        {
            // Blocks a negative total in the same way as SubmitForApproval. A total of zero or
            // more goes on to the confirmation.
            if (HeaderDetails.TotalFundReq < 0)
            {
                var alertBoxParameters = new DialogParameters
                {
                    Content = $"This request cannot be {"submitted"} as the fund request total amount is negative."
                };
                VMService.DialogService.Alert(alertBoxParameters);
            }
            else
            {
                VMService.DialogService.Confirm("Are you sure you want to submit this Fund Request to Client?", async (obj) =>
                {
                    if (obj != null && obj == true)
                    {
                        // After confirmation, only the submit-to-client dialog opens; this method
                        // changes no status itself. The "IsNoi" and "SubmitStatus" keys are what
                        // the dialog receives.
                        FundReqPeriodDetailsWrapperViewModel SubmitStatus = (FundReqPeriodDetailsWrapperViewModel)this.Parameter;
                        Dictionary<string, object> parameters = new Dictionary<string, object>()
                        {
                            {"IsNoi",IsFrdNOI },
                            {"SubmitStatus",SubmitStatus },
                        };
                        VMService.ModuleNavigationService.AccountMaintenance.FundReqSubmitToClientDialogView(NavigationContext, parameters);
                    }
                }
                );
            }
        }

        /// <summary>
        /// Method to refresh the page after save
        /// </summary>
        private void RefreshAfterSave()
        {
            // Clears the dirty state before reloading, so the reload and its command re-query see
            // the request as saved.
            RemoveIsDirty();
            Refresh(this.Parameter);
        }

        /// <summary>
        /// Method to move the fund request stage (status)
        /// </summary>
        /// <param name="statusType"></param>
        /// <returns></returns>
        private async Task MoveToStage(FundRequestStatusType statusType)
        {
            // The status request carries just the fund request id and the key of the target
            // status.
            FundReqPeriodDetailsWrapperViewModel selectedItem = (FundReqPeriodDetailsWrapperViewModel)this.Parameter;
            FundReqDetailStatusRequest request = new FundReqDetailStatusRequest()
            {
                FrdId = selectedItem.FundReqId,
                FundReqStatus = statusType.GetKeyValue()
            };
            bool result = false;
            try
            {
                AddIsBusy();
                result = await VMService.DataService.SSFinanceAPI.SetFundReqDetailStatus(request, CreateCurrentCancelationToken());
                // The report upload happens only after the server accepts a move to
                // SubmittedToClient; other target statuses skip it.
                if (result && statusType == FundRequestStatusType.SubmittedToClient)
                {
                    await UploadFundReqReportOnCloud();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                // Because this is in finally, a cancelled or failed status call leaves result
                // false and skips both refreshes. A successful one updates the parent list and
                // then this page.
                if (result)
                {
                    SendMessageForRefresh();
                    Refresh(this.Parameter);
                }
            }
        }
        /// <summary>
        /// Opens the close dialog with the ids, dates and currency under fixed string keys.
        /// ActionToBePerformed gives the dialog a way to trigger the list refresh.
        /// </summary>
        private void Close()
        {
            FundReqPeriodDetailsWrapperViewModel FundeqwestDetails = (FundReqPeriodDetailsWrapperViewModel)this.Parameter;
            Dictionary<string, object> Obj = new Dictionary<string, object>();
            Obj.Add("FundRequestId", FundeqwestDetails.FundReqId);
            Obj.Add("ActionToBePerformed", new Action(() => SendMessageForRefresh()));
            Obj.Add("FleetIdentifier", FundeqwestDetails.FleetId);
            Obj.Add("StartDate", FundeqwestDetails.FrdStartDate);
            Obj.Add("EndDate", FundeqwestDetails.FrdEndDate);
            Obj.Add("BaseCurrency",FundeqwestDetails.CurId);
            VMService.ModuleNavigationService.AccountMaintenance.FRCloseCommandDialogView(NavigationContext, Obj);

        }
        /// <summary>
        /// Method to send reminder
        /// </summary>
        private void GetSendReminder()
        {
            // Passes only the id and the refresh callback. The braces below form a plain block
            // with no condition, so the callback is always added.
            FundReqPeriodDetailsWrapperViewModel FundRequestDetails = (FundReqPeriodDetailsWrapperViewModel)this.Parameter;
            Dictionary<string, object> Obj = new Dictionary<string, object>();
            Obj.Add("FundRequestId", FundRequestDetails.FundReqId);
            {
                Obj.Add("ActionToBePerformed", new Action(() => SendMessageForRefresh()));
            }
            VMService.ModuleNavigationService.AccountMaintenance.SendReminderDialogView(NavigationContext, Obj);
        }

        /// <summary>
        /// Method to update FRReference of a fund request
        /// </summary>
        private void UpdateFRReference()
        {
            FundReqPeriodDetailsWrapperViewModel fundRequestDetails = (FundReqPeriodDetailsWrapperViewModel)this.Parameter;
            // The header loader is passed as a callback taking an id, so the dialog can reload
            // this view's header after changing the reference.
            Action<string> fundReqRefreshAction = GetHeaderDetailsAsync;
            // Captured so the dialog receives the current value. It is null when no header has
            // loaded yet.
            string previousFRReference = HeaderDetails?.FRReference;
            Dictionary<string, object> obj = new Dictionary<string, object>()
            {
                { "FundRequestId", fundRequestDetails.FundReqId },
                { "RefreshHeaderDetails", fundReqRefreshAction },
                { "PreviousFRReferenceValue", previousFRReference }
            };
            // The dialog opens only for a non-blank id; otherwise the command does nothing.
            if (fundRequestDetails != null && !string.IsNullOrWhiteSpace(fundRequestDetails.FundReqId))
            {
                VMService.ModuleNavigationService.AccountMaintenance.FundReqReferenceDialogView(NavigationContext, obj);
            }
        }

        /// <summary>
        /// Delete method for funreq details
        /// </summary>
        private void Delete()
        {
            // The "as" cast gives null for a missing or foreign parameter, so the command then
            // does nothing and no dialog opens.
            FundReqPeriodDetailsWrapperViewModel details = (this.Parameter as FundReqPeriodDetailsWrapperViewModel);
            if (details != null && !string.IsNullOrWhiteSpace(details.FundReqId))
            {
                VMService.DialogService.Confirm(new DialogParameters
                {

                    Content = "This delete operation will permanently remove this fund request.\nAre you sure you want to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (response) =>
                    {
                        // Only an explicit "Yes" (a true value in the nullable result) starts the
                        // delete; "No" or closing the dialog does nothing.
                        if (response.HasValue && response.Value == true)
                        {
                            ReleaseCurrentCancelationToken();
                            var cancellationToken = GetCurrentCancellationToken();
                            AddIsBusy();
                            try
                            {
                                var task = DeleteAsync(details.FundReqId);
                                Refresh(this.Parameter);
                            }
                            catch (OperationCanceledException)
                            {
                                return;
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                        }
                    }

                });
            }
        }
        /// <summary>
        /// Async method for Detele
        /// </summary>
        private async Task DeleteAsync(string FRDId)
        {
            // result stays null when the call is cancelled, and the early return then skips the
            // alert and the broadcast.
            int? result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.DeleteFunReqDetails(FRDId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            // For example, a result of 1 shows the success alert and refreshes the list, while 0
            // or null returns silently.
            if (result.HasValue && result > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Fund request detail deleted successfully.");
                SendMessageForRefresh();
            }
        }

        /// <summary>
        /// Send message using meddenger pattern its listen by lookupview model which is parent of all detail view models
        /// so each control will get notify that we have to refresh data in grid
        /// </summary>
        private void SendMessageForRefresh()
        {
            // Sends the current fund request id, or an empty string when Parameter is not a
            // wrapper, so that listeners can reload.
            string id = this.Parameter != null && (this.Parameter is FundReqPeriodDetailsWrapperViewModel) && this.Parameter != null ? ((FundReqPeriodDetailsWrapperViewModel)this.Parameter).FundReqId : string.Empty;
            Messenger.Default.Send<string>(id, "FundRequestToken");
        }
        /// <summary>
        /// To Implement Delete Button Clickable Status
        /// </summary>
        /// <returns></returns>
        private bool CanDelete()
        {
            // Delete is disabled when no wrapper is loaded, when there is no navigation context,
            // or while the context has unsaved changes.
            return this.Parameter != null && NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Method to hide/display the buttons on FR details based on the security permission
        /// </summary>
        private void ButtonVisibility(string statusId)
        {
            // All ten flags are cleared first, so flags from a previous status never carry over. A
            // null or empty status leaves every button hidden.
            IsApprovalVisible = false;
            IsRejectVisible = false;
            IsSubmitForAprlVisible = false;
            IsDeleteVisible = false;
            IsSubmitToClientVisible = false;
            IsRegenerateFRVisible = false;
            IsCloseFundRequestVisible = false;
            IsSendReminderVisible = false;
            IsRefreshVisible = false;
            IsRollbackVisible = false;
            if (!string.IsNullOrEmpty(statusId))
            {
                // Draft offers submit for approval, delete and regenerate, each tied to its own
                // permission key, plus Refresh.
                if (statusId == FundRequestStatusType.Draft.GetKeyValue())
                {
                    IsSubmitForAprlVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E1DC1873-2F1F-4C28-AE9D-D4F92EF9907D").Permission;
                    IsDeleteVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "F9882A4D-4604-40F2-BB6E-9782069A8E59").Permission;
                    IsRegenerateFRVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C78CAA75-B414-46CD-9CDC-DEFAA897EDF6").Permission;
                    IsRefreshVisible = true;
                    IsSubmitToClientVisible = false;
                    IsApprovalVisible = false;
                    IsRejectVisible = false;
                }
                else if (statusId == FundRequestStatusType.AwaitingApproval.GetKeyValue())
                {
                    // AwaitingApproval offers only approve and reject, each tied to a permission,
                    // plus Refresh.
                    IsApprovalVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "F9EB718B-B3C9-4DD7-B6D8-96B1F1544997").Permission;
                    IsRejectVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "43224D50-EF50-4154-9AD2-63DDBCBFE3CA").Permission;
                    IsRefreshVisible = true;
                    IsSubmitForAprlVisible = false;
                    IsDeleteVisible = false;
                    IsSubmitToClientVisible = false;
                    IsRegenerateFRVisible = false;
                }
                else if (statusId == FundRequestStatusType.Approved.GetKeyValue())
                {
                    // Approved offers submit to client and rollback, each from its own permission
                    // key, plus Refresh.
                    IsSubmitToClientVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A10A0F1F-12AA-42E7-BAAD-1372A2E730A4").Permission;
                    IsRefreshVisible = true;
                    IsRejectVisible = false;
                    IsApprovalVisible = false;
                    IsSubmitForAprlVisible = false;
                    IsDeleteVisible = false;
                    IsRegenerateFRVisible = false;
                    IsRollbackVisible = true;
                    IsRollbackVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "DE6527B9-B360-475F-92AE-D80CC171F6F2").Permission;
                }
                else if (statusId == FundRequestStatusType.SubmittedToClient.GetKeyValue())
                {
                    // SubmittedToClient offers close and send reminder from their permission keys.
                    // Both settle on the permission value, whatever the earlier assignment of
                    // true.
                    IsRefreshVisible = true;
                    IsCloseFundRequestVisible = true;
                    IsCloseFundRequestVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "ED09BA92-01D5-4E17-AFDD-702FF5258C94").Permission;
                    IsSendReminderVisible = true;
                    IsSendReminderVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "75B29233-BD51-4B24-A145-9B675347D776").Permission;
                    IsRejectVisible = false;
                    IsSubmitToClientVisible = false;
                    IsApprovalVisible = false;
                    IsSubmitForAprlVisible = false;
                    IsDeleteVisible = false;
                    IsRegenerateFRVisible = false;
                }

                else if (statusId == FundRequestStatusType.Rejected.GetKeyValue())
                {
                    // Rejected offers the same three buttons as Draft and reuses the same
                    // permission key strings, so a change to one of those keys must be made in
                    // both branches.
                    IsRegenerateFRVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C78CAA75-B414-46CD-9CDC-DEFAA897EDF6").Permission;
                    IsSubmitForAprlVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E1DC1873-2F1F-4C28-AE9D-D4F92EF9907D").Permission;
                    IsDeleteVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "F9882A4D-4604-40F2-BB6E-9782069A8E59").Permission;
                    IsRefreshVisible = true;
                    IsRejectVisible = false;
                    IsSubmitToClientVisible = false;
                    IsApprovalVisible = false;
                }
                else
                {
                    // Any other status keeps all buttons hidden, including Refresh.
                    IsRefreshVisible = false;
                    IsRegenerateFRVisible = false;
                    IsSubmitForAprlVisible = false;
                    IsRejectVisible = false;
                    IsSubmitToClientVisible = false;
                    IsApprovalVisible = false;
                    IsDeleteVisible = false;
                }

            }

        }
        /// <summary>
        /// Method to Regenrate the fund request 
        /// </summary>
        public void Regenerate()
        {
            // A missing wrapper or blank id means nothing happens. Otherwise a Yes/No confirmation
            // guards the regeneration.
            FundReqPeriodDetailsWrapperViewModel details = this.Parameter as FundReqPeriodDetailsWrapperViewModel;
            if (details != null && !string.IsNullOrWhiteSpace(details.FundReqId))
            {
                VMService.DialogService.Confirm(new DialogParameters
                {

                    Content = "This operation will regenerate this fund request.\nAre you sure you want to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (response) =>
                    {
                        if (response.HasValue && response.Value == true)
                        {
                            this.AddIsBusy();
                            try
                            {
                                var task = RegenerateFundRequestAsync();
                                Refresh(this.Parameter);
                            }
                            catch (OperationCanceledException)
                            {
                                return;
                            }
                            finally
                            {
                                this.RemoveIsBusy();
                            }
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Async method for Regenrate the fund request 
        /// </summary>
        private async Task RegenerateFundRequestAsync()
        {
            // Parameter is read again here, so the request reflects whatever wrapper is loaded
            // when the dialog closes.
            FundReqPeriodDetailsWrapperViewModel FundRequestDetails = this.Parameter as FundReqPeriodDetailsWrapperViewModel;

            // The type id is set only for NOI or budget requests. For a standard request, the
            // field is null.
            _fundRequestTypeId = null;
            if (_isFrdNOI)
                _fundRequestTypeId = FundRequestTypes.FrdNOI.GetKeyValue();
            // Budget is checked after NOI, so if both flags are set the budget key wins.
            // FundReqTypeVisible gives NOI priority for the label instead.
            if (_isFrdBudget)
                _fundRequestTypeId = FundRequestTypes.FrdBudget.GetKeyValue();

            FundReqGenerateRequest request = new FundReqGenerateRequest()
            {
                FleetId = FundRequestDetails.FleetId,
                FromDate = FundRequestDetails.FrdStartDate,
                ToDate = FundRequestDetails.FrdEndDate,
                FrdId = FundRequestDetails.FundReqId,
                IsFRConfig = true,
                FRTypeId = _fundRequestTypeId
            };
            FundReqGenerateResponse result = new FundReqGenerateResponse();

            // When validation fails, the alert has already been shown and no regeneration call is
            // made.
            if (await ValidateGenerateFundReqAsync(request))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.RegenerateFundRequest(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Success requires IsRegenerate to be true. The returned CorrelationId is stored
                // so the matching queue response is recognised later.
                if (result != null && result.IsRegenerate == true)
                {
                    _reportRequestId = result.CorrelationId;
                    SendRequestMessengerForDocument(_reportRequestId, result.FrdId);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Fund request regenerated successfully.");
                    SendMessageForRefresh();

                }
            }
        }
        /// <summary>
        /// Method to check for validation before regenerating the fund request
        /// </summary>
        private async Task<bool> ValidateGenerateFundReqAsync(FundReqGenerateRequest fundReqGenerateRequest)
        {
            // result starts as true, so a null response or an empty validation message lets the
            // regeneration go ahead.
            FRValidationResponse validationError = null;
            bool result = true;
            AddIsBusy();
            try
            {
                validationError = await VMService.DataService.SSFinanceAPI.FundReqFleetValidation(fundReqGenerateRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // This runs in finally, after the busy count is released. Only a response with a
                // non-empty message can block.
                if (validationError != null && !string.IsNullOrEmpty(validationError.ValidationMessage))
                {
                    // A currency problem blocks unless the server sets IsOverrideCur. For example,
                    // Currency with IsOverrideCur true returns true with no alert. Any other
                    // validation type with a message returns false and shows the message.
                    if (FundRequestValidationType.Currency.GetKeyValue() == validationError.ValidationType)
                    {
                        if (validationError.IsOverrideCur)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                            VMService.DialogService.Alert(validationError.ValidationMessage);
                        }
                    }
                    else
                    {
                        result = false;
                        VMService.DialogService.Alert(validationError.ValidationMessage);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// To Define  button visibility 
        /// Regenrate should be Visible only for fund request with status Draft and Rejected
        /// </summary>
        private bool CanRegenerate()
        {
            // Regenerate is enabled only for a clean context holding a wrapper in Draft or
            // Rejected status. The permission check lives in ButtonVisibility.
            return this.Parameter != null && NavigationContext != null && !NavigationContext.IsDirty &&
                this.Parameter is FundReqPeriodDetailsWrapperViewModel &&
                this.Parameter != null &&
                ((((FundReqPeriodDetailsWrapperViewModel)this.Parameter).StausId == FundRequestStatusType.Draft.GetKeyValue()) ||
               (((FundReqPeriodDetailsWrapperViewModel)this.Parameter).StausId == FundRequestStatusType.Rejected.GetKeyValue()));
        }
        /// <summary>
        /// To Define  button visibility  for submit for approval
        /// </summary>
        private bool CanSubmitForApproval()
        {
            // There is no status check here, so status gating for this command comes only from
            // IsSubmitForAprlVisible deciding whether the menu shows it.
            return this.Parameter != null && NavigationContext != null &&
                !NavigationContext.IsDirty;
        }
        private void SendRequestMessengerForDocument(string reportRequestId, string frdId)
        {
            // RequestId carries the correlation id and AdditionalInformation the fund request id.
            // Both come back on the queue response that OnQueueResponseReceived checks.
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.AdditionalInformation = frdId;
            request.RefreshRequired = true;
            // Broadcast with ChangeTypes.None and this view's navigation context id, so receivers
            // can tell which view queued the request.
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(
                new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.None, NavigationContext.ID));
            VMService.DialogService.AlertOnUI(MessageType.Information, "Documents request has been queued for processing.");
        }
        /// <summary>
        /// Method to refresh the control if request is put in to the queue and processed successfuly.
        /// </summary>
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            // Responses for any other request id are ignored, so only the latest request queued by
            // this view is handled.
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                // Both an alert and a document reload need RefreshRequired to be true and a
                // non-null fund request id in AdditionalInformation.
                if (queueResponse.RefreshRequired == true && queueResponse.AdditionalInformation != null)
                {
                    if (queueResponse.IsSuccess == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Documents fetch process completed successfully.");
                        // The "as" cast gives null when AdditionalInformation is not a string, and
                        // that null is then sent as the id.
                        string obj = queueResponse.AdditionalInformation as string;
                        // Listeners on the "FundReqDocument" token receive the fund request id so
                        // that its documents can be reloaded.
                        Messenger.Default.Send(obj, "FundReqDocument");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Documents fetch process failed.");
                    }
                }
            }
        }
        /// <summary>
        /// Method to upload the report on cloud
        /// </summary>
        private async Task UploadFundReqReportOnCloud()
        {
            // The upload request reuses the wrapper's fleet, dates and id, together with the NOI
            // flag.
            FundReqPeriodDetailsWrapperViewModel SelectedItem = this.Parameter as FundReqPeriodDetailsWrapperViewModel;
            FundReportUploadRequest reqUploadRequest = new FundReportUploadRequest()
            {
                FleetId = SelectedItem.FleetId,
                FromDate = SelectedItem.FrdStartDate,
                ToDate = SelectedItem.FrdEndDate,
                FrdId = SelectedItem.FundReqId,
                IsNOI = _isFrdNOI
            };
            try
            {
                AddIsBusy();
                // The returned id replaces _reportRequestId, so only this upload's queue response
                // is handled afterwards.
                _reportRequestId = await VMService.DataService.SSFinanceAPI.UploadFundReqReport(reqUploadRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty id is reported as a failed upload, and no document request is
            // queued.
            if (!string.IsNullOrEmpty(_reportRequestId))
            {
                SendRequestMessengerForDocument(_reportRequestId, reqUploadRequest.FrdId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to upload fund request documents.");
            }
        }
        /// <summary>
        /// Method to rollback Fr from "Approved" state to "Awaiting Approval" state.
        /// </summary>
        private void Rollback()
        {
            // Sends the same keys as Close except BaseCurrency. The dialog can call
            // ActionToBePerformed to refresh the list.
            FundReqPeriodDetailsWrapperViewModel FundRequestDetails = (FundReqPeriodDetailsWrapperViewModel)this.Parameter;
            Dictionary<string, object> Obj = new Dictionary<string, object>();
            Obj.Add("FundRequestId", FundRequestDetails.FundReqId);
            Obj.Add("ActionToBePerformed", new Action(() => SendMessageForRefresh()));
            Obj.Add("FleetIdentifier", FundRequestDetails.FleetId);
            Obj.Add("StartDate", FundRequestDetails.FrdStartDate);
            Obj.Add("EndDate", FundRequestDetails.FrdEndDate);
            VMService.ModuleNavigationService.AccountMaintenance.FundRequestRollbackDialogView(NavigationContext, Obj);
        }
        /// <summary>
        /// Method to track Fr status.
        /// </summary>
        private void ShowTracker()
        {
            // The tracker dialog receives only the id and the base currency.
            FundReqPeriodDetailsWrapperViewModel FundRequestDetails = (FundReqPeriodDetailsWrapperViewModel)this.Parameter;
            Dictionary<string, object> Obj = new Dictionary<string, object>();
            Obj.Add("FundRequestId", FundRequestDetails.FundReqId);
            Obj.Add("BaseCurrency", FundRequestDetails.CurId);
            VMService.ModuleNavigationService.AccountMaintenance.FundRequestTrackerDialogView(NavigationContext, Obj);
        }
        /// <summary>
        /// Method to get lookup code 
        /// </summary>
        private async void GetAccountDescription()
        {
            // Requests a single lookup code, FinanceReqFrom, which supplies the sent-from choices.
            List<FinanceAttributeLookupCode> FnlLookupCode = new List<FinanceAttributeLookupCode>() { FinanceAttributeLookupCode.FinanceReqFrom };
            List<FNAttributeLookupCodeDetails> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest()
                {
                    LookupCodeList = FnlLookupCode
                }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result leaves SentFromList empty, and header lookups then give a
            // null SentFrom.
            if (result != null && result.Any())
            {
                SentFromList.AddRange(result);
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleanup method
        /// </summary>
        public override void Cleanup()
        {
            // Unregister events
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            // Detaching here balances the constructor's subscription, so the notification service
            // no longer holds this view or calls it after cleanup.
            notificationService.OnQueueResponseReceived -= OnQueueResponseReceived;
            // The token and handler must match the constructor's Register call for this
            // registration to be removed.
            Messenger.Default.Unregister<string>(this, "Fund Request Header", GetHeaderDetailsAsync);
            // Null out commands
            _issueFundRequestCommand = null;
            // Once a command field is null, the next read of its property creates a new instance.
            _submitForApprovalCommand = null;
            _approveCommand = null;
            _rejectCommand = null;
            _submitToClientCommand = null;
            _regenerateCommand = null;
            _closeCommand = null;
            _rollbackCommand = null;
            _trackerCommand = null;

            // The child tabs are cleaned up before the reference is dropped, so their own handlers
            // are released.
            if (_fundReqDetailTabs != null)
            {
                _fundReqDetailTabs.Cleanup();
                _fundReqDetailTabs = null;
            }
            if (_statusList != null)
            {
                _statusList = null;
            }
            if (_actions != null)
            {
                // If Actions is read after this, its getter creates a new empty collection instead
                // of returning null.
                _actions.Cleanup();
                _actions = null;
            }
            if (_headerDetails != null)
            {
                _headerDetails.Cleanup();
                _headerDetails = null;
            }
            if (_sentFromList != null)
            {
                // Clearing before releasing also empties the list for any other holder of the same
                // instance.
                _sentFromList.Clear();
                _sentFromList = null;
            }
            // Base cleanup runs last, after this class has released its own handlers and children.
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Drives a document verification screen: it works out whether the current user belongs to a TPA
 * site, a client company or neither, fills the office or cell pickers to match, and then searches
 * for crew documents awaiting verification. RefreshAsync runs that sequence under one cancellation
 * token and ends with SetAllVerifyDocumentsListAsync, which builds a DocumentSearchRequest from
 * the selected filters and refills VerifyDocumentsList. Choosing a row through SelectedItem loads
 * its scanned documents into LoadDocumentDetails and opens or reuses a DocumentDetails panel, but
 * only while the NavigationContext has no unsaved changes. Messenger notifications remove verified
 * rows and reload uploaded documents, and Cleanup undoes the registrations and releases every list
 * and child view model.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class VerifyCrewTaskDocumentsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by SetCurrentUserDetailsAsync; its SiteType decides IsUserTPA, and for a TPA user
        /// its SiteId and UserCompany become the only entry in Offices during RefreshAsync.
        /// </summary>
        private DataServices.Shared.Contracts.Common.User _user;
        public bool IsUserTPA
        {
            get { return _isUserTPA; }
        }

        public bool IsUserClient
        {
            get
            {
                return _isUserClient;
            }
        }
       

        /// <summary>
        /// Both user-type flags are written only by UpdateIsUserTPA and UpdateIsUserClientAsync,
        /// which raise the change notifications themselves because the public properties have no
        /// setters.
        /// </summary>
        private bool _isUserTPA;
        private bool _isUserClient;
        /// <summary>
        /// Kept from UpdateIsUserClientAsync so RefreshAsync can turn each entry into a client
        /// office without calling the service again.
        /// </summary>
        private List<UserTypeResponse> _userTypeResponses;

        /// <summary>
        /// The SFC office filter is hidden only for a plain user who is working on a recruitment
        /// cell; TPA and client users always see it. IsRecruitmentCell and both user updates raise
        /// this property when their inputs change.
        /// </summary>
        public bool IsSfcVisible
        {
            get
            {
                return IsUserTPA || IsUserClient || !IsRecruitmentCell;
            }
        }

        public bool IsUserTPAOrClient
        {
            get
            {
                return IsUserTPA || IsUserClient;
            }
        }

        /// <summary>
        /// Starts as true, so until the view changes it the search filters by SelectedCrewPool
        /// whenever IsQueue is false.
        /// </summary>
        private bool _isMobilisationCell = true;

        private CompanySearchResponse _selectedOffice;
        private List<CompanySearchResponse> _offices; 
        public CompanySearchResponse SelectedOffice
        {
            get 
            { 
                return _selectedOffice; 
            }
            set 
            {
                Set(() => SelectedOffice, ref _selectedOffice, value);
            }
        }
        public List<CompanySearchResponse> Offices
        {
            get
            {
                return _offices;
            }
            set
            {
                Set(() => Offices, ref _offices, value);
            }
        }
        private List<CompanySearchResponse> _clientOffices;
        public List<CompanySearchResponse> ClientOffices
        {
            get
            {
                return _clientOffices;
            }
            set
            {
                Set(() => ClientOffices, ref _clientOffices, value);
            }
        }
        private CompanySearchResponse _selectedClientOffice;
        public CompanySearchResponse SelectedClientOffice
        {
            get
            {
                return _selectedClientOffice;
            }
            set
            {
                Set(() => SelectedClientOffice, ref _selectedClientOffice, value);
            }
        }
        /// <summary>
        /// Created once in Initialise and then refilled in place with Reset and AddRange, so
        /// bindings keep the same collection instance across searches.
        /// </summary>
        private SpecialisedObservableCollection<CrewDocumentSummaryViewModel> _verifyDocumentsList;
        public SpecialisedObservableCollection<CrewDocumentSummaryViewModel> VerifyDocumentsList
        {
            get { return _verifyDocumentsList; }
            set { Set(() => VerifyDocumentsList, ref _verifyDocumentsList, value); }
        }

        private CrewDocumentSummaryViewModel _selectedItem;
        public CrewDocumentSummaryViewModel SelectedItem
        {
            get { return _selectedItem; }
            // Any assignment, including the null set at the start of each search and in Cleanup,
            // is dropped without notification while the NavigationContext is dirty or missing, so
            // the selection cannot move away from a record with unsaved changes.
            set
            {
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    Set(() => SelectedItem, ref _selectedItem, value);
                    // An unlocked row with a non-empty list loads and shows its documents; a null
                    // selection, or a crew-locked row, clears the document loader and collapses
                    // the details panel instead. An unlocked row with an empty or missing list
                    // falls through both branches and changes nothing else.
                    if (SelectedItem != null && !SelectedItem.IsCrewLock && VerifyDocumentsList != null && VerifyDocumentsList.Any())
                    {
                        GenerateScannedDocument();
                    }
                    else if (SelectedItem == null || (SelectedItem != null && SelectedItem.IsCrewLock && VerifyDocumentsList != null && VerifyDocumentsList.Any()))
                    {
                        LoadDocumentDetails.Reset();
                        if (DocumentDetails != null && DocumentDetails.IsExpanded)
                        {
                            DocumentDetails.IsExpanded = false;
                        }
                    }
                }
            }
        }

        private CrewTaskDocumentVerificationDetailsViewModel _documentDetails;
        public CrewTaskDocumentVerificationDetailsViewModel DocumentDetails
        {
            get { return _documentDetails; }
            set { Set(() => DocumentDetails, ref _documentDetails, value); }
        }

        private List<Lookup> _assignToList;
        public List<Lookup> AssignToList
        {
            get
            {
                return _assignToList;
            }
            set
            {
                Set(() => AssignToList, ref _assignToList, value);
            }
        }
        private List<Lookup> _queueList;
        public List<Lookup> QueueList
        {
            get
            {
                return _queueList;
            }
            set
            {
                Set(() => QueueList, ref _queueList, value);
            }
        }
        private List<Lookup> _recruitmentCellList;
        public List<Lookup> RecruitmentCellList
        {
            get
            {
                return _recruitmentCellList;
            }
            set
            {
                Set(() => RecruitmentCellList, ref _recruitmentCellList, value);
            }
        }
        private Lookup _selectedCrewPool;
        public Lookup SelectedCrewPool
        {
            get { return _selectedCrewPool; }
            set
            {
                // Set from MvvmLight returns true only when the value changed, so command states
                // are re-evaluated only on a real change; the same pattern is used by the other
                // filter selections.
                if (Set(() => SelectedCrewPool, ref _selectedCrewPool, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        private Lookup _selectedQueue;
        public Lookup SelectedQueue
        {
            get { return _selectedQueue; }
            set
            {
                if (Set(() => SelectedQueue, ref _selectedQueue, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        private Lookup _selectedRecruitmentCell;
        public Lookup SelectedRecruitmentCell
        {
            get { return _selectedRecruitmentCell; }
            set
            {
                if (Set(() => SelectedRecruitmentCell, ref _selectedRecruitmentCell, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        private string _headerText;
        public string HeaderText
        {
            get { return _headerText; }
            set { Set(() => HeaderText, ref _headerText, value); }
        }

        private DocVerificationLoadDocumentViewModel _loadDocumentDetails;
        public DocVerificationLoadDocumentViewModel LoadDocumentDetails
        {
            get { return _loadDocumentDetails; }
            set { Set(() => LoadDocumentDetails, ref _loadDocumentDetails, value); }
        }
        private MenuItem _refreshAction;
        /// <summary>
        /// Built on first read and then cached until Cleanup disposes it.
        /// </summary>
        public MenuItem RefreshAction => _refreshAction ?? (_refreshAction = CreateRefreshMenu());
        private List<Lookup> _regionalOfficeList;
        public List<Lookup> RegionalOfficeList
        {
            get { return _regionalOfficeList; }
            set { Set(() => RegionalOfficeList, ref _regionalOfficeList, value); }

        }
        private Lookup _selectedSfcOffice;
        public Lookup SelectedSfcOffice
        {
            get { return _selectedSfcOffice; }
            set 
            {
                if (Set(() => SelectedSfcOffice, ref _selectedSfcOffice, value))
                {
                    RaiseCommandChanges();
                }
            }

        }

        public bool IsMobilisationCell
        {
            get { return _isMobilisationCell; }
            set 
            {
                // IsMobilisationCellVisible depends on this flag, so its binding is told to
                // refresh whenever the flag actually changes.
                if (Set(() => IsMobilisationCell, ref _isMobilisationCell, value))
                {
                    RaisePropertyChanged(() => IsMobilisationCellVisible);
                }
            }
        }
        private bool _isQueue;
        public bool IsQueue
        {
            get { return _isQueue; }
            set { Set(() => IsQueue, ref _isQueue, value); }
        }

        private bool _isRecruitmentCell;
        public bool IsRecruitmentCell
        {
            get { return _isRecruitmentCell; }
            set 
            { 
                if (Set(() => IsRecruitmentCell, ref _isRecruitmentCell, value))
                {
                    RaisePropertyChanged(() => IsSfcVisible);
                }
            }
        }

        /// <summary>
        /// The cell picker is shown only to users who are neither TPA nor client, and only while
        /// the mobilisation-cell mode is on.
        /// </summary>
        public bool IsMobilisationCellVisible { get { return IsMobilisationCell && !IsUserTPA && !IsUserClient; } }

        private bool _isClientDropdownEnabled;
        public bool IsClientDropDownEnabled
        {
            get
            {
                return _isClientDropdownEnabled;
            }
            set
            {
                Set(() => IsClientDropDownEnabled, ref _isClientDropdownEnabled, value);
            }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set { Set(() => IsActive, ref _isActive, value); }
        }
        /// <summary>
        /// The title and header strings are passed to the base navigation model along with a
        /// resource icon key.
        /// </summary>
        public VerifyCrewTaskDocumentsViewModel() : base("Document Verification", "Document Verification", new ResourceIcon("SubmitForApprovalJobGeometry"))
        {
            if (IsInDesignMode)
            {
                // In the designer no messages are registered; a design context is hooked instead
                // so the view can render without services.
                HookContext(NavigationContext.DesignContext());
            }
            else
            {
                // These two registrations are removed in Cleanup with the same tokens and
                // handlers; the string payload of the first is the id of the document that was
                // verified.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "CrewDocumentVerified", OnCrewDocumentVerified);
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "DocumentVerificationModifiedDocumentUploaded", OnDocumentVerificationModifiedDocumentUploaded);
            }
        }
        
        /// <summary>
        /// Parameterless entry used by Search: it releases the current cancellation token before
        /// creating a new one and passes that new token on, whereas RefreshAsync supplies its own.
        /// </summary>
        private Task SetAllVerifyDocumentsListAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            return SetAllVerifyDocumentsListAsync(token);
        }

        /// <summary>
        /// Builds the search request from the screen filters, clears the current results and
        /// loader, and only calls the service when at least one identifying filter is present;
        /// otherwise a warning is shown and the list stays empty.
        /// </summary>
        private async Task SetAllVerifyDocumentsListAsync(CancellationToken token)
        {
            DocumentSearchRequest searchRequest = new DocumentSearchRequest();
            // Clearing the selection first lets the SelectedItem setter reset the document loader
            // and collapse the details panel before the old rows disappear.
            SelectedItem = null;
            HeaderText = "Document List For Verification";
            searchRequest.TPAUserSiteId = null;
            // Only one cell filter is sent: queue mode wins over mobilisation-cell mode, which
            // wins over recruitment-cell mode, so with IsQueue and IsMobilisationCell both true
            // only SelectedQueue is used.
            if (IsQueue)
            { 
                searchRequest.MobilizationCellId = SelectedQueue?.Identifier;
            }
            else if (IsMobilisationCell)
            {
                searchRequest.MobilizationCellId = SelectedCrewPool?.Identifier;
            }
            else if(IsRecruitmentCell)
            {
                searchRequest.RecruitmentId = SelectedRecruitmentCell?.Identifier;
            }
            searchRequest.SfcOfficeIds = SelectedSfcOffice != null ? new List<string> { SelectedSfcOffice.Identifier } : null;
            if (SelectedOffice != null)
            {
                HeaderText = SelectedOffice.CompanyName;
                searchRequest.TPAUserSiteId = SelectedOffice.CompanyId;
            }
            // When both a TPA office and a client office are selected, the client office's name
            // ends up in the header because it is assigned last.
            if (SelectedClientOffice != null)
            {
                HeaderText = SelectedClientOffice.CompanyName;
                searchRequest.ClientUserCMPId = SelectedClientOffice.CompanyId;
            }
            List<CrewDocumentSummary> response = null;
            if (VerifyDocumentsList != null)
            {
                VerifyDocumentsList.Reset();
            }
            if (LoadDocumentDetails != null)
            {
                LoadDocumentDetails.Reset();
            }
            // The active flag is always sent as false for recruitment cells, whatever IsActive
            // holds.
            searchRequest.IsActive = !IsRecruitmentCell && IsActive;
            // The request counts as non-empty when any of the cell, recruitment, TPA site, client
            // company or SFC office filters holds a value; IsActive alone does not qualify. For
            // example, a queue search with no queue selected and no SFC office selected produces
            // the warning below.
            bool isSearchRequestNotEmpty = searchRequest != null && (!string.IsNullOrWhiteSpace(searchRequest.MobilizationCellId)
                || !string.IsNullOrWhiteSpace(searchRequest.TPAUserSiteId)
                || (searchRequest.SfcOfficeIds != null && searchRequest.SfcOfficeIds.Any())
                || !string.IsNullOrWhiteSpace(searchRequest.ClientUserCMPId)
                || !string.IsNullOrWhiteSpace(searchRequest.RecruitmentId));
            if (isSearchRequestNotEmpty)
            {
                AddIsBusy();
                try
                {
                    // A cancelled search is swallowed, leaving response null, so the code below
                    // treats it the same as an empty result.
                    response = await VMService.DataService.CrewingDataserviceAPI.SearchForDocVerification(searchRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                if(IsQueue)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Please select atleast one {0} or SFC office.", "Queue"));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Please select atleast one {0} or SFC office.", "Mobilisation cell"));
                }
            }
            // Each result row is wrapped in its own summary view model sharing this screen's
            // NavigationContext.
            if (response != null && response.Any() && VerifyDocumentsList != null)
            {
                VerifyDocumentsList.AddRange(response.Select(x => new CrewDocumentSummaryViewModel(x,NavigationContext)).ToList());
            }
            else
            {
                // With no results the details panel is collapsed and its dirty flag cleared, since
                // it can no longer refer to a listed document.
                if (DocumentDetails != null)
                {
                    DocumentDetails.NavigationContext.ClearIsDirty();
                    DocumentDetails.IsExpanded = false;
                }
            }
        }

        /// <summary>
        /// Points the loader at the selected crew document and starts loading its document list;
        /// the returned task is not awaited, so ShowDocumentDetails runs while that load may still
        /// be in progress.
        /// </summary>
        private void GenerateScannedDocument()
        {
            if (SelectedItem != null)
            {
                LoadDocumentDetails.Reset();
                LoadDocumentDetails.CrewDocumentId = SelectedItem.CrewDocumentId;
                LoadDocumentDetails.CrewId = SelectedItem.CrewId;
                var result = LoadDocumentDetails.InitDocumentInfoListAsync();
                ShowDocumentDetails();
            }
        }
        /// <summary>
        /// CanExecute for ShowDocumentDetailsCommand: a crew-locked row cannot be opened.
        /// </summary>
        private bool CanShowDocumentDetails()
        {
            return SelectedItem != null && !SelectedItem.IsCrewLock;
        }
        private void ShowDocumentDetails()
        {
            string selectedMobilizationCellId = "";
            if (SelectedCrewPool != null)
            {
                if (SelectedCrewPool.Identifier == null)
                {
                    selectedMobilizationCellId = AssignToList.Where(x=>x.LongDescription == "1").Select(x=>x.Identifier).FirstOrDefault();
                    if (selectedMobilizationCellId == null)
                    {
                        var firstCellId = AssignToList.FirstOrDefault();
                    }
                }
                else
                {
                    selectedMobilizationCellId = SelectedCrewPool.Identifier;
                }
            }
            // When there are no unsaved changes, an expanded panel is reused and pointed at the
            // new row; otherwise any old panel is cleaned up and a fresh one is created already
            // expanded. With unsaved changes only the warning is shown.
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                if (DocumentDetails != null && DocumentDetails.IsExpanded && SelectedItem != null)
                {
                    DocumentDetails.RaiseIsExpanded();
                    DocumentDetails.GetDetails(SelectedItem);
                }
                else
                {
                    if (SelectedItem != null)
                    {
                        if (DocumentDetails != null)
                        {
                            DocumentDetails.Cleanup();
                            DocumentDetails = null;
                        }
                        DocumentDetails = new CrewTaskDocumentVerificationDetailsViewModel(NavigationContext, SelectedItem) { IsExpanded = true};
                    }
                }
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");

        }

        /// <summary>
        /// async void so it can serve as a RelayCommand action; exceptions other than cancellation
        /// from the search are not caught here.
        /// </summary>
        private async void Search()
        {
            await SetAllVerifyDocumentsListAsync();

        }
        /// <summary>
        /// Bound to the Refresh menu item through ClearCommand. It discards pending edits in the
        /// details panel and collapses it before running a new search.
        /// </summary>
        private void Clear()
        {
            if (DocumentDetails != null && DocumentDetails.NavigationContext != null)
            {
                DocumentDetails.NavigationContext.ClearIsDirty();
                DocumentDetails.IsExpanded = false;
            }
            // The search reruns when the SFC filter is visible, or for a non-TPA user once the
            // cell list has entries; otherwise Clear only collapses the panel.
            if(IsSfcVisible)
            {
                Search();
            }
            else if (!_isUserTPA && AssignToList != null && AssignToList.Any())
            {
                Search();
            }
        }
        /// <summary>
        /// Always true, so SearchCommand is never disabled.
        /// </summary>
        private bool CanSearch()
        {
            return true;
        }

        /// <summary>
        /// Loads the current user, then derives the TPA flag and, only for non-TPA users, the
        /// client flag, so both are settled before RefreshAsync picks which pickers to fill.
        /// </summary>
        private async Task SetCurrentUserDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            
            // Runs even when fetching the user was cancelled; with a null user the TPA flag keeps
            // its previous value and only the notifications are raised.
            UpdateIsUserTPA();
            if (!IsUserTPA)
            {
                await UpdateIsUserClientAsync();
            }
        }

        /// <summary>
        /// A user counts as TPA when SiteType equals the key value of SiteInfoTypes.TPA; all
        /// properties derived from the flag are then re-announced to the view.
        /// </summary>
        private void UpdateIsUserTPA()
        {
            if (_user != null)
            {
                _isUserTPA = !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == EnumsHelper.GetKeyValue(SiteInfoTypes.TPA);
            }
            RaisePropertyChanged(() => IsUserTPA);
            RaisePropertyChanged(() => IsSfcVisible);
            RaisePropertyChanged(() => IsUserTPAOrClient);
            RaisePropertyChanged(() => IsMobilisationCellVisible);

        }

        /// <summary>
        /// Awaitable form, so IsUserClient and _userTypeResponses are set before the caller carries on.
        /// </summary>
        private async Task UpdateIsUserClientAsync()
        {
            if (_user != null)
            {
                List<UserTypeResponse> result = null;
                AddIsBusy();
                try
                {
                    // Uses the screen's current cancellation token rather than one passed in, so
                    // it is cancelled together with whatever RefreshAsync created.
                    result = await VMService.DataService.CrewingDataserviceAPI.GetUserTypeAndSiteIdList(GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // The client flag comes from the first returned entry only, while the whole list
                // is kept for building client offices. A null or empty result leaves both the flag
                // and the list unchanged.
                if (result != null && result.Any())
                {
                    _isUserClient = result.First().IsUserClient;
                    _userTypeResponses = result;
                }
            }
            RaisePropertyChanged(() => IsUserClient);
            RaisePropertyChanged(() => IsSfcVisible);
            RaisePropertyChanged(() => IsUserTPAOrClient);
            RaisePropertyChanged(() => IsMobilisationCellVisible);
        }


        /// <summary>
        /// Fetches planning, mobilisation and recruitment pools in one request and splits the
        /// response by type into AssignToList, QueueList and RecruitmentCellList, preselecting each
        /// type's default cell when one is flagged.
        /// </summary>
        private async System.Threading.Tasks.Task GetAllCrewPoolCellsList(System.Threading.CancellationToken token)
        {
            // The lists are cleared in place, not replaced, because the AddRange calls below rely
            // on the instances created in Initialise.
            if (AssignToList != null && AssignToList.Any())
            {
                AssignToList.Clear();
            }
            if (RecruitmentCellList != null && RecruitmentCellList.Any())
            {
                RecruitmentCellList.Clear();
            }
            if (QueueList != null && QueueList.Any())
            {
                QueueList.Clear();
            }
            // The permission on this security key is sent as the global cell access flag, so the
            // service decides which cells the user may see.
            bool checkUserhasControl = VMService.ModuleService.GetSecurityKey("Crew", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission;
            List<CrewPoolDetailsAPI> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(
                    new CellMaintainerTypesRequest
                    {
                        RequestedPoolTypes = new List<CrewPoolType>()
                        {
                            CrewPoolType.Planning,
                            CrewPoolType.Mobilisation,
                            CrewPoolType.Recruitment
                        },
                        InActiveCrewPoolId = null,
                        IsUserHasGlobalCellAccess = checkUserhasControl
                    }, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Rows are kept only when they have both an id and a description and their pool
                // type matches the integer form of the Planning key value. The same filter is
                // repeated below for Mobilisation and Recruitment.
                AssignToList.AddRange(response.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null && x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Planning))).Select(x => new Lookup
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription,
                }).ToList());
                // The default is looked up in the raw response, so a default row without an id or
                // description yields no matching lookup and the selection becomes null.
                var defaultPlanningCell = response.Where(x => x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Planning)) && x.IsDefaultCell).FirstOrDefault();
                if (defaultPlanningCell != null)
                {
                    SelectedCrewPool = AssignToList.Where(x => x.Identifier == defaultPlanningCell.CrewPoolId).FirstOrDefault();
                }
                QueueList.AddRange(response.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null && x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Mobilisation))).Select(x => new Lookup
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription,
                }).ToList());
                var defaultQueue = response.Where(x => x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Mobilisation)) && x.IsDefaultCell).FirstOrDefault();
                if (defaultQueue != null)
                {
                    SelectedQueue = QueueList.Where(x => x.Identifier == defaultQueue.CrewPoolId).FirstOrDefault();
                    // Raised explicitly so the view is notified even when the default equals the
                    // current value, in which case Set raises nothing.
                    RaisePropertyChanged(() => SelectedQueue);
                }
                RecruitmentCellList.AddRange(response.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null && x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Recruitment))).Select(x => new Lookup
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription,
                }).ToList());
                var defaultRecruitmentCell = response.Where(x => x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Recruitment)) && x.IsDefaultCell).FirstOrDefault();
                if (defaultRecruitmentCell != null)
                {
                    SelectedRecruitmentCell = RecruitmentCellList.Where(x => x.Identifier == defaultRecruitmentCell.CrewPoolId).FirstOrDefault();
                    RaisePropertyChanged(() => SelectedRecruitmentCell);
                }
            }
        }

        /// <summary>
        /// Produces a root menu holding a single medium-sized Refresh entry that runs ClearCommand.
        /// </summary>
        private MenuItem CreateRefreshMenu()
        {
            MenuItem menuItem = new MenuItem();
            MenuItem clearAction = new MenuItem("Refresh", "Refresh", "RefreshGeometry", ClearCommand, new MenuItem[] { })
            {
                DisplaySize = DisplaySize.Medium
            };

            menuItem.Items.Add(clearAction);
            return menuItem;
        }
        /// <summary>
        /// Reloads the document list of the current row after an upload without rebuilding or
        /// collapsing the details panel; nothing happens when no row is selected.
        /// </summary>
        private void OnDocumentVerificationModifiedDocumentUploaded(string message)
        {
            if (SelectedItem != null)
            {
                LoadDocumentDetails.Reset();
                LoadDocumentDetails.CrewDocumentId = SelectedItem.CrewDocumentId;
                LoadDocumentDetails.CrewId = SelectedItem.CrewId;
                var result = LoadDocumentDetails.InitDocumentInfoListAsync();
            }
        }

       
        

        /// <summary>
        /// Loads the offices offered in the SFC office picker. The list is set to null first, so a
        /// cancelled fetch leaves it empty rather than stale.
        /// </summary>
        private async Task FetchRegionalOfficeListAsync(System.Threading.CancellationToken token)
        {
            RegionalOfficeList = null;
            var request = new CrewOfficeSearchRequest()
            {
                IsCMSBlockedNotRequired = true,
                CompanyTypes = new List<string> {
                    EnumsHelper.GetKeyValue(CompanyTypeEnum.TechnicalManager),
                    EnumsHelper.GetKeyValue(CompanyTypeEnum.TrainingProvider),
                    EnumsHelper.GetKeyValue(CompanyTypeEnum.MedicalCenter),
                     "SFC",
                     "CSRC"
                },
                GlobalSiteCompanyTypes = new List<string>()
                {
                    EnumsHelper.GetKeyValue(GlobalSiteCompanyType.TPA),
                    EnumsHelper.GetKeyValue(GlobalSiteCompanyType.CrewingOffice),
                    EnumsHelper.GetKeyValue(GlobalSiteCompanyType.Client)
                }
            };
            AddIsBusy();
            try
            {
                RegionalOfficeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #region BaseNavigationViewModel Overrides



        /// <summary>
        /// Creates the collections and the document loader, which receives this view model as its
        /// parent. GetAllCrewPoolCellsList and the SelectedItem setter depend on these instances
        /// existing. IsActive starts true so searches ask for active documents by default.
        /// </summary>
        protected override void Initialise()
        {
            VerifyDocumentsList = new SpecialisedObservableCollection<CrewDocumentSummaryViewModel>();
            LoadDocumentDetails = new DocVerificationLoadDocumentViewModel(NavigationContext, this);
            QueueList = new List<Lookup>();
            AssignToList = new List<Lookup>();
            RecruitmentCellList = new List<Lookup>();
            IsActive = true;
        }

        /// <summary>
        /// Full load sequence: user type and document-name cache first, then the office list for
        /// non-TPA users, then one of three branches for TPA, client and other users, and finally
        /// the document search, all under one new token.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // The user lookup and the persistent document-name cache load run in parallel, and
                // a cancellation of either is swallowed so the rest of the sequence still runs.
                await Task.WhenAll(SetCurrentUserDetailsAsync(token), DocumentNameLookupControlViewModel.LoadPersitentCacheAsync(token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if(!IsUserTPA)
            {
                await FetchRegionalOfficeListAsync(token);
            }
            if (_isUserTPA)
            {
                // A TPA user gets exactly one office built from their own site, and it is selected
                // at once so the search filters by that site.
                Offices = new List<CompanySearchResponse>
                {
                    new CompanySearchResponse
                    {
                        CompanyId = _user.SiteId,
                        CompanyName = _user.UserCompany
                    }
                };
                SelectedOffice = Offices.FirstOrDefault();
            }
            else if(_isUserClient && _userTypeResponses != null)
            {
                ClientOffices = _userTypeResponses.Select(x => new CompanySearchResponse
                {
                    CompanyId = x.CMPId,
                    CompanyName = x.CMPName
                }).ToList();
                SelectedClientOffice = ClientOffices.FirstOrDefault();
                // The client office picker is enabled only when the user belongs to more than one
                // client company; with one company it stays fixed on that entry.
                IsClientDropDownEnabled = ClientOffices.Count() > 1;
            }
            else
            {
                // The navigation parameter, when it is a string, names a planning cell to open.
                // For example, with parameter "A" and AssignToList holding ids "A" and "B", "A" is
                // selected even if "B" was flagged as default; an unknown id keeps the default,
                // and with no default the first cell is used.
                string mobilizationCellId = parameter as string;
                await GetAllCrewPoolCellsList(token);
                if (!string.IsNullOrWhiteSpace(mobilizationCellId) && AssignToList != null && AssignToList.Any(pool => Equals(pool.Identifier, mobilizationCellId)))
                {
                    SelectedCrewPool = AssignToList.First(pool => Equals(pool.Identifier, mobilizationCellId));
                }
                if (SelectedCrewPool == null)
                {
                    SelectedCrewPool = AssignToList.FirstOrDefault();
                }
            }

            await SetAllVerifyDocumentsListAsync(token);
        }

        /// <summary>
        /// Commands are created lazily, so each is refreshed only if it already exists; the
        /// loader's own commands are refreshed as well.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();

            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
            if (LoadDocumentDetails != null)
            {
                LoadDocumentDetails.RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Removes a verified document from the list and moves the selection to the row that takes
        /// its place. For five rows, verifying index 2 selects the row that was at index 3, now at
        /// index 2; verifying the last row, index 4, subtracts one and selects the new last row at
        /// index 3; verifying the only row gives index -1 and selects nothing.
        /// </summary>
        private void OnCrewDocumentVerified(string crewDocumentId)
        {
            if (_verifyDocumentsList != null && _verifyDocumentsList.Any(doc => Equals(doc.CrewDocumentId, crewDocumentId)))
            {
                CrewDocumentSummaryViewModel crewDocumentSummary = _verifyDocumentsList.First(doc => Equals(doc.CrewDocumentId, crewDocumentId));
                int deductionCount = 0;
                if (Equals(crewDocumentSummary, _verifyDocumentsList.Last()))
                {
                    deductionCount = -1;
                }
                int currentCrewDocumentIndex = _verifyDocumentsList.IndexOf(crewDocumentSummary) + deductionCount;
                _verifyDocumentsList.Remove(crewDocumentSummary);
                if (_verifyDocumentsList.Count != 0 && currentCrewDocumentIndex > -1 && _verifyDocumentsList.Count > currentCrewDocumentIndex)
                {
                    SelectedItem = _verifyDocumentsList.ElementAt(currentCrewDocumentIndex);
                }

            }
        }

        public override void Cleanup()
        {
            // Unregistering comes first so messenger callbacks cannot reach the fields being
            // cleared below.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "CrewDocumentVerified", OnCrewDocumentVerified);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "DocumentVerificationModifiedDocumentUploaded", OnDocumentVerificationModifiedDocumentUploaded);
            // These caches are static on the details view model, so clearing them here affects
            // every instance that shares them.
            CrewTaskDocumentVerificationDetailsViewModel.CleanupCountriesCache();
            CrewTaskDocumentVerificationDetailsViewModel.CleanupUserTaskTypeOfDocumentAndCertificateCache();
            _showDocumentDetailsCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _user = null;
            _selectedOffice = null;
            _selectedClientOffice = null;
            _userTypeResponses?.Clear();
            _userTypeResponses = null;
            // Assigned through the setter rather than the field; when the context is not dirty
            // this resets LoadDocumentDetails, which is why the loader is cleaned up only further
            // down.
            SelectedItem = null;
            // The setters for SelectedCrewPool and SelectedSfcOffice call RaiseCommandChanges,
            // which skips the command fields because they were already set to null above.
            SelectedCrewPool = null;
            SelectedSfcOffice = null;
            RegionalOfficeList?.Clear();
            RegionalOfficeList = null;
            _refreshAction?.Cleanup();
            _refreshAction = null;
            _offices?.Clear();
            _offices = null;
            _clientOffices?.Clear();
            _clientOffices = null;
            if (LoadDocumentDetails != null)
            {
                LoadDocumentDetails.Cleanup();
                LoadDocumentDetails = null;
            }
            if (VerifyDocumentsList != null)
            {
                VerifyDocumentsList.Cleanup();
                VerifyDocumentsList = null;
            }
            if (DocumentDetails != null)
            {
                DocumentDetails.Cleanup();
                DocumentDetails = null;
            }
            AssignToList?.Clear();
            AssignToList = null;
            _queueList?.Clear();
            _queueList = null;
            RecruitmentCellList?.Clear();
            RecruitmentCellList = null;
            if (SelectedRecruitmentCell != null)
            {
                SelectedRecruitmentCell = null;
            }
            base.Cleanup();
        }
        private RelayCommand _showDocumentDetailsCommand;

        /// <summary>
        /// Executable only while a row is selected and that row is not crew-locked.
        /// </summary>
        public RelayCommand ShowDocumentDetailsCommand
        {
            get
            {
                return _showDocumentDetailsCommand ?? (_showDocumentDetailsCommand = new RelayCommand(ShowDocumentDetails, CanShowDocumentDetails));
            }
        }
        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }
        private RelayCommand _clearCommand;
        /// <summary>
        /// Has no CanExecute, so Refresh is always available.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }
        #endregion
    }
}

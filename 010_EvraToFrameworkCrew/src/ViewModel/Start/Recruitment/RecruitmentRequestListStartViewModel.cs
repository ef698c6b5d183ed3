/*
 * Runs a searchable list of crew recruitment requests. It loads the filter sources (planning
 * cells, CMP cells, SRM users, statuses and two day-range settings), builds a search request from
 * the user's choices, and shows the returned rows with a header summary and a candidate side tab.
 * RefreshAsync fills the planning-cell, status and SRM lists that searching and clearing read, and
 * Initialise supplies the empty row list, the client lookup and the planning-cell validation rule.
 * Edit, memo and add-candidate actions store the affected request's id in
 * _editedRequirementRequest before opening another view; messenger notifications and memo
 * callbacks then reload just that row and select it again. The current rows can also be exported
 * to an XLSX workbook and opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.Recruitment
{
    /// <summary>
    /// Uses the base class's busy counter, cancellation token, validation rules and navigation
    /// context throughout. Each fetch helper pairs AddIsBusy with a RemoveIsBusy in a finally
    /// block, so a thrown or cancelled call still releases the busy state.
    /// </summary>
    public class RecruitmentRequestListStartViewModel : BaseNavigationViewModel
    {
        #region Private Properties
        /// <summary>
        /// Raised while OnPlanningCellsSelectionChanged writes IsSelected on dropdown items itself.
        /// Any call that arrives during those writes then skips the All-entry recalculation and the
        /// my-cell flag update.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        /// <summary>
        /// True while OnIsMyCellRequestChangeAsync rewrites the planning-cell selection. This stops
        /// UpdateIsMyCellRequestFlagInternally from recomputing IsMyCellRequest from a half-applied
        /// selection.
        /// </summary>
        private bool _skipIsMyCellRequestFlagUpdate = false;
        /// <summary>
        /// Planning-cell ids that were ticked before 'my cell' was switched on; RefreshAsync also
        /// takes a snapshot here after loading. The ids are restored when the flag is switched off,
        /// but only when the list is non-empty.
        /// </summary>
        private List<string> _previousSelectedPlanningCells = null;
        /// <summary>
        /// Default planning cell id chosen in SetPlanningCellList and ticked again by ClearSearch.
        /// It stays null when the service returned no default CONTRACTOR or INHOUSE cell.
        /// </summary>
        private string _defaultPlanningCellId = null;
        /// <summary>
        /// Default CMP cell id chosen in SetCMPCellList. ClearSearch restores it only while it is
        /// still present in CMPCellList.
        /// </summary>
        private string _defaultCMPCellId = null;
        /// <summary>
        /// Planning-cell ids assigned to the current user. They are fetched on first use and then
        /// kept, so null means they have not been fetched yet.
        /// </summary>
        private List<string> _userAssignedPlanningCellList = null;
        /// <summary>
        /// Whole numbers read from the two date-range global settings by
        /// FetchLatestAndRecentDaysPeriod, together with _recentRecordDays; a setting that yields
        /// no integer becomes 0.
        /// </summary>
        private int _latestRecordDays;
        private int _recentRecordDays;
        #endregion
        #region Public Properties
        /// <summary>
        /// Rows on screen. Each search replaces the whole collection, but RefreshAfterSave swaps
        /// single items in place so the other rows keep their positions and serial numbers.
        /// </summary>
        private SpecialisedObservableCollection<CrewRequirementDetailViewModel> _recruitmentDetailList;
        public SpecialisedObservableCollection<CrewRequirementDetailViewModel> RecruitmentDetailList
        {
            get { return _recruitmentDetailList; }
            set { Set(() => RecruitmentDetailList, ref _recruitmentDetailList, value); }
        }

        /// <summary>
        /// Status check list; its ticked entries become the RecruitmentStatus filter of the search
        /// request.
        /// </summary>
        private SpecialisedObservableCollection<LookUpWrapper> _statusList;
        public SpecialisedObservableCollection<LookUpWrapper> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        /// <summary>
        /// Planning-cell dropdown headed by the All entry. Its SelectedItemCount counts real cells
        /// only, and it drives both the validation rule and the automatic search in RefreshAsync.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _planningCellList = null;
        public SpecialisedObservableCollection<SearchableDropDownItem> PlanningCellList
        {
            get { return _planningCellList; }
            set { Set(() => PlanningCellList, ref _planningCellList, value); }
        }

        /// <summary>
        /// Identifiers of the ticked status entries, rebuilt by SetNumberOfStatusSelected.
        /// RefreshAsync creates the list, and that method does nothing until the list exists.
        /// </summary>
        private List<string> _selectedStatuses;
        public List<string> SelectedStatuses
        {
            get { return _selectedStatuses; }
            set { Set(() => SelectedStatuses, ref _selectedStatuses, value); }
        }

        /// <summary>
        /// Sent as IsCriticalRequest; SetInitialRecruitmentSearchParameter turns it off.
        /// </summary>
        private bool _isCriticalRequest;
        public bool IsCriticalRequest
        {
            get { return _isCriticalRequest; }
            set { Set(() => IsCriticalRequest, ref _isCriticalRequest, value); }
        }

        private bool _isMyCellRequest = false;
        public bool IsMyCellRequest
        {
            get { return _isMyCellRequest; }
            set
            {
                // The side effect runs only on a real change. Switching on selects the user's own
                // planning cells, and switching off restores the earlier selection. The task is
                // started without being awaited, so the setter can return before the user's cells
                // have been fetched.
                if (Set(() => IsMyCellRequest, ref _isMyCellRequest, value))
                {
                    OnIsMyCellRequestChangeAsync(value);
                }
            }
        }

        /// <summary>
        /// Sent as IsAssignedToUser; only ClearSearch resets it.
        /// </summary>
        private bool _isAssignedToMe;
        public bool IsAssignedToMe
        {
            get { return _isAssignedToMe; }
            set { Set(() => IsAssignedToMe, ref _isAssignedToMe, value); }
        }

        private CrewRequirementDetailViewModel _selectedRecruitment;

        public CrewRequirementDetailViewModel SelectedRecruitment
        {
            get
            {
                return _selectedRecruitment;
            }
            set
            {
                // On a real change the command states are refreshed, because Edit, memo and
                // add-candidate depend on a selection. An expanded candidate tab follows the new
                // row, and a collapsed tab is left alone.
                if (Set(() => SelectedRecruitment, ref _selectedRecruitment, value))
                {
                    RaiseCommandChanges();
                    if (CandidateTabDetails != null && CandidateTabDetails.IsExpanded)
                    {
                        CandidateTabDetails.ShowSelectedRequestedCrew(_selectedRecruitment);
                    }
                }
            }
        }

        private MenuItem _recruitmentListAction;
        public MenuItem RecruitmentListAction
        {
            // Built on first read and kept until Cleanup releases it; a read after Cleanup builds
            // a new menu.
            get { return _recruitmentListAction ?? (_recruitmentListAction = CreateRecruitmentListAction()); }
        }

        private MenuItem _recruitementActionItems;
        public MenuItem RecruitementActionItems
        {
            get { return _recruitementActionItems ?? (_recruitementActionItems = CreateActionItems()); }
        }

        /// <summary>
        /// Created by ShowCandidateList the first time a request's candidates are shown.
        /// </summary>
        private RequirementRequestCandidateTabViewModel _candidateTabDetails;

        public RequirementRequestCandidateTabViewModel CandidateTabDetails
        {
            get { return _candidateTabDetails; }
            set { Set(() => CandidateTabDetails, ref _candidateTabDetails, value); }
        }

        /// <summary>
        /// Id of the request last sent to an edit, memo or add-candidate view. RefreshAfterSave
        /// reloads that row, and SetSelectedRecruitment selects it again and then resets this field
        /// to an empty string.
        /// </summary>
        private string _editedRequirementRequest;

        private CompanyLookupControlViewModel _clientLookup;
        public CompanyLookupControlViewModel ClientLookup
        {
            get { return _clientLookup; }
            set { Set(() => ClientLookup, ref _clientLookup, value); }
        }

        private RecruitmentRequestHeaderSummary _recruitmentRequestHeaderSummary;
        public RecruitmentRequestHeaderSummary RecruitmentRequestHeaderSummary
        {
            get { return _recruitmentRequestHeaderSummary; }
            set { Set(() => RecruitmentRequestHeaderSummary, ref _recruitmentRequestHeaderSummary, value); }
        }

        /// <summary>
        /// Filled only with CMPPlanning cells; the identifier of SelectedCMPCell becomes CmpCellId
        /// in the search request.
        /// </summary>
        private List<Lookup> _cmpCellList;
        public List<Lookup> CMPCellList
        {
            get { return _cmpCellList; }
            set { Set(() => CMPCellList, ref _cmpCellList, value); }
        }

        private Lookup _selectedCMPCell;
        public Lookup SelectedCMPCell
        {
            get { return _selectedCMPCell; }
            set { Set(() => SelectedCMPCell, ref _selectedCMPCell, value); }
        }

        /// <summary>
        /// Replaced only when the SRM fetch returns at least one user.
        /// </summary>
        private List<SRMUserDetailsResponse> _srmUsersList;

        public List<SRMUserDetailsResponse> SRMUsersList
        {
            get { return _srmUsersList; }
            set { Set(() => SRMUsersList, ref _srmUsersList, value); }
        }

        private SRMUserDetailsResponse _selectedSRMUser;

        public SRMUserDetailsResponse SelectedSRMUser
        {
            get { return _selectedSRMUser; }
            set
            {
                // Choosing an SRM user ticks Primary, and clearing the user unticks both boxes. A
                // search with a user chosen therefore starts with at least one role ticked.
                if (Set(() => SelectedSRMUser, ref _selectedSRMUser, value))
                {
                    UpdatePrimaryAndSecondarySRMCheckboxValues();
                }
            }
        }

        /// <summary>
        /// IsSRMPrimary and IsSRMSecondary are sent along with SRMId, and CheckForSRMSelection
        /// requires one of them whenever a user is chosen.
        /// </summary>
        private bool _isSRMPrimary;
        public bool IsSRMPrimary
        {
            get { return _isSRMPrimary; }
            set { Set(() => IsSRMPrimary, ref _isSRMPrimary, value); }
        }

        private bool _isSRMSecondary;
        public bool IsSRMSecondary
        {
            get { return _isSRMSecondary; }
            set { Set(() => IsSRMSecondary, ref _isSRMSecondary, value); }
        }

        #endregion
        #region Commands
        /// <summary>
        /// Receives the preview row from the view; NavigateToRelieverContract copes with a null
        /// row.
        /// </summary>
        private RelayCommand<CrewPlanningPreviewViewModel> _navigateToRelieverContractCommand;
        public RelayCommand<CrewPlanningPreviewViewModel> NavigateToRelieverContractCommand
        {
            get { return _navigateToRelieverContractCommand ?? (_navigateToRelieverContractCommand = new RelayCommand<CrewPlanningPreviewViewModel>(NavigateToRelieverContract)); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            // CanSearch always allows the command; the planning-cell rule is checked when the
            // command runs instead.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchRequirementDetails, CanSearch)); }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch)); }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
        }

        private RelayCommand _statusCheckUnchecked;
        public RelayCommand StatusCheckUnchecked
        {
            // Bound to the status check boxes so the selected-status list and count follow each
            // click.
            get { return _statusCheckUnchecked ?? (_statusCheckUnchecked = new RelayCommand(SetNumberOfStatusSelected)); }
        }

        private RelayCommand _addRecruitmentCommand;
        public RelayCommand AddRecruitmentCommand
        {
            get
            {
                return _addRecruitmentCommand ?? (_addRecruitmentCommand = new RelayCommand(ShowAddRecruitment, CanShowAddRecruitment));
            }
        }

        private RelayCommand<CrewRequirementDetailViewModel> _requirementCandidateCommand;

        public RelayCommand<CrewRequirementDetailViewModel> RequirementCandidateCommand
        {
            get
            {
                return _requirementCandidateCommand ?? (_requirementCandidateCommand = new RelayCommand<CrewRequirementDetailViewModel>(ShowCandidateList));
            }
        }

        /// <summary>
        /// Enabled only for a selected request whose status is not Closed.
        /// </summary>
        private RelayCommand _navigateToAddRequirementCandidateCommand;
        public RelayCommand NaviagteToAddRequirementCandidateCommand
        {
            get { return _navigateToAddRequirementCandidateCommand ?? (_navigateToAddRequirementCandidateCommand = new RelayCommand(NavigateToAddRequirmentCandidateView, CanNavigateToAddRequirmentCandidateView)); }
        }

        private RelayCommand _addMemoCommand;
        public RelayCommand AddMemoCommand
        {
            get { return _addMemoCommand ?? (_addMemoCommand = new RelayCommand(NavigateToAddMemo, CanNavigateToAddMemo)); }
        }

        private RelayCommand<CrewRequirementDetailViewModel> _openMemoCommand;
        public RelayCommand<CrewRequirementDetailViewModel> OpenMemoCommand
        {
            get
            {
                return _openMemoCommand ?? (_openMemoCommand = new RelayCommand<CrewRequirementDetailViewModel>(OpenCommonMemo, CanOpenCommonMemo));
            }
        }

        /// <summary>
        /// Exports the rows currently listed, using no filter of its own.
        /// </summary>
        private RelayCommand _exportToExcelCommand;
        public RelayCommand ExportToExcelCommand
        {
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportRecruitmentList)); }
        }
        #endregion
        public RecruitmentRequestListStartViewModel()
            : base("Recruitment Request List",
                  "Recruitment Request List",
                  new ResourceIcon("RecruitmentGeometry"))
        {
            // Both messenger registrations lead to RefreshAfterSave, and Cleanup removes them. The
            // dictionary message arrives only when it is sent with the same token string.
            Messenger.Default.Register<EntityChangedMessage<CrewRequirementMainViewModel>>(this, EntityUpdated);
            // These messages also reopen the candidate list of the edited request; the dictionary
            // content is not read.
            Messenger.Default.Register<Dictionary<string, object>>(this, "RecruitmentRefreshToken", GetRefreshList);

        }
        private void InitialiseVesselLookup()
        {
            // The client filter searches Shipowner companies only. The lookup's selected item
            // feeds ClientId in GetRecruitmentSearchRequest.
            var searchParameter = new CompanyLookupParameters()
            {
                CompanyType = CompanyTypeEnum.Shipowner,
                CompanyTypes = new List<CompanyTypeEnum>()
                {
                    CompanyTypeEnum.Shipowner,
                }
            };
            ClientLookup = new CompanyLookupControlViewModel(NavigationContext, searchParameter, null, false);
        }

        private void GetRefreshList(Dictionary<string, object> selectedItem)
        {
            // RefreshAfterSave is async void and hands control back once its fetch is pending. The
            // row below is therefore looked up in the list as it stands at that moment, while
            // _editedRequirementRequest still holds the id.
            RefreshAfterSave();
            // FirstOrDefault yields null when the id is not in the list; ShowCandidateList then
            // clears the selection and passes null to the tab.
            ShowCandidateList(RecruitmentDetailList.FirstOrDefault(x => x.RequirementId == _editedRequirementRequest));

        }

        private void ShowCandidateList(CrewRequirementDetailViewModel request)
        {
            // Selecting first lets the SelectedRecruitment setter refresh command states. The
            // explicit call below still shows the row when the tab was collapsed, because the
            // setter only updates an expanded tab.
            SelectedRecruitment = request;
            if (CandidateTabDetails == null)
            {
                // Created on first use only; later calls reuse the same tab view model until
                // Cleanup.
                InitialiseCandidateRequestTab();
            }

            if (CandidateTabDetails != null)
            {
                CandidateTabDetails.ShowSelectedRequestedCrew(request);
                CandidateTabDetails.IsExpanded = true;
            }
        }

        private void InitialiseCandidateRequestTab()
        {
            CandidateTabDetails = new RequirementRequestCandidateTabViewModel(NavigationContext);
        }

        /// <summary>
        /// A null row gives null ids and a non-permanent contract. The crew view model is preset to
        /// open the Contract tab on its SignOnSignOff sub tab.
        /// </summary>
        private void NavigateToRelieverContract(CrewPlanningPreviewViewModel currentRow)
        {
            var crewId = currentRow?.CrewId;
            var vesselId = currentRow?.ServiceId;
            var crewContractDetailId = currentRow?.CrewContractDetailId;
            var vessId = currentRow?.VesselId;
            var isPermanent = currentRow?.IsContractTypePermanent ?? false;
            var crewViewModel = new CrewWorkingListViewModel(NavigationContext, false)
            {
                CrewId = currentRow?.CrewId,
                CrewForeName = currentRow?.CrewFirstName,
                CrewSurName = currentRow?.CrewLastName,
                TabToBeSelected = CrewBioDataTab.Contract,
                SubTabToBeSelected = CrewBioDataSubTab.SignOnSignOff
            };

            // The two vessel values are passed in this order: vessId, taken from VesselId, goes
            // second, and vesselId, taken from ServiceId, goes third.
            VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(crewId, vessId, vesselId, crewContractDetailId, null, crewDetails: crewViewModel, isContractPermanent: isPermanent);
        }

        private bool CanSearch()
        {
            return true;
        }

        /// <summary>
        /// Reached through SearchRequirementDetails after Validate, or from RefreshAsync. The old
        /// rows are cleared only when the SRM check and validation pass. If either fails, the rows
        /// stay, but the header summary is cleared because recruitmentList is still null.
        /// </summary>
        private async void Search()
        {
            List<CrewRequirementDetail> recruitmentList = null;
            var searchRequest = GetRecruitmentSearchRequest();
            // CheckForSRMSelection runs first and may show a warning; Validate runs only when that
            // check passed.
            if (CheckForSRMSelection() && Validate())
            {
                if (RecruitmentDetailList != null && RecruitmentDetailList.Any())
                {
                    RecruitmentDetailList.Clear();
                }

                // A cancelled search yields null, which is handled the same way as an empty result
                // below.
                recruitmentList = await SearchCrewRequirementDetailAsync(searchRequest);
            }


            if (recruitmentList != null && recruitmentList.Any())
            {
                // Rows are numbered 1..n in the order the service returns them. The summary is
                // fetched with the same request, so it reflects the same filters. The selection
                // goes to the edited request if one is pending, otherwise to the first row.
                RecruitmentDetailList = ProcessRecruitmentDetailList(recruitmentList);
                await GetRecruitmentRequestHeaderSummary(searchRequest);
                SetSelectedRecruitment();
            }
            else
            {
                if (RecruitmentRequestHeaderSummary != null)
                {
                    RecruitmentRequestHeaderSummary = null;
                }
            }

            // The candidate tab is collapsed after every search, whether or not any rows came
            // back.
            if (CandidateTabDetails != null)
            {
                CandidateTabDetails.IsExpanded = false;
            }
        }

        /// <summary>
        /// Uses up the pending edited id: the matching row is selected, or null if that id is no
        /// longer in the list, and the id is reset. A later search then falls back to the first
        /// row.
        /// </summary>
        private void SetSelectedRecruitment()
        {
            if (!string.IsNullOrEmpty(_editedRequirementRequest))
            {
                SelectedRecruitment = RecruitmentDetailList.Where(x => x.RequirementId == _editedRequirementRequest).FirstOrDefault();
                _editedRequirementRequest = string.Empty;
            }
            else
            {
                SelectedRecruitment = RecruitmentDetailList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Wraps the service call with the busy counter and the view model's current cancellation
        /// token. Cancellation is swallowed and gives null, while any other exception reaches the
        /// caller.
        /// </summary>
        private async Task<List<CrewRequirementDetail>> SearchCrewRequirementDetailAsync(CrewRequirementSearchRequest searchRequest)
        {
            List<CrewRequirementDetail> recruitmentList = null;
            AddIsBusy();
            try
            {
                recruitmentList = await VMService.DataService.CrewingDataserviceAPI.SearchCrewRequirementDetail(searchRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return recruitmentList;
        }

        /// <summary>
        /// Example: three server rows become view models with SerialNumber 1, 2 and 3. A null or
        /// empty list returns null, but Search only calls this with at least one row.
        /// </summary>
        private SpecialisedObservableCollection<CrewRequirementDetailViewModel> ProcessRecruitmentDetailList(List<CrewRequirementDetail> recruitmentList)
        {
            if (recruitmentList != null && recruitmentList.Any())
            {
                var collection = new SpecialisedObservableCollection<CrewRequirementDetailViewModel>();
                var serialNumber = 0;
                foreach (var recrrequirementui in recruitmentList)
                {
                    var item = new CrewRequirementDetailViewModel(recrrequirementui, NavigationContext) { SerialNumber = ++serialNumber };
                    collection.Add(item);
                }

                // The navigation context's dirty state is cleared once the rows are built, so
                // freshly loaded results leave the context clean.
                NavigationContext.ClearIsDirty();

                return collection;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The property is cleared before the new value is set, so a cancelled or empty call leaves
        /// no summary from an earlier search on screen.
        /// </summary>
        private async Task GetRecruitmentRequestHeaderSummary(CrewRequirementSearchRequest searchRequest)
        {
            RecruitmentRequestHeaderSummary recruitmentRequestHeaderSummary = null;
            AddIsBusy();
            try
            {
                recruitmentRequestHeaderSummary = await VMService.DataService.CrewingDataserviceAPI.GetRecruitmentRequestHeaderSummary(searchRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (RecruitmentRequestHeaderSummary != null)
            {
                RecruitmentRequestHeaderSummary = null;
            }
            if (recruitmentRequestHeaderSummary != null)
            {
                RecruitmentRequestHeaderSummary = recruitmentRequestHeaderSummary;
            }
        }

        /// <summary>
        /// Puts every filter back to its starting state and does not run a search. Statuses return
        /// to the defaults and the critical filter is off. The client is blank, my-cell and
        /// assigned-to-me are off, and only the default planning and CMP cells are selected. There
        /// is no SRM user or role. It also empties the rows and summary and collapses the candidate
        /// tab.
        /// </summary>
        private void ClearSearch()
        {
            SetInitialRecruitmentSearchParameter();

            if (ClientLookup != null)
            {
                ClientLookup.SelectedItem = null;
                // The lookup is first set to null and then to a wrapper around a newly constructed
                // company object.
                ClientLookup.SelectedItem = new BaseEntityWrapper<CompanySearchResponse>()
                {
                    Entity = new CompanySearchResponse()
                };
            }

            // Turned off before the planning cells are reset. If it was on, the setter restores
            // the earlier selection at once, because switching off needs no fetch. The lines below
            // then replace that selection with the default cell.
            IsMyCellRequest = false;
            IsAssignedToMe = false;
            // Every item, the All entry included, is unticked before the default cell is ticked
            // again. With no default id nothing stays selected, and the planning-cell rule blocks
            // the next search.
            PlanningCellList.ToList().ForEach(x => x.IsSelected = false);
            if (!string.IsNullOrWhiteSpace(_defaultPlanningCellId) && PlanningCellList.Any(x => string.Equals(x.Identifier, _defaultPlanningCellId)))
            {
                PlanningCellList.Where(x => Equals(x.Identifier, _defaultPlanningCellId))
                                             .ToList()
                                             .ForEach(x => x.IsSelected = true);
            }

            // A default CMP cell that is no longer in the list leaves the current CMP selection
            // unchanged.
            if (!string.IsNullOrWhiteSpace(_defaultCMPCellId) && CMPCellList.Any(x => string.Equals(x.Identifier, _defaultCMPCellId)))
            {
                SelectedCMPCell = CMPCellList.FirstOrDefault(x => Equals(x.Identifier, _defaultCMPCellId));
            }


            if (RecruitmentDetailList != null && RecruitmentDetailList.Any())
            {
                RecruitmentDetailList.Clear();
            }

            if (RecruitmentRequestHeaderSummary != null)
            {
                RecruitmentRequestHeaderSummary = null;
            }

            if (CandidateTabDetails != null)
            {
                CandidateTabDetails.IsExpanded = false;
            }

            if (SelectedSRMUser != null)
            {
                SelectedSRMUser = null;
            }

            // Also covers the case where no user was selected, in which the SelectedSRMUser setter
            // above never ran.
            IsSRMPrimary = IsSRMSecondary = false;

        }

        private bool CanEdit()
        {
            return SelectedRecruitment != null;
        }

        /// <summary>
        /// Opens the add/edit view for the selected request only when the navigation context exists
        /// and has no child dialogs open; otherwise the command does nothing. The id is stored so
        /// that the row can be reloaded and selected again afterwards.
        /// </summary>
        private void Edit()
        {
            CrewRequirementMainViewModel recruitmentList = new CrewRequirementMainViewModel(NavigationContext, false);
            recruitmentList.RequirementId = SelectedRecruitment.RequirementId;
            recruitmentList.RankDescription = SelectedRecruitment.RankDescription;
            if (NavigationContext != null && NavigationContext.ChildDialogsNavigationContexts != null && !NavigationContext.ChildDialogsNavigationContexts.Any())
            {
                _editedRequirementRequest = recruitmentList.RequirementId;
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditRecruitmentView(NavigationContext, false, recruitmentList);
            }
        }

        /// <summary>
        /// Reloads only the stored request and swaps the matching row in place, keeping its index.
        /// The old row view model is cleaned up first, and the new one takes the serial number of
        /// SelectedRecruitment. Nothing happens when no id is pending or the reload returns no
        /// data.
        /// </summary>
        private async void RefreshAfterSave()
        {
            if (!string.IsNullOrWhiteSpace(_editedRequirementRequest))
            {
                // The reload filters by RequirementId alone, so the current filter choices do not
                // apply to it.
                var data = await SearchCrewRequirementDetailAsync(new CrewRequirementSearchRequest { RequirementId = _editedRequirementRequest });

                if (data != null && data.Any())
                {
                    var selected = RecruitmentDetailList.First(x => x.RequirementId == _editedRequirementRequest);
                    int oldIndex = RecruitmentDetailList.IndexOf(selected);
                    int sn = SelectedRecruitment.SerialNumber;
                    selected.Cleanup();
                    RecruitmentDetailList[oldIndex] = new CrewRequirementDetailViewModel(data.First(), NavigationContext, false) { SerialNumber = sn };
                    // Selects the reloaded row and clears the pending id.
                    SetSelectedRecruitment();
                }
            }
        }

        private bool CanShowAddRecruitment()
        {
            return true;
        }

        /// <summary>
        /// Opens the same add/edit view with a null RequirementId. No id is stored, so
        /// RefreshAfterSave does not reload anything for this view.
        /// </summary>
        private void ShowAddRecruitment()
        {
            CrewRequirementMainViewModel recruitmentList = new CrewRequirementMainViewModel(NavigationContext, false);
            recruitmentList.RequirementId = null;
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditRecruitmentView(NavigationContext, false, recruitmentList);
        }

        private bool CanNavigateToAddMemo()
        {
            return SelectedRecruitment != null;
        }

        /// <summary>
        /// Opens the same memo dialog as OpenCommonMemo, but for the selected row. SaveMemoExecuted
        /// is handed over as the save callback, so the row is reloaded after a save.
        /// </summary>
        private void NavigateToAddMemo()
        {

            if (SelectedRecruitment != null)
            {
                _editedRequirementRequest = SelectedRecruitment?.RequirementId;
                VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam()
                {
                    FkMatchId = SelectedRecruitment.RequirementId,
                    CrewMemoType = CrewMemoType.RecruitmentRequest,
                    VesselId = SelectedRecruitment.VesselId,
                    SaveExecuted = SaveMemoExecuted,
                });
            }
        }


        /// <summary>
        /// Save callback from the memo dialog. Only a string result, read as the memo id, starts a
        /// reload of the stored request; any other result, including null, is ignored.
        /// </summary>
        protected void SaveMemoExecuted(bool status, object result, object localmemolist)
        {
            var crewMemoId = result as string;
            if (crewMemoId != null)
            {
                RefreshAfterSave();
            }
        }

        /// <summary>
        /// Enablement comes from the Permission flag of a fixed security key in the Crew module.
        /// </summary>
        private bool CanOpenCommonMemo(CrewRequirementDetailViewModel selectItem)
        {
            return VMService.ModuleService.GetSecurityKey("Crew",
                "481BBE7E-37D0-478F-BE98-133F3A8A3570").Permission;
        }

        /// <summary>
        /// Stores the row's id before opening the dialog, then makes the row the current selection.
        /// </summary>
        private void OpenCommonMemo(CrewRequirementDetailViewModel selectItem)
        {
            _editedRequirementRequest = selectItem.RequirementId;
            VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam()
            {
                FkMatchId = selectItem.RequirementId,
                CrewMemoType = CrewMemoType.RecruitmentRequest,
                VesselId = selectItem.VesselId,
                SaveExecuted = SaveMemoExecuted,
            });
            SelectedRecruitment = selectItem;
        }

        /// <summary>
        /// Rebuilds SelectedStatuses from the ticked entries and sets SelectedItemCount. For
        /// example, with OPEN and Closed ticked, the list holds their two keys and the count is 2.
        /// Nothing happens while either list is null. The change notification is raised under this
        /// method's name.
        /// </summary>
        private void SetNumberOfStatusSelected()
        {
            if (StatusList != null && SelectedStatuses != null)
            {
                StatusList.SelectedItemCount = 0;
                SelectedStatuses.Clear();
                SelectedStatuses.AddRange(StatusList.Where(x => x.IsSelected)
                    .Select(x => x.LookUp.Identifier));
                StatusList.SelectedItemCount = StatusList.Where(x => x.IsSelected).Count();

                this.RaisePropertyChanged("SetNumberOfStatusSelected");
            }
        }


        /// <summary>
        /// Requests CMPPlanning, INHOUSE and CONTRACTOR cells in one call. The planning dropdown
        /// gets all of them, and the CMP dropdown only the CMPPlanning ones. If the call is
        /// cancelled or returns nothing, neither list is replaced.
        /// </summary>
        private async Task GetDropdownCellsList(CancellationToken token)
        {
            var result = new List<CrewPoolDetails>();
            AddIsBusy();

            try
            {
                var requestedPoolTypes = new List<CrewPoolType>
                {
                    CrewPoolType.CMPPlanning,
                    CrewPoolType.INHOUSE,
                    CrewPoolType.CONTRACTOR
                };
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(requestedPoolTypes, null, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                SetPlanningCellList(result);
                // Here the pool type is compared as an integer key, whereas SetPlanningCellList
                // compares its string form with the cached string key.
                SetCMPCellList(result.Where(cell => cell.CrewPoolType == CrewPoolType.CMPPlanning.GetCachedKeyInt()).ToList());
            }


        }

        /// <summary>
        /// Builds the dropdown with the All entry first, then one item for each cell that has both
        /// an id and a description. Each item's callback reports its own identifier to
        /// OnPlanningCellsSelectionChanged. It then picks a default: the first default CONTRACTOR
        /// cell, otherwise the first default INHOUSE cell.
        /// </summary>
        private void SetPlanningCellList(List<CrewPoolDetails> result)
        {
            PlanningCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            // The All entry uses the same text for identifier and description.
            // OnPlanningCellsSelectionChanged and GetSelectedPlanningCellIdsList find it by that
            // description.
            PlanningCellList.Add(new SearchableDropDownItem((() =>
            {
                OnPlanningCellsSelectionChanged("All Planning Cell");
            })) { Identifier = "All Planning Cell", Description = "All Planning Cell", LongDescription = "All Planning Cell" });
            PlanningCellList.AddRange(result.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null)
                .Select(x => new SearchableDropDownItem((() =>
                                                {
                                                    OnPlanningCellsSelectionChanged(x.CrewPoolId);
                                                }))
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription,
                }).ToList());

            // A null identifier takes the branch for a change to a single cell. The All entry and
            // SelectedItemCount are recalculated for the new list, with nothing ticked yet and a
            // count of 0, and the my-cell flag becomes false.
            OnPlanningCellsSelectionChanged(null);

            if (PlanningCellList != null && PlanningCellList.Any())
            {
                // The pool type's string form is compared with the enum's cached key; a default
                // CONTRACTOR cell takes precedence over a default INHOUSE cell.
                var defaultCell = result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.CONTRACTOR.GetCachedKey() && x.IsDefaultCell == true);
                if (defaultCell == null)
                {
                    defaultCell = result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.INHOUSE.GetCachedKey() && x.IsDefaultCell == true);
                }
                _defaultPlanningCellId = defaultCell?.CrewPoolId;

                if (string.IsNullOrWhiteSpace(_defaultPlanningCellId))
                {
                    var defaultPlanningCell = result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.INHOUSE.GetCachedKey() && x.IsDefaultCell == true);
                    _defaultPlanningCellId = defaultPlanningCell?.CrewPoolId;
                }

                // The default is ticked only if it passed the id and description filter above;
                // otherwise nothing is ticked.
                if (!string.IsNullOrWhiteSpace(_defaultPlanningCellId) && PlanningCellList.Any(x => string.Equals(x.Identifier, _defaultPlanningCellId)))
                {
                    PlanningCellList.Where(x => Equals(x.Identifier, _defaultPlanningCellId))
                                                 .ToList()
                                                 .ForEach(x => x.IsSelected = true);
                }
            }
        }

        /// <summary>
        /// Keeps the All entry, SelectedItemCount and IsMyCellRequest consistent after a tick or
        /// untick. Ticking All ticks every item, and unticking All unticks every item. Any other
        /// change ticks All only when every real cell is ticked. Example: All plus four cells with
        /// three ticked gives a count of 3 with All unticked; ticking the fourth also ticks All and
        /// gives 4.
        /// </summary>
        private void OnPlanningCellsSelectionChanged(string identifier)
        {
            if (PlanningCellList != null && PlanningCellList.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var objAll = PlanningCellList.FirstOrDefault(x => Equals(x.Description, "All Planning Cell"));

                    if (objAll != null && objAll.IsSelected && Equals(identifier, "All Planning Cell"))
                    {
                        _skipOnSelectedChanged = true;
                        PlanningCellList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        // Count - 1 leaves out the All entry itself; for example, 5 items in the
                        // list means 4 selected cells.
                        PlanningCellList.SelectedItemCount = PlanningCellList.Count - 1;
                    }

                    if (objAll != null && !objAll.IsSelected && Equals(identifier, "All Planning Cell"))
                    {
                        PlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                        PlanningCellList.SelectedItemCount = 0;
                    }
                    else if (!Equals(identifier, "All Planning Cell"))
                    {
                        var except = PlanningCellList.Where(x => !Equals(x.Description, "All Planning Cell")).ToList();
                        _skipOnSelectedChanged = true;
                        // except.Any() keeps All unticked when the list holds no real cells.
                        objAll.IsSelected = except.Any() && except.All(x => x.IsSelected == true);
                        _skipOnSelectedChanged = false;
                        PlanningCellList.SelectedItemCount = objAll.IsSelected ?
                                                             PlanningCellList.Count - 1 :
                                                             PlanningCellList.Where(x => x.IsSelected == true).Count();
                    }
                }
                // Commands are refreshed even while the recalculation is being skipped.
                RaiseCommandChanges();

                // The my-cell flag is not recomputed while OnIsMyCellRequestChangeAsync applies
                // its own selection, or while this method is writing IsSelected.
                if (!_skipIsMyCellRequestFlagUpdate && !_skipOnSelectedChanged)
                {
                    UpdateIsMyCellRequestFlagInternally();
                }

            }
        }

        /// <summary>
        /// Returns the ids of the ticked cells other than the All entry, or an empty list when none
        /// are ticked; GetRecruitmentSearchRequest sends this as CrewPoolId.
        /// </summary>
        private List<string> GetSelectedPlanningCellIdsList()
        {
            var objAll = PlanningCellList.FirstOrDefault(x => Equals(x.Description, "All Planning Cell"));

            return PlanningCellList != null &&
                   PlanningCellList.Any(cell => !Equals(objAll, cell) && cell.IsSelected == true) ?
                PlanningCellList.Where(cell => !Equals(objAll, cell) && cell.IsSelected == true).Select(cell => cell.Identifier).ToList() :
                new List<string>();
        }

        /// <summary>
        /// Lists the given cells that have an id and a description, then selects the first one
        /// flagged as default. When no default is found, _defaultCMPCellId keeps whatever value an
        /// earlier load left.
        /// </summary>
        private void SetCMPCellList(List<CrewPoolDetails> result)
        {
            CMPCellList = new List<Lookup>();
            CMPCellList.AddRange(result.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null)
                .Select(x => new Lookup
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription,
                }).ToList());

            if (result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.CMPPlanning.GetCachedKey() && x.IsDefaultCell) != null)
            {
                _defaultCMPCellId = result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.CMPPlanning.GetCachedKey() && x.IsDefaultCell).CrewPoolId;
            }

            if (!string.IsNullOrWhiteSpace(_defaultCMPCellId))
            {
                // FirstOrDefault yields null if the default cell was left out for lacking an id or
                // description.
                SelectedCMPCell = CMPCellList.FirstOrDefault(x => x.Identifier == _defaultCMPCellId);
            }
        }

        /// <summary>
        /// Creates one entry per RecruitmentStatus value, identified by its cached key and
        /// described by the enum name looked up from that key. Only OPEN starts ticked here;
        /// RefreshAsync widens the selection afterwards through
        /// SetInitialRecruitmentSearchParameter.
        /// </summary>
        private void GetStatusList()
        {
            StatusList = new SpecialisedObservableCollection<LookUpWrapper>();
            var lookupList = new List<Lookup>();

            foreach (var status in EnumsHelper.GetValues<RecruitmentStatus>())
            {
                var statusKey = status.GetCachedKey();
                lookupList.Add(new Lookup { Identifier = statusKey, Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(RecruitmentStatus), statusKey) });
            }

            StatusList.AddRange(lookupList.Select(x => new LookUpWrapper
            {
                IsSelected = x.Identifier == RecruitmentStatus.OPEN.GetCachedKey() ? true : false,
                LookUp = new Lookup
                {
                    Description = x.Description,
                    Identifier = x.Identifier
                }
            }).ToList());

            SetNumberOfStatusSelected();
        }

        /// <summary>
        /// Turns the current filters into the service request. Statuses are sent as integers parsed
        /// from their string keys, so each key must be numeric. The CMP cell and SRM user are sent
        /// as null when nothing with a non-blank id is chosen.
        /// </summary>
        private CrewRequirementSearchRequest GetRecruitmentSearchRequest()
        {
            var searchRequest = new CrewRequirementSearchRequest();
            searchRequest.CrewPoolId = GetSelectedPlanningCellIdsList();
            searchRequest.CmpCellId = SelectedCMPCell == null || string.IsNullOrWhiteSpace(SelectedCMPCell.Identifier) ? null : SelectedCMPCell.Identifier;
            searchRequest.RecruitmentStatus = StatusList.Where(x => x.IsSelected).Select(x => Convert.ToInt32(x.LookUp.Identifier)).ToList();
            searchRequest.IsCriticalRequest = IsCriticalRequest;
            searchRequest.IsAssignedToUser = IsAssignedToMe;
            searchRequest.IsUserCellRequested = IsMyCellRequest;

            // ClientId is sent only when the lookup holds items and its selected entity has a
            // non-blank CompanyId.
            searchRequest.ClientId = ClientLookup != null && ClientLookup.Any() && ClientLookup.SelectedItem != null
                                                && ClientLookup.SelectedItem.Entity != null
                                                && !string.IsNullOrWhiteSpace(ClientLookup.SelectedItem.Entity.CompanyId)
                                                   ? ClientLookup.SelectedItem.Entity.CompanyId : null;

            searchRequest.SRMId = SelectedSRMUser == null || string.IsNullOrWhiteSpace(SelectedSRMUser.UserId) ? null : SelectedSRMUser.UserId;
            searchRequest.IsSRMPrimary = IsSRMPrimary;
            searchRequest.IsSRMSecondary = IsSRMSecondary;

            return searchRequest;
        }

        /// <summary>
        /// Ticks OPEN, CandidateFound and ForwardedToClient and unticks every other status, clears
        /// the critical filter, then recounts. It is used by RefreshAsync and by ClearSearch.
        /// </summary>
        private void SetInitialRecruitmentSearchParameter()
        {
            if (StatusList != null && StatusList.Any())
            {
                foreach (var status in StatusList)
                {
                    if (string.Equals(status.LookUp.Identifier, RecruitmentStatus.OPEN.GetCachedKey()) ||
                        string.Equals(status.LookUp.Identifier, RecruitmentStatus.CandidateFound.GetCachedKey()) ||
                        string.Equals(status.LookUp.Identifier, RecruitmentStatus.ForwardedToClient.GetCachedKey()))
                    {
                        status.IsSelected = true;
                    }
                    else
                    {
                        status.IsSelected = false;
                    }
                }
            }

            IsCriticalRequest = false;
            SetNumberOfStatusSelected();
        }


        /// <summary>
        /// Row menu with an edit item bound to EditCommand and an add-recruited-candidate item
        /// bound to the add-candidate navigation command. The captions come from the
        /// RecruitmentActions descriptions, and each command's CanExecute decides when its item is
        /// usable.
        /// </summary>
        private MenuItem CreateRecruitmentListAction()
        {
            var recruitmentAction = new MenuItem();
            var editCandidate = new MenuItem(RecruitmentActions.EditRecruitment.GetCachedDescription(), RecruitmentActions.EditRecruitment.GetCachedDescription(), "EditGeometry", EditCommand, new MenuItem[] { })
            {
                DisplaySize = DisplaySize.Small,
                EllipseSize = 16
            };
            var addMemo = new MenuItem(RecruitmentActions.AddRecruitedCandidate.GetCachedDescription(), RecruitmentActions.AddRecruitedCandidate.GetCachedDescription(), "PlusGeometry", NaviagteToAddRequirementCandidateCommand);

            recruitmentAction.Items.Add(editCandidate);
            recruitmentAction.Items.Add(addMemo);

            return recruitmentAction;
        }

        /// <summary>
        /// Toolbar menu with one large item that opens the new-request view through
        /// AddRecruitmentCommand.
        /// </summary>
        private MenuItem CreateActionItems()
        {
            var recruitmentSearchActionMenu = new MenuItem();

            var addRequirementsSubMenu = new MenuItem(CrewListSummary.RecruitmentRequest.GetCachedDescription(), CrewListSummary.RecruitmentRequest.GetCachedDescription(), "RecruitmentGeometry", AddRecruitmentCommand) { DisplaySize = DisplaySize.Large };

            recruitmentSearchActionMenu.Items.Add(addRequirementsSubMenu);
            return recruitmentSearchActionMenu;
        }

        /// <summary>
        /// Any entity-changed message of this type reloads the stored row; the message content is
        /// not read.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewRequirementMainViewModel> obj)
        {
            RefreshAfterSave();
        }

        /// <summary>
        /// Requires a selected row whose status id differs from the integer key of Closed.
        /// </summary>
        private bool CanNavigateToAddRequirmentCandidateView()
        {
            return null != SelectedRecruitment && SelectedRecruitment.RequirementStatusId != RecruitmentStatus.Closed.GetCachedKeyInt();
        }

        /// <summary>
        /// Checks the same condition as CanExecute again before opening the dialog, and stores the
        /// id so that the row is reloaded afterwards.
        /// </summary>
        private void NavigateToAddRequirmentCandidateView()
        {

            if (CanNavigateToAddRequirmentCandidateView())
            {
                _editedRequirementRequest = SelectedRecruitment?.RequirementId;
                VMService.ModuleNavigationService.Crew.NavigateToAddRecruitedCrewDialogView(NavigationContext, SelectedRecruitment);
            }
        }
        /// <summary>
        /// Registers the only validation rule: at least one planning cell must be ticked. This is
        /// judged by SelectedItemCount, which OnPlanningCellsSelectionChanged maintains.
        /// </summary>
        private void AddValidations()
        {
            ValidationRules.Add(nameof(PlanningCellList),
                () =>
                {
                    string error = null;
                    if (PlanningCellList.SelectedItemCount == 0)
                    {
                        error = "Please select a planning cell.";
                    }
                    return error;
                });
        }
        /// <summary>
        /// Validation runs here and again inside Search, which also performs the SRM role check.
        /// </summary>
        private void SearchRequirementDetails()
        {
            if (Validate())
            {
                Search();
            }
        }
        /// <summary>
        /// Sets IsMyCellRequest true only when the ticked cells are exactly the user's assigned
        /// cells, with the same count and every assigned id ticked. Example: assigned {A, B} with
        /// {A, B} ticked gives true, while {A, C} or {A, B, C} ticked gives false. An empty or
        /// not-yet-fetched assignment list gives false.
        /// </summary>
        private void UpdateIsMyCellRequestFlagInternally()
        {
            List<string> selectedPlanningCellsList = GetSelectedPlanningCellIdsList();
            if (_userAssignedPlanningCellList != null
                                            && _userAssignedPlanningCellList.Any()
                                            && selectedPlanningCellsList != null
                                            && selectedPlanningCellsList.Any()
                                            && _userAssignedPlanningCellList.Count == selectedPlanningCellsList.Count)
            {
                // The backing field is written and the notification raised by hand. Going around
                // the setter means OnIsMyCellRequestChangeAsync is not started, so the selection
                // is not rewritten.
                _isMyCellRequest = _userAssignedPlanningCellList.All(id => selectedPlanningCellsList.Contains(id));
                RaisePropertyChanged(() => IsMyCellRequest);
            }
            else
            {
                _isMyCellRequest = false;
                RaisePropertyChanged(() => IsMyCellRequest);
            }
        }


        /// <summary>
        /// Fetches the user's cells only while the cached list is null. A cancelled fetch leaves it
        /// null, so the next switch-on tries again. An empty list from the service is kept and not
        /// fetched again.
        /// </summary>
        private async Task FetchUserRequestedPlanningCellListIfNULLAsync(CancellationToken token)
        {
            if (_userAssignedPlanningCellList == null)
            {
                AddIsBusy();
                try
                {
                    _userAssignedPlanningCellList = await VMService.DataService.CrewingDataserviceAPI.GetUserPlanningCellIds(token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Switching on takes a snapshot of the current selection and loads the user's cells if
        /// needed. Switching off restores the snapshot, and does nothing if the snapshot is empty.
        /// The skip flag stays raised across the await, so the my-cell recalculation is paused
        /// until the selection has been applied.
        /// </summary>
        private async Task OnIsMyCellRequestChangeAsync(bool value)
        {
            _skipIsMyCellRequestFlagUpdate = true;

            if (value)
            {
                _previousSelectedPlanningCells = GetSelectedPlanningCellIdsList();

                await FetchUserRequestedPlanningCellListIfNULLAsync(GetCurrentCancellationToken());

                if (PlanningCellList != null
                            && PlanningCellList.Any()
                            && _userAssignedPlanningCellList != null
                            && _userAssignedPlanningCellList.Any())
                {
                    // Each item, the All entry included, is ticked exactly when its identifier is
                    // among the user's cells.
                    PlanningCellList.ToList().ForEach(cell => cell.IsSelected = _userAssignedPlanningCellList.Contains(cell.Identifier));
                }
            }
            else if (!value && _previousSelectedPlanningCells != null
                                 && _previousSelectedPlanningCells.Any()
                                 && PlanningCellList != null
                                 && PlanningCellList.Any())
            {
                // Restores the snapshot item by item; any cell not in the snapshot ends up
                // unticked.
                PlanningCellList.ToList().ForEach(cell => cell.IsSelected = _previousSelectedPlanningCells.Contains(cell.Identifier));
            }

            _skipIsMyCellRequestFlagUpdate = false;
        }

        /// <summary>
        /// Passes an empty id list to the SRM service. A cancelled or empty result leaves the
        /// existing SRMUsersList untouched.
        /// </summary>
        private async Task SetSrmUserList(CancellationToken token)
        {
            AddIsBusy();
            List<SRMUserDetailsResponse> result = null;
            try
            {
                result = await VMService.DataService.SSCrewingAPI.FetchSRMUserDetails(new List<string>(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                SRMUsersList = result;
            }
        }

        /// <summary>
        /// When a user with a non-blank id is chosen, at least one of Primary or Secondary must be
        /// ticked; otherwise a warning is shown and the search is stopped. With no user chosen, the
        /// check passes.
        /// </summary>
        private bool CheckForSRMSelection()
        {
            if (SelectedSRMUser != null && !string.IsNullOrWhiteSpace(SelectedSRMUser.UserId))
            {
                bool isPrimaryOrSecondaryChecked = IsSRMPrimary || IsSRMSecondary;
                if (!isPrimaryOrSecondaryChecked)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select either Primary or Secondary Rec. Office.");
                }

                return isPrimaryOrSecondaryChecked;
            }
            return true;
        }

        /// <summary>
        /// IsSRMSecondary keeps its current value when a user is chosen.
        /// </summary>
        private void UpdatePrimaryAndSecondarySRMCheckboxValues()
        {
            if (SelectedSRMUser != null && !String.IsNullOrWhiteSpace(SelectedSRMUser.UserId))
            {
                IsSRMPrimary = true;
            }
            else
            {
                IsSRMPrimary = IsSRMSecondary = false;
            }
        }

        /// <summary>
        /// Reads two global settings in one call and stores them as whole numbers. A setting that
        /// yields no integer becomes 0, and a cancelled or null response leaves both fields as they
        /// were.
        /// </summary>
        private async Task FetchLatestAndRecentDaysPeriod(CancellationToken token)
        {
            Dictionary<string, string> settings = null;
            AddIsBusy();
            try
            {
                settings = await VMService.DataService.CrewingDataserviceAPI.
                    GetGlobalSettingsInKeyValuePair(new List<string> { "GBL_CRW_RRDateRange1", "GBL_CRW_RRDateRange2" }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (settings != null)
            {
                _latestRecordDays = settings.TryGetValueCustom("GBL_CRW_RRDateRange1").ToInt() ?? 0;
                _recentRecordDays = settings.TryGetValueCustom("GBL_CRW_RRDateRange2").ToInt() ?? 0;
            }
        }
        #region Overrides
        /// <summary>
        /// Cancels any earlier load, then fetches the day settings, cell lists and SRM users in
        /// parallel under one token. It then takes a snapshot of the planning-cell selection,
        /// builds the status list and applies the default statuses. It searches automatically only
        /// when a planning cell ended up selected.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The list must exist before GetStatusList runs, because the recount inside it does
            // nothing while SelectedStatuses is null.
            SelectedStatuses = new List<string>();
            // The three loads write to different fields, so the order in which they finish does
            // not matter.
            await Task.WhenAll(
                                FetchLatestAndRecentDaysPeriod(token),
                                GetDropdownCellsList(token),
                                SetSrmUserList(token)
            );
            // The snapshot is taken after the cell list has been built, so it holds the default
            // cell or nothing, ready for a later my-cell switch-off.
            _previousSelectedPlanningCells = GetSelectedPlanningCellIdsList();
            GetStatusList();
            SetInitialRecruitmentSearchParameter();

            // With no default cell ticked, no search runs, and the user must pick a cell first.
            if (PlanningCellList.SelectedItemCount != 0)
            {
                // Search is async void, so RefreshAsync finishes without waiting for the results.
                Search();
            }
        }

        /// <summary>
        /// Refreshes CanExecute of the commands whose state depends on the selection or the
        /// planning cells. It is called by the SelectedRecruitment setter and by
        /// OnPlanningCellsSelectionChanged.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (NaviagteToAddRequirementCandidateCommand != null)
            {
                NaviagteToAddRequirementCandidateCommand.RaiseCanExecuteChanged();
            }
            if (AddMemoCommand != null)
            {
                AddMemoCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The row list, client lookup and validation rule exist before base initialisation
        /// continues; the filter data is loaded by RefreshAsync.
        /// </summary>
        protected override void Initialise()
        {
            RecruitmentDetailList = new SpecialisedObservableCollection<CrewRequirementDetailViewModel>();

            InitialiseVesselLookup();

            AddValidations();

            base.Initialise();
        }
        #endregion

        /// <summary>
        /// async void entry point for the export command. Exporting an empty list still produces a
        /// workbook with the title and headers.
        /// </summary>
        private async void ExportRecruitmentList()
        {
            await ExportRecruitmentListListAsync(RecruitmentDetailList);
        }
        /// <summary>
        /// Writes the workbook to an in-memory XLSX stream and passes it to the document service.
        /// The file is named 'Recruitment List_' plus today's short date and the provider's first
        /// supported extension. A returned path means the file was saved: a success alert is shown
        /// and the file is started through the shell.
        /// </summary>
        private async Task ExportRecruitmentListListAsync(SpecialisedObservableCollection<CrewRequirementDetailViewModel> recruitmentDetailList)
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string fileName = "Recruitment List" + "_" + DateTime.Today.ToShortDateString();
            string path = string.Empty;
            Stream stream = new MemoryStream();


            try
            {
                Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook = CreateWorkbook(recruitmentDetailList);
                formatProvider.Export(workbook, stream);
                // After Export the stream position sits at the end, so without this rewind the
                // download service would read no bytes.
                stream.Seek(0, SeekOrigin.Begin);
                var response = new ShipSureDocumentDownloadResponse { ByteStream = stream, Identifier = fileName + formatProvider.SupportedExtensions.First() };
                AddIsBusy();

                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(),
                                new CustomQueueRequest() { HideDownloadedDocumentOnUI = true });
            }
            catch (IOException ex)
            {
                // An IOException is logged with its message and not rethrown; path then stays
                // empty, so no alert is shown and nothing is opened.
                ServiceLocator.Current.GetInstance<ILoggerService>()
                                   .Error("The process cannot access the file because it is being used by another process.", ex.Message,
                                       ex);
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");

                Process.Start(path);
            }
        }

        /// <summary>
        /// Lays out one sheet: a bold 16-point title merged over rows 0 and 1, column headers on
        /// row 2, and data from row 3. Thirty-five columns are added, SN at index 0 through CMP
        /// CELL at index 34. The columns counter ends at that last index, so the merges and styles
        /// span exactly the used columns. A null collection gives an empty sheet.
        /// </summary>
        private Workbook CreateWorkbook(SpecialisedObservableCollection<CrewRequirementDetailViewModel> requirementDetails)
        {
            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook = new Telerik.Windows.Documents.Spreadsheet.Model.Workbook();
            Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet = workbook.Worksheets.Add();
            var columns = 0;

            if (requirementDetails != null)
            {
                worksheet.Cells[2, columns].SetValue("SN");
                worksheet.Columns[columns].SetFormatForColumn();
                // Widths are given in points and converted to pixels; for example, 30 points
                // becomes 40 pixels. The '#,##0' format shows whole numbers with thousands
                // separators, so 1234 appears as 1,234.
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(30), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat("#,##0"));


                worksheet.Cells[2, ++columns].SetValue("MEMOS");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));


                worksheet.Cells[2, ++columns].SetValue("REQUEST ID");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[2, ++columns].SetValue("RANK");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(115), false));

                worksheet.Cells[2, ++columns].SetValue("RANK CATEGORY");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(130), false));

                worksheet.Cells[2, ++columns].SetValue("NAT");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[2, ++columns].SetValue("VESSEL");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[2, ++columns].SetValue("VESSEL GENERAL TYPE");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));


                worksheet.Cells[2, ++columns].SetValue("VESSEL TYPE");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));

                worksheet.Cells[2, ++columns].SetValue("STATUS");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

                worksheet.Cells[2, ++columns].SetValue("UPDATED ON");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                // Date columns use the application's date format.
                worksheet.Columns[columns].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));


                worksheet.Cells[2, ++columns].SetValue("CANCELLATION NOTES");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

                worksheet.Cells[2, ++columns].SetValue("BERTHS");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(35), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat("#,##0"));


                worksheet.Cells[2, ++columns].SetValue("LOC");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(30), false));

                worksheet.Cells[2, ++columns].SetValue("CANDIDATE");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat("#,##0"));


                worksheet.Cells[2, ++columns].SetValue("PLANNING");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[2, ++columns].SetValue("PLANNING NOTES");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[2, ++columns].SetValue("DATA RAISED");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));


                worksheet.Cells[2, ++columns].SetValue("START DATE");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));


                worksheet.Cells[2, ++columns].SetValue("LAST ENDORSED");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                // LAST ENDORSED uses the long date-time format, because its cell value keeps the
                // time of day.
                worksheet.Columns[columns].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));


                worksheet.Cells[2, ++columns].SetValue("START DATE NOTES");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(140), false));

                worksheet.Cells[2, ++columns].SetValue("RECRUITMENT OFFICE");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[2, ++columns].SetValue("SECONDARY SRM");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[2, ++columns].SetValue("RECRUITMENT CELL");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));


                worksheet.Cells[2, ++columns].SetValue("RECRUITER");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

                worksheet.Cells[2, ++columns].SetValue("CONTRACT TYPE");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[2, ++columns].SetValue("CRITICAL");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(40), false));

                worksheet.Cells[2, ++columns].SetValue("US VISA");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(40), false));

                worksheet.Cells[2, ++columns].SetValue("SALARY");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));


                worksheet.Cells[2, ++columns].SetValue("PLANNING CELL");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[2, ++columns].SetValue("CREATED BY");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[2, ++columns].SetValue("LANGUAGE REQ");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[2, ++columns].SetValue("ADDITIONAL BENEFITS");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[2, ++columns].SetValue("CLIENT");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));


                worksheet.Cells[2, ++columns].SetValue("CMP CELL");
                worksheet.Columns[columns].SetFormatForColumn();
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                // Data starts at row 3, directly under the header row, and AddDataRows must fill
                // the cells in the same column order as these headers.
                AddDataRows(workbook, worksheet, 3, 0, requirementDetails);

                // The title occupies one merged block over rows 0 and 1 across every used column.
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns)].Merge();
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("RECRUITMENT REQUEST LIST"));
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                // The header style is registered under a name and then applied by that name to row
                // 2 across all columns.
                var headreRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
                headreRowStyle = headreRowStyle.SetGridHeaderRowStyle();
                worksheet.Cells[new CellIndex(2, 0), new CellIndex(2, columns)].SetStyleName("GridHeaderRowStyle");
            }

            return workbook;
        }

        /// <summary>
        /// Writes one row per item at startRowIndex + i, filling the cells left to right with a
        /// running index that follows the header order. An item without an Entity leaves its row
        /// blank, and the items after it still use their own row indexes.
        /// </summary>
        private void AddDataRows(Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook, Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, int startRowIndex, int startColumnIndex, SpecialisedObservableCollection<CrewRequirementDetailViewModel> items)
        {
            var record = 0;

            if (items != null)
            {
                // The data-row style is registered once per export and applied to each written row
                // from column 0 to its last cell.
                CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                gridDataRowStyle = gridDataRowStyle.SetGridDataRowStyle();


                for (int i = 0; i < items.Count; i++)
                {
                    record = 0;
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    var item = items[i];
                    var rowIndex = startRowIndex + i;

                    if (item.Entity != null)
                    {
                        worksheet.Cells[rowIndex, record].SetValue(item.SerialNumber);
                        worksheet.Cells[rowIndex, record].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                        worksheet.Cells[rowIndex, ++record].SetValue(item.LastRecruitmentMemoDesc != null ? item.LastRecruitmentMemoDesc.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.RequirementId != null ? item.RequirementId.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.RankDescription != null ? item.RankDescription.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.RankCategory != null ? item.RankCategory.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.CrewNationalities != null ? item.CrewNationalities.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.VesselName != null ? item.VesselName.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.GenTypeDesc != null ? item.GenTypeDesc.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.VesselTypeShortDescription != null ? item.VesselTypeShortDescription.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.RequirementStatusDescription != null ? item.RequirementStatusDescription.ToString() : string.Empty);
                        // When a date is missing, the index still advances so that later values
                        // stay under their headers; for example, without UpdatedOn the
                        // cancellation notes still land in column 11.
                        if (item.UpdatedOn.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++record].SetValue(item.UpdatedOn.Value.Date);
                            worksheet.Cells[rowIndex, record].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                        }
                        else
                        {
                            ++record;
                        }
                        worksheet.Cells[rowIndex, ++record].SetValue(item.RequirmentCancelNotes != null ? item.RequirmentCancelNotes.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.NumberOfBerths);
                        worksheet.Cells[rowIndex, record].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                        // LOC column: the contract length value followed directly by the unit's
                        // text.
                        worksheet.Cells[rowIndex, ++record].SetValue(item.ContractLengthValue.ToString() + item.ContractLengthUnit.ToString());
                        // CANDIDATE takes CrewRequirementCount, and PLANNING below takes
                        // BerthPlannedRecords.
                        worksheet.Cells[rowIndex, ++record].SetValue(item.CrewRequirementCount);
                        worksheet.Cells[rowIndex, record].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                        worksheet.Cells[rowIndex, ++record].SetValue(item.BerthPlannedRecords);
                        worksheet.Cells[rowIndex, record].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                        worksheet.Cells[rowIndex, ++record].SetValue(item.Notes != null ? item.Notes.ToString() : string.Empty);
                        if (item.DateReceived.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++record].SetValue(item.DateReceived.Value.Date);
                            worksheet.Cells[rowIndex, record].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                        }
                        else
                        {
                            ++record;
                        }
                        if (item.JoiningDate.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++record].SetValue(item.JoiningDate.Value.Date);
                            worksheet.Cells[rowIndex, record].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                        }
                        else
                        {
                            ++record;
                        }

                        if (item.LastEndorsedDate.HasValue)
                        {
                            // Unlike the other dates, the full value including the time is written
                            // here, to match that column's long date-time format.
                            worksheet.Cells[rowIndex, ++record].SetValue(item.LastEndorsedDate.Value);
                            worksheet.Cells[rowIndex, record].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                        }
                        else
                        {
                            ++record;
                        }

                        worksheet.Cells[rowIndex, ++record].SetValue(item.ExactDateNeeded != null ? item.ExactDateNeeded.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.PrimarySRMDescription != null ? item.PrimarySRMDescription.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, record].SetVerticalAlignment(RadVerticalAlignment.Top);

                        worksheet.Cells[rowIndex, ++record].SetValue(item.SecondarySRMDescription != null ? item.SecondarySRMDescription.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, record].SetVerticalAlignment(RadVerticalAlignment.Top);

                        worksheet.Cells[rowIndex, ++record].SetValue(item.ReqCellDesc != null ? item.ReqCellDesc.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.AssignedRecruiter != null ? item.AssignedRecruiter.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.ContractTypeDescription != null ? item.ContractTypeDescription.ToString() : string.Empty);
                        // Flags are written as 'Yes' or 'No', and a null flag counts as No.
                        worksheet.Cells[rowIndex, ++record].SetValue(item.CriticalRequirement.HasValue && item.Entity.CriticalRequirement.Value == true ? "Yes" : "No");
                        worksheet.Cells[rowIndex, ++record].SetValue(item.Entity.USVisaRequired == true ? "Yes" : "No");
                        worksheet.Cells[rowIndex, ++record].SetValue(item.Salary != null ? item.Salary.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++record].SetValue(item.PlanningCell != null ? item.PlanningCell.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.CreatedBy != null ? item.CreatedBy.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.AdditionalLanguageRequirement != null ? item.AdditionalLanguageRequirement.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.AdditionalBenefits != null ? item.AdditionalBenefits.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++record].SetValue(item.ClientName != null ? item.ClientName.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++record].SetValue(item.CMPCellDesc != null ? item.CMPCellDesc.ToString() : string.Empty);

                        // The style runs up to record, which is always 34 here because every
                        // branch above advances it.
                        worksheet.Cells[new CellIndex(rowIndex, 0), new CellIndex(rowIndex, record)].SetStyleName("GridDataRowStyle");
                    }
                }
            }
        }

        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int i = 0; i <= columns; i++)
            {
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.General);
                worksheet.Columns[i].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Divides by 0.75 because one pixel is 0.75 point at 96 DPI; for example, 30 gives 40, and
        /// a row height of 20 gives about 26.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Unregisters both messenger handlers first, so no refresh can arrive during teardown. It
        /// then empties and drops the collections, menus, candidate tab, lookup and cached commands
        /// before the base cleanup runs. Reading a lazily built property afterwards would create a
        /// new menu or command.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewRequirementMainViewModel>>(this, EntityUpdated);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, "RecruitmentRefreshToken", GetRefreshList);

            if (_recruitmentDetailList != null)
            {
                _recruitmentDetailList.Clear();
                _recruitmentDetailList = null;
            }

            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            if (_planningCellList != null)
            {
                _planningCellList.Clear();
                _planningCellList = null;
            }

            if (_selectedStatuses != null)
            {
                _selectedStatuses.Clear();
                _selectedStatuses = null;
            }

            if (_selectedRecruitment != null)
            {
                _selectedRecruitment = null;
            }

            if (_recruitmentListAction != null)
            {
                // The row menu's child items are cleaned up before the list is cleared and the
                // menu itself is released.
                _recruitmentListAction.Items.Cleanup();
                _recruitmentListAction.Items.Clear();
                _recruitmentListAction.Cleanup();
                _recruitmentListAction = null;
            }

            if (_recruitementActionItems != null)
            {
                _recruitementActionItems.Cleanup();
                _recruitementActionItems = null;
            }

            if (_previousSelectedPlanningCells != null)
            {
                _previousSelectedPlanningCells.Clear();
                _previousSelectedPlanningCells = null;
            }

            if (_userAssignedPlanningCellList != null)
            {
                _userAssignedPlanningCellList.Clear();
                _userAssignedPlanningCellList = null;
            }

            // These go through the property setters, so change notifications are raised for them,
            // unlike the fields cleared directly above.
            if (CandidateTabDetails != null)
            {
                CandidateTabDetails.Cleanup();
                CandidateTabDetails = null;
            }

            if (ClientLookup != null)
            {
                ClientLookup.Cleanup();
                ClientLookup = null;
            }

            if (RecruitmentRequestHeaderSummary != null)
            {
                RecruitmentRequestHeaderSummary = null;
            }

            if (_cmpCellList != null)
            {
                _cmpCellList.Clear();
                _cmpCellList = null;
            }

            if (_selectedCMPCell != null)
            {
                _selectedCMPCell = null;
            }

            if (_srmUsersList != null)
            {
                _srmUsersList.Clear();
                _srmUsersList = null;
            }

            if (_selectedSRMUser != null)
            {
                _selectedSRMUser = null;
            }

            _requirementCandidateCommand = null;
            _navigateToRelieverContractCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _editCommand = null;
            _statusCheckUnchecked = null;
            _addRecruitmentCommand = null;
            _navigateToAddRequirementCandidateCommand = null;
            _exportToExcelCommand = null;
            _addMemoCommand = null;
            _openMemoCommand = null;
            base.Cleanup();
        }
    }
}

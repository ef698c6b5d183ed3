/*
 * Drives a tab of recruitment requests. The user picks planning cells, a CMP cell, statuses, a
 * client, flags and a recruitment-office user; Search turns these into a
 * CrewRequirementSearchRequest, and the crewing data service returns rows that are wrapped as
 * CrewRequirementDetailViewModel items with serial numbers, plus a header summary. Refresh is the
 * entry point after Initialise: it loads the cell dropdowns, restores or overrides the cell
 * selection, and on the first call also loads statuses, date-range settings and recruitment-office
 * users before running Search. Edits, memos and messenger notifications all lead to
 * SingleRefreshAfterSave, which re-queries one request and swaps its row in place. The
 * planning-cell selection, the "All Planning Cell" entry and the IsMyCellRequest flag keep each
 * other in step through two skip flags, and the grid can be exported to an xlsx workbook and
 * opened.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;

using System.Linq;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.IO;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// This Class represents the Recruitment Request Tab Methods & Commands. 
    /// </summary>
    public class RecruitmentRequestTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        /// <summary>
        /// Set while OnPlanningCellsSelectionChanged changes items itself. Any re-entry into that
        /// method while it is true skips the "All" recount and the my-cell flag update, so bulk
        /// changes are not recounted item by item.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        /// <summary>
        /// Set for the whole run of OnIsMyCellRequestChangeAsync. While that method rewrites the
        /// planning-cell selection, the IsMyCellRequest flag is not recomputed from that selection,
        /// which would otherwise flip the flag it is acting on.
        /// </summary>
        private bool _skipIsMyCellRequestFlagUpdate = false;
        /// <summary>
        /// Planning cell identifiers assigned to the current user. It is fetched once on demand,
        /// and null means not fetched yet. If the fetch is cancelled it stays null, so the next
        /// request tries again.
        /// </summary>
        private List<string> _userAssignedPlanningCellList;
        /// <summary>
        /// Snapshot of the selected planning cell ids taken when IsMyCellRequest is turned on.
        /// Turning the flag off restores this selection.
        /// </summary>
        private List<string> _previousSelectedPlanningCells;
        /// <summary>
        /// Default planning cell id picked while loading the cells. ClearSearch reselects it when
        /// it is still in the list.
        /// </summary>
        private string _defaultPlanningCellId;
        /// <summary>
        /// Default CMP cell id from the last load that returned one. ClearSearch reselects it when
        /// it is still in the list; it is kept even if a later load has no default.
        /// </summary>
        private string _defaultCMPCellId;
        /// <summary>
        /// True from Initialise until the end of the first Refresh. It makes that first Refresh
        /// also load the status list, the settings and the SRM users.
        /// </summary>
        private bool _isInitialLoad = false;

        /// <summary>
        /// Filled from the two global date-range settings on the first Refresh. A missing or
        /// unparsable value ends up as 0.
        /// </summary>
        private int _latestRecordDays;
        private int _recentRecordDays;

        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementDetailViewModel> _recruitmentDetailList;
        /// <summary>
        /// Rows shown in the grid. Search replaces the whole collection, while
        /// SingleRefreshAfterSave swaps a single item at its index so the serial numbers and the
        /// other rows are kept.
        /// </summary>
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementDetailViewModel> RecruitmentDetailList
        {
            get
            {
                return _recruitmentDetailList;
            }
            set
            {
                Set<EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementDetailViewModel>>(() =>
                    this.RecruitmentDetailList, ref _recruitmentDetailList, value);
            }
        }
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<SearchableDropDownItem> _statusList;

        /// <summary>
        /// Status filter items, one per RecruitmentStatus value. The identifier of each item is the
        /// enum's cached key, which GetRecruitmentSearchRequest converts to an int.
        /// </summary>
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<SearchableDropDownItem> StatusList
        {
            get
            {
                return _statusList;
            }
            set
            {
                Set<EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<SearchableDropDownItem>>(() =>
                    this.StatusList, ref _statusList, value);
            }
        }

        private Boolean _isCriticalRequest = false;
        public Boolean IsCriticalRequest
        {
            get
            {
                return _isCriticalRequest;
            }
            set
            {
                Set(() => this.IsCriticalRequest, ref _isCriticalRequest, value);
            }
        }

        private Boolean _isMyCellRequest = false;
        /// <summary>
        /// Toggling this flag from the UI rewrites the planning-cell selection. The internal update
        /// path writes the backing field directly so that the rewrite is not triggered.
        /// </summary>
        public Boolean IsMyCellRequest
        {
            get
            {
                return _isMyCellRequest;
            }
            set
            {
                // Set returns true only when the value actually changed, so setting the same value
                // twice does not start a second selection rewrite.
                if (Set(() => this.IsMyCellRequest, ref _isMyCellRequest, value))
                {
                    // Fire-and-forget: the setter returns before the cell list for the user has
                    // been fetched and applied.
                    _ = OnIsMyCellRequestChangeAsync(value);
                }
            }
        }

        private Boolean _isAssignedToMe = false;
        public Boolean IsAssignedToMe
        {
            get
            {
                return _isAssignedToMe;
            }
            set
            {
                Set(() => this.IsAssignedToMe, ref _isAssignedToMe, value);
            }
        }

        private EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementDetailViewModel _selectedRecruitment;

        /// <summary>
        /// The grid's current row. Edit, add-candidate and add-memo commands depend on it, which is
        /// why a change re-queries their CanExecute.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementDetailViewModel SelectedRecruitment
        {
            get
            {
                return _selectedRecruitment;
            }
            set
            {
                if (Set(() => this.SelectedRecruitment, ref _selectedRecruitment, value))
                {
                    RaiseCommandChanges();

                    // When the candidate panel is open it follows the grid selection. When it is
                    // collapsed, the new row is only shown once ShowCandidateList opens the panel.
                    if (this.CandidateTabDetails != null && CandidateTabDetails.IsExpanded)
                    {
                        CandidateTabDetails.ShowSelectedRequestedCrew(_selectedRecruitment);
                    }
                }
            }
        }

        private MenuItem _recruitmentListAction;

        public MenuItem RecruitmentListAction
        {
            get
            {
                // Built on first access and reused afterwards; Cleanup disposes it and sets it to
                // null.
                return _recruitmentListAction ?? (_recruitmentListAction = CreateRecruitmentListAction());
            }
        }

        private EvraTo.Framework.Common.Module.ViewModel.Crew.RequirementRequestCandidateTabViewModel _candidateTabDetails;
        /// <summary>
        /// Created lazily by ShowCandidateList on first use, so it stays null until a candidate
        /// list is requested.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Crew.RequirementRequestCandidateTabViewModel CandidateTabDetails
        {
            get
            {
                return _candidateTabDetails;
            }
            set
            {
                Set(() => this.CandidateTabDetails, ref _candidateTabDetails, value);
            }
        }

        /// <summary>
        /// Requirement id to reselect after the next Search. Edit and both memo paths set it, and
        /// Search clears it once used.
        /// </summary>
        private string _editedRequirementRequest;

        private EvraTo.Framework.Common.Module.ViewModel.Lookups.CompanyLookupControlViewModel _clientLookup;

        /// <summary>
        /// Client filter, limited to principal companies. Picking a client only refreshes the
        /// command states; the value is read when a search request is built.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Lookups.CompanyLookupControlViewModel ClientLookup
        {
            get
            {
                return this._clientLookup;
            }
            set
            {
                Set(() => this.ClientLookup, ref this._clientLookup, value);
            }
        }

        private EvraTo.Contracts.Custom.Crew.RecruitmentRequestHeaderSummary _recruitmentRequestHeaderSummary;

        /// <summary>
        /// Totals returned for the current filter. They are cleared when a search returns no rows
        /// or the search is cleared.
        /// </summary>
        public EvraTo.Contracts.Custom.Crew.RecruitmentRequestHeaderSummary RecruitmentRequestHeaderSummary
        {
            get
            {
                return _recruitmentRequestHeaderSummary;
            }
            set
            {
                Set(() => this.RecruitmentRequestHeaderSummary, ref _recruitmentRequestHeaderSummary, value);
            }
        }

        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<SearchableDropDownItem> _planningCellList;

        /// <summary>
        /// Planning cell dropdown. Its first entry is a synthetic "All Planning Cell" item, and the
        /// count shown on the dropdown always excludes that entry.
        /// </summary>
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<SearchableDropDownItem> PlanningCellList
        {
            get
            {
                return _planningCellList;
            }
            set
            {
                Set(() => this.PlanningCellList, ref _planningCellList, value);
            }
        }

        private List<Lookup> _cmpCellList;
        /// <summary>
        /// CMP cell choices, rebuilt on every cell load from the CMP-type pools only.
        /// </summary>
        public List<Lookup> CMPCellList
        {
            get { return _cmpCellList; }
            set
            {
                Set(() => CMPCellList, ref _cmpCellList, value);

            }
        }
        private Lookup _selectedCMPCell;
        /// <summary>
        /// A change re-queries the command states, because a CMP cell alone is enough to enable
        /// Search.
        /// </summary>
        public Lookup SelectedCMPCell
        {
            get { return _selectedCMPCell; }
            set
            {
                if (Set(() => SelectedCMPCell, ref _selectedCMPCell, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private List<SRMUserDetailsResponse> _srmUsersList;

        /// <summary>
        /// Recruitment-office users used as an optional search filter. The list is only replaced
        /// when a fetch returns at least one user.
        /// </summary>
        public List<SRMUserDetailsResponse> SRMUsersList
        {
            get
            {
                return _srmUsersList;
            }
            set
            {
                this.Set(() => this.SRMUsersList, ref this._srmUsersList, value);
            }
        }

        private SRMUserDetailsResponse _selectedSRMUser;

        public SRMUserDetailsResponse SelectedSRMUser
        {
            get
            {
                return _selectedSRMUser;
            }
            set
            {
                // Choosing a user ticks Primary by default; clearing the user resets both Primary
                // and Secondary.
                if (this.Set(() => this.SelectedSRMUser, ref this._selectedSRMUser, value))
                {
                    UpdatePrimaryAndSecondarySRMCheckboxValues();
                }
            }
        }

        private bool _isSRMPrimary;

        /// <summary>
        /// Together with IsSRMSecondary, this says which role the selected SRM user must hold. At
        /// least one must be set for a search with a user to run.
        /// </summary>
        public bool IsSRMPrimary
        {
            get
            {
                return _isSRMPrimary;
            }
            set
            {
                Set(() => this.IsSRMPrimary, ref this._isSRMPrimary, value);
            }
        }

        private bool _isSRMSecondary;

        public bool IsSRMSecondary
        {
            get
            {
                return _isSRMSecondary;
            }
            set
            {
                Set(() => this.IsSRMSecondary, ref this._isSRMSecondary, value);
            }
        }



        private RelayCommand<CrewPlanningPreviewViewModel> _navigateToRelieverContractCommand;

        /// <summary>
        /// Created on first access and handed the row the view passes in.
        /// </summary>
        public RelayCommand<CrewPlanningPreviewViewModel> NavigateToRelieverContractCommand
        {
            get
            {
                return _navigateToRelieverContractCommand ?? (_navigateToRelieverContractCommand =
                    new RelayCommand<CrewPlanningPreviewViewModel>(NavigateToRelieverContract));
            }
        }

        private RelayCommand _searchCommand;

        /// <summary>
        /// CanSearch gates this command; RaiseCommandChanges re-queries it whenever a filter
        /// changes.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand =
                    new RelayCommand(Search, CanSearch));
            }
        }

        /// <summary>
        /// Has no CanExecute, so clearing is always available.
        /// </summary>
        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand =
                    new RelayCommand(ClearSearch));
            }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand =
                    new RelayCommand(Edit, CanEdit));
            }
        }

        private RelayCommand<CrewRequirementDetailViewModel> _requirementCandidateCommand;

        public RelayCommand<CrewRequirementDetailViewModel> RequirementCandidateCommand
        {
            get
            {
                // Opens the candidate panel for the row passed in; it has no CanExecute.
                return _requirementCandidateCommand ?? (_requirementCandidateCommand = new RelayCommand<CrewRequirementDetailViewModel>(ShowCandidateList));
            }
        }

        private RelayCommand _navigateToAddRequirementCandidateCommand;
        /// <summary>
        /// Enabled only for a selected request that is not Filled.
        /// </summary>
        public RelayCommand NaviagteToAddRequirementCandidateCommand
        {
            get
            {
                return _navigateToAddRequirementCandidateCommand ?? (_navigateToAddRequirementCandidateCommand = new RelayCommand(NavigateToAddRequirmentCandidateView, CanNavigateToAddRequirmentCandidateView));
            }
        }

        private RelayCommand _addMemoCommand;
        public RelayCommand AddMemoCommand
        {
            get
            {
                return _addMemoCommand ?? (_addMemoCommand = new RelayCommand(NavigateToAddMemo, CanNavigateToAddMemo));
            }
        }

        private RelayCommand<CrewRequirementDetailViewModel> _openMemoCommand;

        /// <summary>
        /// Enabled by a security permission rather than by the selection; the row comes in as the
        /// command parameter.
        /// </summary>
        public RelayCommand<CrewRequirementDetailViewModel> OpenMemoCommand
        {
            get
            {
                return _openMemoCommand ?? (_openMemoCommand = new RelayCommand<CrewRequirementDetailViewModel>(OpenCommonMemo, CanOpenCommonMemo));
            }
        }
        
		private RelayCommand _exportToExcelCommand;
        /// <summary>
        /// Exports whatever rows are currently in RecruitmentDetailList.
        /// </summary>
        public RelayCommand ExportToExcelCommand
        {
            get
            {
                return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportRecruitmentList));
            }
        }
        
        /// <summary>
        /// Registers for two default-messenger messages: saves of a requirement entity, and a
        /// dictionary sent under the "RecruitmentRefreshToken" token. Cleanup unregisters both.
        /// </summary>
        public RecruitmentRequestTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "RECRUITMENT REQUEST", false)
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementMainViewModel>>(this, this.EntityUpdated);
            // The dictionary is expected to carry the saved request's id under the "RecruitmentId"
            // key.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<Dictionary<string, object>>(this, "RecruitmentRefreshToken", this.GetRefreshList);
        }

        /// <summary>
        /// Builds the client lookup limited to principal companies. It is called from Initialise,
        /// so ClientLookup is null before that.
        /// </summary>
        private void InitialiseClientLookup()
        {
            CompanyLookupParameters clientlookupParameters = new CompanyLookupParameters();
            clientlookupParameters.CompanyType = EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Principal;
            clientlookupParameters.CompanyTypes = new List<EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum> { EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Principal };
            // The selection callback only re-evaluates the commands; the search request reads the
            // lookup's selected entity later.
            this.ClientLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.CompanyLookupControlViewModel(this.NavigationContext, clientlookupParameters,
                (SelectedClient) =>
                {
                    RaiseCommandChanges();
                }, false);
        }

        /// <summary>
        /// Handles the refresh token message. It re-queries the saved request, then opens the
        /// candidate panel on its row. If the id is missing it becomes an empty string, which
        /// SingleRefreshAfterSave ignores.
        /// </summary>
        private async void GetRefreshList(Dictionary<string, object> selectedItem)
        {
            if (selectedItem == null && selectedItem == null) return;
            string requirementId = selectedItem.ContainsKey("RecruitmentId") ? (string)selectedItem["RecruitmentId"] : string.Empty;

            await SingleRefreshAfterSave(requirementId);

            // This runs after the refresh, so the row found is the replacement item. When no row
            // matches, null is passed and selected.
            ShowCandidateList(RecruitmentDetailList.FirstOrDefault(x => x.RequirementId == requirementId));
        }

        /// <summary>
        /// Re-runs the current filter narrowed to one requirement id and replaces that row in
        /// place. Nothing changes when the id is blank, the filter would not pass Search, the
        /// service returns no matching row, or the row is not already in the grid.
        /// </summary>
        private async Task SingleRefreshAfterSave(string requirementId)
        {
            if (string.IsNullOrWhiteSpace(requirementId)) return;

            var searchRequest = GetRecruitmentSearchRequest();

            // Same gate as Search: there must be at least one CMP cell, planning cell, status or
            // client criterion, and a valid SRM role choice. CheckForSRMSelection may show a
            // warning here.
            if ((searchRequest != null && ((!string.IsNullOrWhiteSpace(searchRequest.CmpCellId) || (searchRequest.CrewPoolId != null && searchRequest.CrewPoolId.Any())) ||
                (searchRequest.RecruitmentStatus != null && searchRequest.RecruitmentStatus.Any()) ||
                !string.IsNullOrWhiteSpace(searchRequest.ClientId))) && CheckForSRMSelection())
            {
                // Passing the id sets RequirementId on the search request so the service is asked
                // for that request only.
                var data = await SearchCrewRequirementDetailAsync(searchRequest, requirementId);

                var selectedRecruitment = data?.FirstOrDefault(x => x.RequirementId == requirementId);

                if (selectedRecruitment == null) return;

                var existingItem = this.RecruitmentDetailList.FirstOrDefault(x => x.RequirementId == requirementId);

                var newItem = new CrewRequirementDetailViewModel(selectedRecruitment, NavigationContext);
                // The freshly wrapped row starts with no pending changes.
                newItem.ClearIsDirty();
                int index = -1;
                if (existingItem == null) return;
                // The old row's serial number is copied so the numbering in the grid does not
                // change. For example, a row numbered 7 at index 6 is replaced by a new item also
                // numbered 7 at index 6.
                int serialNumber = existingItem.SerialNumber;
                index = this.RecruitmentDetailList.IndexOf(existingItem);
                // The old item is cleaned up before it is dropped from the collection.
                existingItem.Cleanup();
                newItem.SerialNumber = serialNumber;
                this.RecruitmentDetailList[index] = newItem;

                // Selecting the replacement also refreshes the open candidate panel through the
                // SelectedRecruitment setter.
                SelectedRecruitment = newItem;
            }
        }

        /// <summary>
        /// Selects the row, creates the candidate panel on first use, then shows that row's
        /// candidates and expands the panel.
        /// </summary>
        private void ShowCandidateList(CrewRequirementDetailViewModel request)
        {
            SelectedRecruitment = request;
            
            if (this.CandidateTabDetails == null)
            {
                InitialiseCandidateRequestTab();
            }

            if (this.CandidateTabDetails != null)
            {
                this.CandidateTabDetails.ShowSelectedRequestedCrew(request);
                this.CandidateTabDetails.IsExpanded = true;
            }
        }

        private void InitialiseCandidateRequestTab()
        {
            this.CandidateTabDetails = new EvraTo.Framework.Common.Module.ViewModel.Crew.RequirementRequestCandidateTabViewModel(base.NavigationContext);
        }

        /// <summary>
        /// Opens the contract start view for a crew row, passing a working-list view model that
        /// targets the Contracts tab and its assessments sub-tab. A null row yields null ids and a
        /// non-permanent contract.
        /// </summary>
        private void NavigateToRelieverContract(CrewPlanningPreviewViewModel currentRow)
        {
            var contractNavigationViewModel =
                new EvraTo.Framework.Common.Module.ViewModelBase.CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = currentRow?.CrewId,
                    CrewForeName = currentRow?.CrewFirstName,
                    CrewSurName = currentRow?.CrewLastName,
                    TabToBeSelected = CrewBioDataTab.Contracts,
                    SubTabToBeSelected = CrewBioDataSubTab.BioDataContractsFilterAssessments
                };
            VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(currentRow?.CrewId, currentRow?.VesselId,
                                                                                    currentRow?.ServiceId, currentRow?.CrewContractDetailId, null,
                                                                                    currentRow != null && currentRow.IsContractTypePermanent, contractNavigationViewModel);
        }

        /// <summary>
        /// Search is enabled when at least one criterion is set: a CMP cell with an identifier, a
        /// selected planning cell entry other than one identified as "All Cells", a selected
        /// status, or a chosen client. The flags and the SRM user alone do not enable it.
        /// </summary>
        private bool CanSearch()
        {
            return (SelectedCMPCell != null && !string.IsNullOrWhiteSpace(SelectedCMPCell.Identifier) ||
                    (PlanningCellList != null && PlanningCellList.Any(x => x.IsSelected && x.Identifier != "All Cells")) || (StatusList != null && StatusList.Any(x => x.IsSelected))
                    || (ClientLookup != null && ClientLookup.SelectedItem != null ));
        }

        /// <summary>
        /// Builds the request, checks it, then replaces the grid, fetches the header summary and
        /// chooses the selected row. Being async void, exceptions other than the cancellation
        /// handled below surface on the caller's context.
        /// </summary>
        private async void Search()
        {
            var searchRequest = GetRecruitmentSearchRequest();

            // Besides a non-empty criterion, an SRM user without a Primary or Secondary tick stops
            // the search after showing a warning.
            if ((searchRequest != null && ((!string.IsNullOrWhiteSpace(searchRequest.CmpCellId) || ( searchRequest.CrewPoolId!=null && searchRequest.CrewPoolId.Any())) ||
                (searchRequest.RecruitmentStatus != null && searchRequest.RecruitmentStatus.Any()) ||
                !string.IsNullOrWhiteSpace(searchRequest.ClientId))) && CheckForSRMSelection())
            {
                // Old rows are cleared before the call returns, so the grid is empty while the
                // service runs and stays empty if it returns nothing.
                if (RecruitmentDetailList != null && RecruitmentDetailList.Any())
                {
                    RecruitmentDetailList.Clear();
                }

                var data = await SearchCrewRequirementDetailAsync(searchRequest);

                if (data != null && data.Any())
                {
                    // A new collection is assigned rather than filled, and serial numbers restart
                    // at 1.
                    RecruitmentDetailList = ProcessRecruitmentDetailList(data);
                    await GetRecruitmentRequestHeaderSummary(searchRequest);
                    
                    // After an edit or memo, the row with that id is reselected (null if it is
                    // gone) and the stored id is reset. Otherwise the first row is selected.
                    if(!string.IsNullOrEmpty(_editedRequirementRequest))
                    {
                        SelectedRecruitment = RecruitmentDetailList.Where(x => x.RequirementId == _editedRequirementRequest).FirstOrDefault();
                        _editedRequirementRequest = string.Empty;
                    }
                    else
                    {
                        SelectedRecruitment = RecruitmentDetailList.FirstOrDefault();
                    }
                }
                else
                {
                    // No rows means no summary, so stale totals are removed.
                    if (RecruitmentRequestHeaderSummary != null)
                    {
                        RecruitmentRequestHeaderSummary = null;
                    }
                }

                // The candidate panel is collapsed after every accepted search, because its row
                // may no longer be in the grid.
                if(CandidateTabDetails != null)
                {
                    CandidateTabDetails.IsExpanded = false;
                }
            }
            
        }

        /// <summary>
        /// Calls the crewing service with the tab's current cancellation token. It returns null
        /// when the request is null or the call is cancelled; other exceptions propagate after the
        /// busy indicator is released.
        /// </summary>
        private async Task<List<CrewRequirementDetail>> SearchCrewRequirementDetailAsync(CrewRequirementSearchRequest searchRequest, string requirementId = null)
        {
            List<CrewRequirementDetail> data = null;

            if(searchRequest == null) return data;
            
            // Note that this writes RequirementId into the caller's request object.
            if (!string.IsNullOrWhiteSpace(requirementId))
            {
                searchRequest.RequirementId = requirementId;
            }

            // AddIsBusy and RemoveIsBusy are paired through finally, so the indicator is released
            // even on cancellation or failure.
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.SearchCrewRequirementDetail(searchRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return data;
        }

        /// <summary>
        /// Wraps each result in a row view model, numbering them from 1 in the order received. For
        /// example, three results get serial numbers 1, 2 and 3. An empty or null list gives null.
        /// </summary>
        private SpecialisedObservableCollection<CrewRequirementDetailViewModel> ProcessRecruitmentDetailList(List<CrewRequirementDetail> recruitmentList)
        {
            if (recruitmentList != null && recruitmentList.Any())
            {
                SpecialisedObservableCollection<CrewRequirementDetailViewModel> viewModels = new SpecialisedObservableCollection<CrewRequirementDetailViewModel>();
                int serialNumber = 0;

                foreach (var item in recruitmentList)
                {
                    var vm = new CrewRequirementDetailViewModel(item, NavigationContext) { SerialNumber = ++serialNumber };
                    viewModels.Add(vm);
                }
                // Clears the navigation context's dirty state after building rows, so creating the
                // row view models does not leave the tab flagged as changed.
                NavigationContext.ClearIsDirty();

                return viewModels;
            }
            return null;
        }

        /// <summary>
        /// Fetches totals for the same search request. A cancelled or empty call leaves the summary
        /// null.
        /// </summary>
        private async Task GetRecruitmentRequestHeaderSummary( EvraTo.Contracts.Custom.Crew.CrewRequirementSearchRequest searchRequest)
        {
            EvraTo.Contracts.Custom.Crew.RecruitmentRequestHeaderSummary headerSummary = null;
            AddIsBusy();
            try
            {
                headerSummary = await VMService.DataService.CrewingDataserviceAPI.GetRecruitmentRequestHeaderSummary(searchRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The old summary is nulled first, then replaced only when a new one arrived.
            if(RecruitmentRequestHeaderSummary != null)
            {
                RecruitmentRequestHeaderSummary = null;
            }

            if(headerSummary != null)
            {
                RecruitmentRequestHeaderSummary = headerSummary;
            }
        }

        /// <summary>
        /// Resets every filter to its default and empties the grid, the summary and the candidate
        /// panel. Planning and CMP cells go back to the defaults found on load, and the SRM user is
        /// cleared. It does not run a search.
        /// </summary>
        private void ClearSearch()
        {

            if (ClientLookup != null)
            {
                ClientLookup.SelectedItem = null;
                // The client is reset by assigning a wrapper around a blank CompanySearchResponse
                // rather than leaving the selection null.
                ClientLookup.SelectedItem = new EvraTo.Framework.Common.ViewModel.BaseEntityWrapper<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse>() { Entity = new EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse() };
            }
            // If the flag was on, this runs the setter's async restore of the cells saved before
            // it was turned on. The planning cells are then overwritten below with the default
            // cell anyway.
            IsMyCellRequest = false;
            IsAssignedToMe = false;
            IsCriticalRequest = false;
            // Reselects the default statuses (Open, InProgress, PartiallyFilled) and clears the
            // critical flag.
            SetInitialRecruitmentSearchParameter();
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

            // Every planning cell, including the "All" entry, is unticked before the default cell
            // is ticked again.
            PlanningCellList.ToList().ForEach(x => x.IsSelected = false);
            if (!string.IsNullOrWhiteSpace(_defaultPlanningCellId) && PlanningCellList.Any(x => string.Equals(x.Identifier, _defaultPlanningCellId)))
            {
                PlanningCellList.Where(x => object.Equals(x.Identifier, _defaultPlanningCellId)).ToList().ForEach(x => x.IsSelected = true);
            }
            // The CMP cell falls back to the load-time default only when that id is still present;
            // otherwise the current CMP selection is left as it is.
            if (!string.IsNullOrWhiteSpace(_defaultCMPCellId) && CMPCellList.Any(x => string.Equals(x.Identifier, _defaultCMPCellId)))
            {
                SelectedCMPCell = CMPCellList.FirstOrDefault(x => object.Equals(x.Identifier, _defaultCMPCellId));
            }

            // Setting null triggers the SRM checkbox reset; the next line resets both boxes in
            // either case.
            if(SelectedSRMUser != null)
            {
                SelectedSRMUser = null;
            }
            IsSRMPrimary = IsSRMSecondary = false;
        }

        /// <summary>
        /// Edit needs a selected row.
        /// </summary>
        private bool CanEdit()
        {
            return SelectedRecruitment != null;
        }

        /// <summary>
        /// Opens the add/edit recruitment view for the selected request, passing its id and rank.
        /// It does nothing while any child dialog is already open.
        /// </summary>
        private void Edit()
        {
            CrewRequirementMainViewModel vm = new CrewRequirementMainViewModel(NavigationContext, false);
            vm.RequirementId = SelectedRecruitment.RequirementId;
            vm.RankDescription = SelectedRecruitment.RankDescription;

            // The edited id is remembered only when navigation actually happens, so the next
            // Search reselects this row.
            if(NavigationContext != null && NavigationContext.ChildDialogsNavigationContexts != null && !NavigationContext.ChildDialogsNavigationContexts.Any())
            {
                _editedRequirementRequest = vm.RequirementId;
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditRecruitmentView(NavigationContext, false, vm);
            }
        }

        /// <summary>
        /// Rebuilds the status filter from every RecruitmentStatus value. Each item's identifier is
        /// the enum's cached key and its description is the enum name for that key. All items start
        /// unselected until SetInitialRecruitmentSearchParameter runs.
        /// </summary>
        private void GetStatusList()
        {
            if (StatusList != null && StatusList.Any())
            {
                StatusList.Clear();
            }
            StatusList = new SpecialisedObservableCollection<EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.SearchableDropDownItem>();
            List<Lookup> statusListProcessed = new List<Lookup>();

            foreach (RecruitmentStatus item in EnumsHelper.GetValues<RecruitmentStatus>())
            {
                var ikey = item.GetCachedKey();
                statusListProcessed.Add(new Lookup
                {
                    Identifier = ikey,
                    Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(RecruitmentStatus), ikey)
                });
            }

            if (statusListProcessed != null && statusListProcessed.Any())
            {
                StatusList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // Each item is given a callback that recounts the selected statuses and refreshes
                // the command states.
                StatusList.AddRange(statusListProcessed.Select(x => new SearchableDropDownItem(() => this.SetNumberOfStatusSelected())
                {
                    Identifier = x.Identifier,
                    Description = x.Description,
                    LongDescription = x.LongDescription
                }).ToList());

                SetNumberOfStatusSelected();

            }
        }

        /// <summary>
        /// Stores the number of ticked statuses on the collection so the dropdown can show it, then
        /// re-queries the commands, because a ticked status alone can enable Search.
        /// </summary>
        private void SetNumberOfStatusSelected()
        {
            RaisePropertyChanged(nameof(SetNumberOfStatusSelected));
            if (StatusList != null && StatusList.Any())
            {
                // For example, with Open and InProgress ticked out of six statuses,
                // SelectedItemCount becomes 2.
                StatusList.SelectedItemCount = StatusList.Where(x => x.IsSelected).Count();
                RaiseCommandChanges();
            }

        }

        /// <summary>
        /// Builds the request from the current UI state. Blank CMP cell and SRM ids become null,
        /// and the client id is set only when a company with a non-blank id is chosen.
        /// </summary>
        private CrewRequirementSearchRequest GetRecruitmentSearchRequest()
        {
            CrewRequirementSearchRequest searchRequest = new CrewRequirementSearchRequest();
            // Holds the ids of ticked planning cells without the "All" entry, or an empty list
            // when none are ticked.
            searchRequest.CrewPoolId = GetSelectedPlanningCellIdsList();
            searchRequest.CmpCellId = SelectedCMPCell != null && !string.IsNullOrWhiteSpace(SelectedCMPCell.Identifier) ? SelectedCMPCell.Identifier : null;
            if (StatusList != null && StatusList.Any())
            {
                searchRequest.RecruitmentStatus = new List<int>();
                foreach (var item in StatusList)
                {
                    if (item.IsSelected && !string.IsNullOrEmpty(item.Identifier))
                    {
                        // Status identifiers must be numeric strings; Convert.ToInt32 throws
                        // FormatException otherwise.
                        searchRequest.RecruitmentStatus.Add(Convert.ToInt32(item.Identifier));
                    }
                }
            }
            searchRequest.IsCriticalRequest = IsCriticalRequest;
            searchRequest.IsAssignedToUser = IsAssignedToMe;
            searchRequest.IsUserCellRequested = IsMyCellRequest;
            // ClientLookup must be non-empty and hold a selected entity with a company id; any
            // missing link leaves ClientId unset.
            if (ClientLookup != null && ClientLookup.Any() && ClientLookup.SelectedItem != null && ClientLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ClientLookup.SelectedItem.Entity.CompanyId))
            {
                searchRequest.ClientId = ClientLookup.SelectedItem.Entity.CompanyId;
            }
            // The role flags are sent as they are, even when no SRM user is chosen.
            searchRequest.SRMId = SelectedSRMUser != null && !string.IsNullOrWhiteSpace(SelectedSRMUser.UserId) ? SelectedSRMUser.UserId : null;
            searchRequest.IsSRMPrimary = IsSRMPrimary;
            searchRequest.IsSRMSecondary = IsSRMSecondary;
            return searchRequest;
        }

        /// <summary>
        /// Applies the default status filter and clears the critical flag, then recounts the
        /// statuses. It is used on first load and by ClearSearch.
        /// </summary>
        private void SetInitialRecruitmentSearchParameter()
        {
            if (StatusList != null && StatusList.Any())
            {
                foreach (var item in StatusList)
                {

                    // The double negation reduces to "Open or InProgress or PartiallyFilled".
                    // Those three are ticked and every other status is unticked.
                    if (!(!string.Equals(item.Identifier, RecruitmentStatus.Open.GetCachedKey()) && !string.Equals(item.Identifier, RecruitmentStatus.InProgress.GetCachedKey()))
                        || string.Equals(item.Identifier, RecruitmentStatus.PartiallyFilled.GetCachedKey()))
                    {
                        item.IsSelected = true;
                    }
                    else
                    {
                        item.IsSelected = false;
                    }
                }
            }
            IsCriticalRequest = false;
            SetNumberOfStatusSelected();
        }


        /// <summary>
        /// Builds the row action menu, which holds a single small Edit entry bound to EditCommand,
        /// so it is enabled the same way as EditCommand.
        /// </summary>
        private MenuItem CreateRecruitmentListAction()
        {
            var menuItem = new MenuItem();

            var menuItemEdit = new MenuItem("Edit", "Edit", "EditGeometry", this.EditCommand)
            {
                DisplaySize = DisplaySize.Small,
                EllipseSize = 16
            };
            menuItem.Items.Add(menuItemEdit);

            return menuItem;
        }

        /// <summary>
        /// Called when a requirement entity is saved elsewhere. Messages without an entity or id
        /// are ignored; otherwise that one row is refreshed without awaiting.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementMainViewModel> obj)
        {
            if (obj == null || obj.Entity == null || string.IsNullOrWhiteSpace(obj.Entity.RequirementId)) return;
            
            _ = SingleRefreshAfterSave(obj.Entity.RequirementId);
        }

        /// <summary>
        /// Filled requests cannot take more candidates; the status id is compared with the enum's
        /// cached integer key.
        /// </summary>
        private bool CanNavigateToAddRequirmentCandidateView()
        {
            return SelectedRecruitment != null && SelectedRecruitment.RequirementStatusId != RecruitmentStatus.Filled.GetCachedKeyInt();
        }

        /// <summary>
        /// The check is repeated here so a stale enabled state cannot open the dialog for a Filled
        /// request.
        /// </summary>
        private void NavigateToAddRequirmentCandidateView()
        {
            if (CanNavigateToAddRequirmentCandidateView())
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddRecruitedCrewDialogView(NavigationContext, this.SelectedRecruitment);
            }
        }

        private bool CanNavigateToAddMemo()
        {
            return SelectedRecruitment != null;
        }

        /// <summary>
        /// Opens the shared add-memo dialog for the selected request as a recruitment memo.
        /// SaveMemoExecuted refreshes the row after a save.
        /// </summary>
        private void NavigateToAddMemo()
        {
            if(SelectedRecruitment != null)
            {
                // Stored so the next Search puts the selection back on this row.
                _editedRequirementRequest = SelectedRecruitment.RequirementId;

                VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam()
                {
                    FkMatchId = SelectedRecruitment.RequirementId,
					CrewMemoType = EvraTo.DataServices.Shared.Enumerations.Crew.CrewMemoType.Recruitment,
                    VesselId = SelectedRecruitment.VesselId,
                    SaveExecuted = this.SaveMemoExecuted
                });
            }
        }

        /// <summary>
        /// Permission comes from a security key of the dashboard module; the row argument is not
        /// used in the check.
        /// </summary>
        private bool CanOpenCommonMemo(CrewRequirementDetailViewModel selectItem)
        {
            return VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "481BBE7E-37D0-478F-BE98-133F3A8A3570").Permission;
        }

        /// <summary>
        /// Same as NavigateToAddMemo, but for the row passed by the command. The row is selected
        /// only after the dialog call returns.
        /// </summary>
        private void OpenCommonMemo(CrewRequirementDetailViewModel selectItem)
        {
            _editedRequirementRequest = selectItem.RequirementId;

            VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam()
            {
                FkMatchId = selectItem.RequirementId,
                CrewMemoType = EvraTo.DataServices.Shared.Enumerations.Crew.CrewMemoType.Recruitment,
                VesselId = selectItem.VesselId,
                SaveExecuted = this.SaveMemoExecuted
            });

            SelectedRecruitment = selectItem;
        }

        /// <summary>
        /// The dialog's save callback. It refreshes the selected row only when the result is a
        /// string, and uses the selected row's id rather than that string.
        /// </summary>
        protected void SaveMemoExecuted(bool status, object result, object localmemolist)
        {
            if (result is string requirementId)
            {
                _ = SingleRefreshAfterSave(SelectedRecruitment?.RequirementId);
            }
        }

        /// <summary>
        /// Loads CMP, contract and planning pools in one call. PlanningCellList is built from every
        /// returned pool, while CMPCellList gets only the CMP pools. On cancellation or an empty
        /// result, both lists keep their previous contents.
        /// </summary>
        private async Task GetDropdownCellsList(CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails> result = new List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails>();
            AddIsBusy();
            try
            {
                List<CrewPoolType> requestedPoolTypes = new List<CrewPoolType>
                                {
                                    CrewPoolType.CMPPool,
                                    CrewPoolType.ContractPool,
                                    CrewPoolType.PlanningPool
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

            // Both lists are rebuilt only when data arrived, which keeps the old dropdowns on
            // failure.
            if (result != null && result.Any())
            {
                SetPlanningCellsDropdownList(result);
                SetCMPCellsDropdownList(result.Where(cell => cell.CrewPoolType == CrewPoolType.CMPPool.GetCachedKeyInt()).ToList());
            }
        }

        /// <summary>
        /// Recreates the planning dropdown with the "All Planning Cell" entry first, then one entry
        /// per pool with both an id and a description. It also picks a default cell and ticks it.
        /// </summary>
        private void SetPlanningCellsDropdownList(List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails> result)
        {
            PlanningCellList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<SearchableDropDownItem>();
            // The "All" entry's callback passes its own identifier, which
            // OnPlanningCellsSelectionChanged treats as select-all or clear-all.
            PlanningCellList.Add(new SearchableDropDownItem(() => OnPlanningCellsSelectionChanged("All Planning Cell"))
            {
                Identifier = "All Planning Cell",
                Description = "All Planning Cell",
                LongDescription = "All Planning Cell"
            });
            // Each pool entry's callback passes that pool's id, so the handler knows a single cell
            // changed and recomputes the "All" entry.
            PlanningCellList.AddRange(result.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null).Select(x => new SearchableDropDownItem(() => OnPlanningCellsSelectionChanged(x.CrewPoolId))
            {
                Identifier = x.CrewPoolId,
                Description = x.CrewPoolDescription,
            }).ToList());
            // A null identifier means "recount only": the "All" tick and the selected count are
            // recomputed from the current items.
            OnPlanningCellsSelectionChanged(null);

            // The pool type number is compared as text with the enum's cached key. The branch runs
            // only when some planning pool is flagged as default.
            if (PlanningCellList != null && PlanningCellList.Any() && result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.PlanningPool.GetCachedKey() && x.IsDefaultCell) != null)
            {
                var defaultPlanningCell = result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.PlanningPool.GetCachedKey() && x.IsDefaultCell);
                if (defaultPlanningCell == null)
                {
                    defaultPlanningCell = result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.ContractPool.GetCachedKey() && x.IsDefaultCell);
                }

                // The default is the planning pool's id. If that id is blank, the first default
                // contract pool is tried next.
                _defaultPlanningCellId = defaultPlanningCell?.CrewPoolId;

                if (string.IsNullOrWhiteSpace(_defaultPlanningCellId))
                {
                    var defaultPoolCell = result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.ContractPool.GetCachedKey() && x.IsDefaultCell);
                    _defaultPlanningCellId = defaultPoolCell?.CrewPoolId;
                }

                // Only an id that is present in the dropdown is ticked.
                if (_defaultPlanningCellId != null && PlanningCellList.Any(x => string.Equals(x.Identifier, _defaultPlanningCellId)))
                {
                    PlanningCellList.Where(x => object.Equals(x.Identifier, _defaultPlanningCellId)).ToList().ForEach(x => x.IsSelected = true);
                }
            }
        }

        /// <summary>
        /// Ticks the entry with the given id, if it exists. Other entries are left as they are, so
        /// callers untick first.
        /// </summary>
        private void SetPlanningCellList(string planningCellId)
        {
            if (PlanningCellList != null && PlanningCellList.Any(x => string.Equals(x.Identifier, planningCellId)))
            {
                PlanningCellList.FirstOrDefault(x => string.Equals(x.Identifier, planningCellId)).IsSelected = true;
            }
        }

        /// <summary>
        /// Keeps the "All" entry, the selected count and the my-cell flag consistent after any item
        /// change. The identifier says which item changed; null or any other value means an
        /// ordinary cell or a plain recount.
        /// </summary>
        private void OnPlanningCellsSelectionChanged(string identifier)
        {
            if (PlanningCellList != null && PlanningCellList.Any())
            {
                // Re-entries raised while this method changes items itself skip the recount and
                // rely on the outer call to finish it.
                if (!_skipOnSelectedChanged)
                {
                    var allCell = PlanningCellList.FirstOrDefault(x => object.Equals(x.Description, "All Planning Cell"));
                    // "All" was just ticked: every entry is ticked with re-entry suppressed. The
                    // count excludes the "All" entry, so five entries give a count of 4.
                    if (allCell != null && allCell.IsSelected && object.Equals(identifier, "All Planning Cell"))
                    {
                        _skipOnSelectedChanged = true;
                        PlanningCellList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        PlanningCellList.SelectedItemCount = PlanningCellList.Count() - 1;
                    }

                    //either all cell is deselected or a normal(single) cell is deselected
                    if (allCell != null && !allCell.IsSelected && object.Equals(identifier, "All Planning Cell"))
                    {
                        // "All" was just unticked: every entry is unticked and the count drops to
                        // 0.
                        PlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                        PlanningCellList.SelectedItemCount = 0;
                    } // user unchecks all cell with this condition in order to correct count
                    else if (!object.Equals(identifier, "All Planning Cell"))
                    {
                        // An ordinary cell changed or a recount was asked for. The remaining
                        // branch sets "All" from the other entries.
                        var items = PlanningCellList.Where(x => !object.Equals(x.Description, "All Planning Cell")).ToList();
                        _skipOnSelectedChanged = true;
                        // "All" is ticked only if there is at least one real cell and every real
                        // cell is ticked. For example, 4 real cells with 2 ticked leave "All"
                        // unticked.
                        allCell.IsSelected = (items.Any() && items.All(x => x.IsSelected));
                        _skipOnSelectedChanged = false;
                        // With "All" ticked, the count is the total minus one; otherwise the
                        // ticked entries are counted. In the 2-of-4 example this gives 2.
                        PlanningCellList.SelectedItemCount = allCell.IsSelected ? PlanningCellList.Count() - 1 : PlanningCellList.Count(x => x.IsSelected);
                    }
                }

                RaiseCommandChanges();
                
                // The my-cell flag follows the selection except while the flag itself is driving
                // the selection or an inner change is in progress.
                if (!_skipIsMyCellRequestFlagUpdate && !_skipOnSelectedChanged)
                {
                    UpdateIsMyCellRequestFlagInternally();
                }
            }
        }

        /// <summary>
        /// Sets the my-cell flag to true only when the ticked cells are exactly the user's assigned
        /// cells. It writes the backing field and raises the change notification so that the
        /// setter's selection rewrite does not run.
        /// </summary>
        private void UpdateIsMyCellRequestFlagInternally()
        {
            var selectedPlanningCellsList = GetSelectedPlanningCellIdsList();
            if (_userAssignedPlanningCellList != null && _userAssignedPlanningCellList.Any() && selectedPlanningCellsList != null
                && selectedPlanningCellsList.Any() && _userAssignedPlanningCellList.Count == selectedPlanningCellsList.Count)
            {
                // Counts are equal and every assigned id is ticked. For example, assigned {A,B}
                // with {B,A} ticked gives true, and {A,B,C} ticked fails the count check.
                _isMyCellRequest = _userAssignedPlanningCellList.All(id => selectedPlanningCellsList.Contains(id));
                this.RaisePropertyChanged(() => IsMyCellRequest);
            }
            else
            {
                _isMyCellRequest = false;
                this.RaisePropertyChanged(() => IsMyCellRequest);
            }
        }

        /// <summary>
        /// Returns the identifiers of ticked planning cells, excluding the entry described as "All
        /// Planning Cell". It returns an empty list when the list is missing, has no "All" entry,
        /// or has nothing else ticked.
        /// </summary>
        private List<string> GetSelectedPlanningCellIdsList()
        {
            SearchableDropDownItem objAll = null;
            if (PlanningCellList != null && PlanningCellList.Any())
            {
                objAll = PlanningCellList.FirstOrDefault(x => (object.Equals(x.Description, "All Planning Cell")));
            }
            return PlanningCellList != null && objAll != null && PlanningCellList.Any(cell => !object.Equals(objAll, cell) && cell.IsSelected) ? PlanningCellList.Where(cell => !object.Equals(objAll, cell) && cell.IsSelected).Select(cell => cell.Identifier).ToList() : new List<string>();
        }

        /// <summary>
        /// Applies the my-cell flag to the planning cells. Turning it on saves the current
        /// selection and ticks exactly the user's cells; turning it off restores the saved
        /// selection.
        /// </summary>
        private async Task OnIsMyCellRequestChangeAsync(bool value)
        {
            // Set before the first await and cleared at the end, so item changes made here do not
            // recompute the flag.
            _skipIsMyCellRequestFlagUpdate = true;
            if (value)
            {
                // Saved before the user's cells are applied, so turning the flag off later
                // restores the user's own choice.
                _previousSelectedPlanningCells = GetSelectedPlanningCellIdsList();
                await FetchUserRequestedPlanningCellListIfNullAsync(GetCurrentCancellationToken());
                if (PlanningCellList != null && PlanningCellList.Any() && _userAssignedPlanningCellList != null && _userAssignedPlanningCellList.Any())
                {
                    // If the user has no assigned cells, or the fetch failed, the selection is
                    // left unchanged.
                    PlanningCellList.ToList().ForEach(cell => cell.IsSelected = _userAssignedPlanningCellList.Contains(cell.Identifier));
                }


            }
            else if (!value && _previousSelectedPlanningCells != null && PlanningCellList != null && PlanningCellList.Any())
            {
                // Cells outside the saved snapshot are unticked.
                PlanningCellList.ToList().ForEach(cell => cell.IsSelected = _previousSelectedPlanningCells.Contains(cell.Identifier));
            }
            _skipIsMyCellRequestFlagUpdate = false;
        }

        /// <summary>
        /// Fetches the user's planning cell ids only while the cache is null. A cancelled fetch
        /// leaves it null, so the next call tries again.
        /// </summary>
        private async Task FetchUserRequestedPlanningCellListIfNullAsync(CancellationToken token)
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
        /// Rebuilds the CMP choices from pools that have both an id and a description, then selects
        /// the default CMP pool when one is flagged.
        /// </summary>
        private void SetCMPCellsDropdownList(List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails> result)
        {
            CMPCellList = new List<Lookup>();
            CMPCellList.AddRange(result.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null).Select(x => new Lookup()
            {
                Identifier = x.CrewPoolId,
                Description = x.CrewPoolDescription
            }).ToList());
            // The default is the first CMP-type pool flagged as default, with the type matched as
            // text against the cached enum key.
            if (result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.CMPPool.GetCachedKey() && x.IsDefaultCell) != null)
            {
                _defaultCMPCellId = result.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.CMPPool.GetCachedKey() && x.IsDefaultCell).CrewPoolId;
            }
            // SelectedCMPCell becomes null if the remembered default is no longer in the new list.
            if (!string.IsNullOrWhiteSpace(_defaultCMPCellId))
            {
                SelectedCMPCell = CMPCellList.FirstOrDefault(x => string.Equals(x.Identifier, _defaultCMPCellId));
            }
        }

        /// <summary>
        /// Selects the CMP cell with the given id, or null when it is not in the list.
        /// </summary>
        private void SetCMPCellList(string cmpCellId)
        {
            SelectedCMPCell = CMPCellList != null && CMPCellList.Any(cell => string.Equals(cell.Identifier, cmpCellId)) ?CMPCellList.FirstOrDefault(cell => string.Equals(cell.Identifier, cmpCellId)) : null;
        }

        /// <summary>
        /// Loads the SRM users with an empty id filter. A cancelled call or an empty result keeps
        /// the previous list.
        /// </summary>
        private async Task SetSrmUserList(CancellationToken token)
        {
            AddIsBusy();
            List<SRMUserDetailsResponse> data = null;
            try
            {
                data = await VMService.DataService.SSCrewingAPI.FetchSRMUserDetails(new List<string>(), token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if(data != null && data.Any())
            {
                SRMUsersList = data;
            }
        }

        /// <summary>
        /// Returns true when no SRM user is chosen. With a user chosen, Primary or Secondary must
        /// be ticked; otherwise the user is warned and the search is stopped.
        /// </summary>
        private bool CheckForSRMSelection()
        {
            if (SelectedSRMUser != null && !string.IsNullOrWhiteSpace(SelectedSRMUser.UserId))
            {
                bool toReturn = IsSRMPrimary || IsSRMSecondary;

                if (!toReturn)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select either Primary or Secondary Rec. Office.");
                }
                
                return toReturn;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Keeps the role boxes in step with the SRM user: choosing a user with an id ticks Primary
        /// (Secondary keeps its state), and no user resets both.
        /// </summary>
        private void UpdatePrimaryAndSecondarySRMCheckboxValues()
        {
            if (SelectedSRMUser != null && !string.IsNullOrWhiteSpace(SelectedSRMUser.UserId))
            {
                IsSRMPrimary = true;
            }
            else
            {
                IsSRMPrimary = IsSRMSecondary = false;
            }
        }

        /// <summary>
        /// Reads the two date-range global settings in one call. They are only stored when a
        /// settings dictionary comes back.
        /// </summary>
        private async Task FetchLatestAndRecentDaysPeriod(CancellationToken token)
        {
            Dictionary<string, string> settings = null;
            AddIsBusy();
            try
            {
                settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(new List<string>
                {
                    "GBL_CRW_RRDateRange1",
                    "GBL_CRW_RRDateRange2"
                }, token);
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
                // A value that is missing or not an integer gives null from ToInt, which
                // GetValueOrDefault turns into 0.
                _latestRecordDays = settings.TryGetValueCustom("GBL_CRW_RRDateRange1").ToInt().GetValueOrDefault();
                _recentRecordDays = settings.TryGetValueCustom("GBL_CRW_RRDateRange2").ToInt().GetValueOrDefault();
            }
        }

        /// <summary>
        /// Writes this tab's title into the refresh parameter and passes it to the chat URL setter,
        /// so the URL reflects this tab. Nothing happens without a parameter.
        /// </summary>
        private void SetViewModel()
        {
            if (Parameter != null)
            {
                Parameter.SelectedTabTitle = Title;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, Parameter);
            }
        }

        /// <summary>
        /// Reloads the dropdowns, sets the cell selection from the parameter or from the previous
        /// selection, picks the CMP cell, runs the first-load setup when needed, then searches.
        /// </summary>
        public async override void Refresh(TabRefreshParameter parameter)
        {
            SetViewModel();
            // Snapshot taken before the reload, because GetDropdownCellsList replaces
            // PlanningCellList.
            List<string> temp = GetSelectedPlanningCellIdsList();
            // Any request still running for this tab is cancelled through the released token, and
            // a new token covers this refresh.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await GetDropdownCellsList(token);
            // Clears every tick, including the default set while loading, so the selection below
            // comes only from the parameter or the snapshot.
            PlanningCellList?.ToList().ForEach(x => x.IsSelected = false);
            // A changed planning pool in the parameter wins over the previous selection; a blank
            // pool id leaves nothing ticked.
            if (parameter != null && parameter.IsPlanningPoolIdChanged)
            {
                if (!string.IsNullOrWhiteSpace(parameter.PlanningPoolId))
                {
                    SetPlanningCellList(parameter.PlanningPoolId);
                }
            }
            else if (temp != null && temp.Any())
            {
                PlanningCellList.ToList().ForEach(cell => cell.IsSelected = temp.Contains(cell.Identifier));

            }
            // Recount after the bulk changes, which also updates the my-cell flag.
            OnPlanningCellsSelectionChanged(null);
            // The CMP cell comes only from the parameter. Without one it is cleared, overriding
            // the default chosen while loading.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.CMPCellId))
            {
                SetCMPCellList(parameter.CMPCellId);
            }
            else
            {
                SelectedCMPCell = null;
            }

            // Statuses, settings and SRM users are loaded once per Initialise. The settings and
            // user fetches run in parallel on the same token, and default statuses are applied
            // after both finish.
            if(_isInitialLoad)
            {
                GetStatusList();

                await Task.WhenAll(FetchLatestAndRecentDaysPeriod(token), SetSrmUserList(token));
                SetInitialRecruitmentSearchParameter();
            }
            RaiseCommandChanges();

            // Search is not awaited here, since it is async void. base.Refresh can run before
            // results arrive.
            Search();

            // Cleared after the first pass so later refreshes skip the one-time loads.
            _isInitialLoad = false;

            base.Refresh(parameter);
        }

        /// <summary>
        /// Re-queries CanExecute for the four commands whose availability depends on the selection
        /// or the filters. Clear, open memo, candidate and export are not re-queried.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (this.SearchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }

            if (this.EditCommand != null)
            {
                this.EditCommand.RaiseCanExecuteChanged();
            }

            if (this.NaviagteToAddRequirementCandidateCommand != null)
            {
                this.NaviagteToAddRequirementCandidateCommand.RaiseCanExecuteChanged();
            }

            if (this.AddMemoCommand != null)
            {
                this.AddMemoCommand.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// Marks the next Refresh as the first load, and creates the empty grid and the client
        /// lookup before the base initialisation.
        /// </summary>
        public override void Initialise()
        {
            _isInitialLoad = true;

            RecruitmentDetailList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementDetailViewModel>();
            InitialiseClientLookup();
            base.Initialise();
        }

        /// <summary>
        /// Re-stamps the chat URL each time the tab becomes selected.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();

            SetViewModel();
        }

        #region Export to Excel

        private async void ExportRecruitmentList()
        {
            await ExportRecruitmentListListAsync(RecruitmentDetailList);
        }

        /// <summary>
        /// Builds the workbook in memory, hands it to the document service as a download, then
        /// reports success and opens the saved file. An IOException is logged and nothing is
        /// opened.
        /// </summary>
        private async System.Threading.Tasks.Task ExportRecruitmentListListAsync(SpecialisedObservableCollection<CrewRequirementDetailViewModel> recruitmentDetailList)
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The name is today's date in the current culture's short format; the extension comes
            // from the first one the xlsx provider supports.
            string fileName = "Recruitment List_" + DateTime.Today.ToShortDateString();
            string path = string.Empty;

            Stream stream = new MemoryStream();
            try
            {
                Workbook workbook = CreateWorkbook(recruitmentDetailList);

                formatProvider.Export(workbook, stream);
                // Rewinds the stream after Export so the document service reads the workbook from
                // the start.
                stream.Seek(0, SeekOrigin.Begin);

                var response = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse
                {
                    ByteStream = stream,
                    Identifier = fileName + formatProvider.SupportedExtensions.First()
                };

                // The busy indicator covers only the download call.
                AddIsBusy();
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), new EvraTo.Framework.Common.Model.CustomQueueRequest { HideDownloadedDocumentOnUI = true });
            }
            catch (IOException ex)
            {
                ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty path means the download produced no file, so no message is shown and no
            // file is opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Data exported succesfully");
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Lays out a 32-column sheet: rows 0 and 1 hold the merged title, row 2 holds the headers,
        /// and data starts at row 3. A null collection returns an empty sheet. AddDataRows must
        /// write its columns in the same order as the headers here.
        /// </summary>
        private Workbook CreateWorkbook(SpecialisedObservableCollection<CrewRequirementDetailViewModel> requirementDetails)
        {
            Workbook workBook = new Workbook();
            var workSheet = workBook.Worksheets.Add();

            // Advanced by each header, ending at 31 for the last column; the merge and the header
            // style use it as the right edge.
            int columnIndex = 0;

            if (requirementDetails != null)
            {
                #region Start Construct Columns
                //Serial No.
                workSheet.Cells[2, columnIndex].SetValue("SN");
                // Each column is first formatted as wrapped, left-aligned, locked text. Numeric
                // and date columns then get their own format set afterwards, which replaces the
                // text format.
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(30), false));
                // Integer format with thousand separators. Set after the text format so it takes
                // effect.
                workSheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                //Request Id
                workSheet.Cells[2, ++columnIndex].SetValue("REQUEST ID");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                //RankDescription
                workSheet.Cells[2, ++columnIndex].SetValue("RANK");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(115), false));

                //CrewNationality
                workSheet.Cells[2, ++columnIndex].SetValue("NATIONALITY");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

                //VesselName 
                workSheet.Cells[2, ++columnIndex].SetValue("VESSEL");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                //VesselTypeShortDesc
                workSheet.Cells[2, ++columnIndex].SetValue("VESSEL TYPE");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));

                //RequirementStatusDescription
                workSheet.Cells[2, ++columnIndex].SetValue("STATUS");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

                //CancellationNotes
                workSheet.Cells[2, ++columnIndex].SetValue("CANCELLATION NOTES");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

                //NumberBerths
                workSheet.Cells[2, ++columnIndex].SetValue("BERTHS");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(35), false));
                workSheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                //ContractLength
                workSheet.Cells[2, ++columnIndex].SetValue("CONTRACT LENGTH");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                //RequestedCrewCount
                workSheet.Cells[2, ++columnIndex].SetValue("CANDIDATE");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                workSheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                //BerthPlannedRecords
                workSheet.Cells[2, ++columnIndex].SetValue("PLANNING");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                workSheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                //Notes
                workSheet.Cells[2, ++columnIndex].SetValue("PLANNING NOTES");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                //DateReceived
                workSheet.Cells[2, ++columnIndex].SetValue("DATA RAISED");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                // Date columns use the application's date format from Constants; the LAST ENDORSED
                // column below uses the long date-time format.
                workSheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                
                //JoiningDate
                workSheet.Cells[2, ++columnIndex].SetValue("START DATE");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                workSheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                //LastEndorsedDate
                workSheet.Cells[2, ++columnIndex].SetValue("LAST ENDORSED");
                workSheet.Columns[columnIndex].SetFormatForColumn();
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                workSheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));

                //ExactDateNeeded
                workSheet.Cells[2, ++columnIndex].SetValue("START DATE NOTES");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(140), false));

                //SRM
                workSheet.Cells[2, ++columnIndex].SetValue("RECRUITMENT OFFICE");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                //SRM Technical
                workSheet.Cells[2, ++columnIndex].SetValue("SECONDARY SRM");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                //ReqCellDesc
                workSheet.Cells[2, ++columnIndex].SetValue("RECRUITMENT CELL");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                //AssignedRecruiter
                workSheet.Cells[2, ++columnIndex].SetValue("RECRUITER");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

                //ContractTypeDescription
                workSheet.Cells[2, ++columnIndex].SetValue("CONTRACT TYPE");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                //CriticalRequirement
                workSheet.Cells[2, ++columnIndex].SetValue("CRITICAL");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(40), false));

                //UsVisaRequired
                workSheet.Cells[2, ++columnIndex].SetValue("US VISA");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(40), false));

                //Salary
                workSheet.Cells[2, ++columnIndex].SetValue("SALARY");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));

                //PlanningCell
                workSheet.Cells[2, ++columnIndex].SetValue("PLANNING CELL");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                //CreatedBy
                workSheet.Cells[2, ++columnIndex].SetValue("CREATED BY");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                //AdditionalLanguageRequirement
                workSheet.Cells[2, ++columnIndex].SetValue("LANGUAGE REQ");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                //AdditionalBenefits
                workSheet.Cells[2, ++columnIndex].SetValue("ADDITIONAL BENEFITS");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                //ClientName
                workSheet.Cells[2, ++columnIndex].SetValue("CLIENT");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                //MEMO
                workSheet.Cells[2, ++columnIndex].SetValue("MEMOS");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                //CMP Cell
                workSheet.Cells[2, ++columnIndex].SetValue("CMP CELL");
                SetFormatForColumn(workSheet.Columns[columnIndex]);
                workSheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));


                // Data begins on the row after the headers, starting at column 0.
                this.AddDataRows(workBook, workSheet, 3, 0, requirementDetails);

                #endregion

                // Merges rows 0–1 across all 32 columns for the title, which is then bolded, sized
                // 16 and centred.
                workSheet.Cells[new CellIndex(0, 0), new CellIndex(1, columnIndex)].Merge();

                workSheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
                workSheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
                workSheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("RECRUITMENT REQUEST LIST"));
                workSheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
                workSheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                // The named style is added to the workbook and filled by the shared helper, then
                // applied to the header row.
                CellStyle cellStyle = workBook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom);
                cellStyle = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetGridHeaderRowStyle(cellStyle);
                workSheet.Cells[new CellIndex(2, 0), new CellIndex(2, columnIndex)].SetStyleName("GridHeaderRowStyle");
            }
            return workBook;
        }

        /// <summary>
        /// Writes one row per item, starting at startRowIndex. Each cell is written in the header
        /// order, and the finished row gets a shared data style. Items without an entity are
        /// skipped, but their row index is still used.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, Int32 startRowIndex, Int32 startColumnIndex, SpecialisedObservableCollection<CrewRequirementDetailViewModel> items)
        {
            if (items != null)
            {
                // The data style is registered once per call and shared by every row.
                CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
                gridDataRowStyle = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

                for (int i = 0; i < items.Count; i++)
                {
                    int columnCount = 0;
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    CrewRequirementDetailViewModel assessment = items[i];

                    // The row comes from the item's position, so a skipped item leaves a blank
                    // row.
                    int rowIndex = startRowIndex + i;

                    if (assessment.Entity != null)
                    {
                        // Numeric columns are written as numbers and right-aligned; text columns
                        // turn nulls into empty strings.
                        worksheet.Cells[rowIndex, columnCount].SetValue(assessment.SerialNumber); worksheet.Cells[rowIndex, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.RequirementId != null ? assessment.RequirementId.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.RankDescription != null ? assessment.RankDescription.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.CrewNationalities != null ? assessment.CrewNationalities.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.VesselName != null ? assessment.VesselName.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.VesselTypeShortDescription != null ? assessment.VesselTypeShortDescription.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.RequirementStatusDescription != null ? assessment.RequirementStatusDescription.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.RequirmentCancelNotes != null ? assessment.RequirmentCancelNotes.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.NumberOfBerths); worksheet.Cells[rowIndex, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        // Value and unit are joined with no separator.
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.ContractLengthValue.ToString() + assessment.ContractLengthUnit.ToString());
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.CrewRequirementCount); worksheet.Cells[rowIndex, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.BerthPlannedRecords); worksheet.Cells[rowIndex, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.Notes != null ? assessment.Notes.ToString() : string.Empty);

                        // For the three date columns, a missing date still advances the column
                        // counter, so later values stay under their headers.
                        if (assessment.DateReceived.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.DateReceived.Value.Date);
                            worksheet.Cells[rowIndex, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else columnCount++;

                        if (assessment.JoiningDate.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.JoiningDate.Value.Date);
                            worksheet.Cells[rowIndex, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else columnCount++;

                        if (assessment.LastEndorsedDate.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.LastEndorsedDate.Value);
                            worksheet.Cells[rowIndex, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else columnCount++;

                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.ExactDateNeeded != null ? assessment.ExactDateNeeded.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.PrimarySRMDescription != null ? assessment.PrimarySRMDescription.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, columnCount].SetVerticalAlignment(RadVerticalAlignment.Top);

                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.SecondarySRMDescription != null ? assessment.SecondarySRMDescription.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, columnCount].SetVerticalAlignment(RadVerticalAlignment.Top);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.ReqCellDesc != null ? assessment.ReqCellDesc.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.AssignedRecruiter != null ? assessment.AssignedRecruiter.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.ContractTypeDescription != null ? assessment.ContractTypeDescription.ToString() : string.Empty);
                        // Yes only when the flag has a value that is true; null and false both
                        // give No.
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.CriticalRequirement.HasValue && assessment.Entity.CriticalRequirement.Value == true ? "Yes" : "No");
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.Entity.USVisaRequired ? "Yes" : "No");
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.Salary != null ? assessment.Salary.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.PlanningCell != null ? assessment.PlanningCell.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.CreatedBy != null ? assessment.CreatedBy.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.AdditionalLanguageRequirement != null ? assessment.AdditionalLanguageRequirement.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.AdditionalBenefits != null ? assessment.AdditionalBenefits.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.ClientName != null ? assessment.ClientName.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.LastRecruitmentMemoDesc != null ? assessment.LastRecruitmentMemoDesc.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCount].SetValue(assessment.CMPCellDesc != null ? assessment.CMPCellDesc.ToString() : string.Empty);

                        // The style spans from column 0 to the last column written in this row.
                        worksheet.Cells[new CellIndex(rowIndex, 0), new CellIndex(rowIndex, columnCount)].SetStyleName("GridDataRowStyle");
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same text formatting as the single-column overload to every column from 0 up
        /// to and including the given index.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int i = 0; i <= columns; i++)
            {
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                worksheet.Columns[i].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Sets a column to text format "@", wrapped, left-aligned and locked, with an 8-point font
        /// converted to pixels (about 10.67).
        /// </summary>
        private void SetFormatForColumn(SelectionBase column)
        {
            column.SetFormat(new CellValueFormat("@"));
            column.SetIsWrapped(true);
            column.SetFontSize(PointToPixelConverter(8));
            column.SetHorizontalAlignment(RadHorizontalAlignment.Left);
            column.SetIsLocked(true);
        }

        /// <summary>
        /// Divides by 0.75, since a point is three quarters of a pixel at this ratio. For example,
        /// 30 becomes 40 and 8 becomes about 10.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            const double pointToPixelRatio = (Double)3 / 4;

            return point / pointToPixelRatio;
        }

        #endregion
        /// <summary>
        /// Unregisters the messenger handlers, empties and releases the collections, cleans up the
        /// child view models and the menu, and drops the cached commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Without this, the messenger would keep calling EntityUpdated and GetRefreshList on a
            // disposed tab.
            MessengerInstance.Unregister<EntityChangedMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementMainViewModel>>(this, this.EntityUpdated);
            MessengerInstance.Unregister<Dictionary<string, object>>(this, "RecruitmentRefreshToken", this.GetRefreshList);

            // The backing fields are cleared directly, so no change notifications are raised for
            // the lists.
            if (this._recruitmentDetailList != null)
            {
                this._recruitmentDetailList.Clear();
                this._recruitmentDetailList = null;
            }
            if (this._statusList != null)
            {
                this._statusList.Clear();
                this._statusList = null;
            }

            if (this._selectedRecruitment != null)
            {
                this._selectedRecruitment = null;
            }

            if (this._recruitmentListAction != null)
            {
                this._recruitmentListAction.Items.Cleanup();
                this._recruitmentListAction.Items.Clear();
                this._recruitmentListAction.Cleanup();
                this._recruitmentListAction = null;
            }
            // Child view models get their own Cleanup before the references are dropped.
            if (this.CandidateTabDetails != null)
            {
                this.CandidateTabDetails.Cleanup();
                this.CandidateTabDetails = null;
            }

            if (this.ClientLookup != null)
            {
                this.ClientLookup.Cleanup();
                this.ClientLookup = null;
            }

            if (this.RecruitmentRequestHeaderSummary != null)
            {
                this.RecruitmentRequestHeaderSummary = null;
            }

            if (this._planningCellList != null)
            {
                this._planningCellList.Cleanup();
                this._planningCellList = null;
            }

            if(this._userAssignedPlanningCellList != null)
            {
                this._userAssignedPlanningCellList.Clear();
                this._userAssignedPlanningCellList = null;
            }

            if(this._previousSelectedPlanningCells != null)
            {
                this._previousSelectedPlanningCells.Clear();
                this._previousSelectedPlanningCells = null;
            }

            if(this._cmpCellList != null)
            {
                this._cmpCellList.Clear();
                this._cmpCellList = null;
            }

            if(this._selectedCMPCell != null)
            {
                this._selectedCMPCell = null;
            }

            if(this._srmUsersList != null)
            {
                this._srmUsersList.Clear();
                this._srmUsersList = null;
            }

            if(this._selectedSRMUser != null)
            {
                this._selectedSRMUser = null;
            }

            // The lazy getters would create fresh commands if they were read again after this.
            _requirementCandidateCommand = null;
            this._navigateToRelieverContractCommand = null;
            this._searchCommand = null;
            this._clearCommand = null;
            this._editCommand = null;
            this._addMemoCommand = null;
            this._openMemoCommand = null;
            this._exportToExcelCommand = null;
            base.Cleanup();
        }
    }
}

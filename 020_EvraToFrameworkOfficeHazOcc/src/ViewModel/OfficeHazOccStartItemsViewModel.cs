/*
 * Drives the office hazardous-occurrence list that sits beside a detail view. It loads the vessel
 * context, fetches pages of report previews for that vessel, chooses which report to select, and
 * exposes the commands and menus that act on the selected report. Refresh is the entry point: it
 * reads the navigation parameter, builds filters, and awaits the vessel header, vessel attribute
 * and user-mapping loads in that order. It then seeds the side filters and hands off to the base
 * list refresh, which calls GetItems. Each selection change drops the report action menu and
 * reloads control rights, from which the menu and command states are rebuilt.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Contracts.Custom.Security;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using OfficeHazOccPreviewResponse = EvraTo.DataServices.Shared.Contracts.OfficeHazOccPreviewResponse;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.DefectManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    public partial class OfficeHazOccStartItemsViewModel : SideListViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        private User _user;
        private List<MappingDetails> _mappings;
        /// <summary>
        /// Action rights returned for the selected report; GetHazoccControlRights empties this list
        /// before each reload, so it stays empty when the reload is cancelled or has no request.
        /// </summary>
        private List<string> _availableActionRights;
        /// <summary>
        /// Report to select on the next GetItems call, used only when the navigation parameter
        /// names no incident; GetItems sets it back to null once it has been matched, so it applies
        /// to one load.
        /// </summary>
        private string _reportId;
        private IncidentFilter _filter;

        private Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter _startParameter;

        /// <summary>
        /// Vessel whose reports are listed; while it is blank, the header and attribute loaders
        /// skip their service calls.
        /// </summary>
        private string _vesselId;
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// GetItems resets this to null after every fetch, whether the fetch succeeded, failed or
        /// was cancelled.
        /// </summary>
        private List<string> _incidentIds;
        /// <summary>
        /// Filled from the vessel header in GetVesselHeaderDetail; it keeps its previous value when
        /// no header is returned.
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// Copied onto the report matched through _reportId, so that its detail view knows it was
        /// opened from pending actions.
        /// </summary>
        private bool _isFromPendingActions;

        /// <summary>
        /// Filter panel whose search text, when set, replaces the reference-number criterion in
        /// GetItems.
        /// </summary>
        public OfficeHazOccSideFilterViewModel SideFilters
        {
            get => _sideFilters;
            set
            {
                Set(() => SideFilters, ref _sideFilters, value);
            }
        }

        private OfficeHazOccSideFilterViewModel _sideFilters;

        /// <summary>
        /// Built on first read by GetReports, unless a value has already been assigned through the
        /// setter.
        /// </summary>
        public MenuItem Reports
        {
            get { return _reports ?? (_reports = GetReports()); }

            set
            {
                Set(() => Reports, ref _reports, value);
            }
        }

        private MenuItem _reports;
        public ProgressIndicator Progress
        {
            get => _progress;
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        private ProgressIndicator _progress;

        /// <summary>
        /// Rebuilt by GetHazoccControlRights once the rights have loaded, and set to null on every
        /// selection change so that a stale menu is never shown.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ReportActions
        {
            get
            {
                return _reportActions;
            }

            set
            {
                Set(() => ReportActions, ref _reportActions, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _reportActions;

        /// <summary>
        /// Read-only; built once by GetRefresh on first access.
        /// </summary>
        public MenuItem RefreshHazocsList
        {
            get
            {
                return _refreshHazocsList ?? (_refreshHazocsList = GetRefresh());
            }
        }

        private MenuItem _refreshHazocsList;

        /// <summary>
        /// Like the other commands below, it is created once and cached, so its can-execute method
        /// is only re-queried when RaiseCommandChange is called.
        /// </summary>
        public RelayCommand CloseReportCommand
        {
            get
            {
                return _closeReportCommand ?? (_closeReportCommand =
                                                   new RelayCommand(
                                                       CloseReport,
                                                       CanCloseReport));
            }
        }

        private RelayCommand _closeReportCommand;

        public RelayCommand DeleteReportCommand
        {
            get
            {
                return _deleteReportCommand ?? (_deleteReportCommand =
                                               new RelayCommand(
                                                   DeleteReport,
                                                   CanDeleteReport));
            }
        }

        private RelayCommand _deleteReportCommand;

        public RelayCommand SubmitForReviewCommand
        {
            get
            {
                return _submitForReviewCommand ?? (_submitForReviewCommand =
                                              new RelayCommand(
                                                  SubmitForReview,
                                                  CanSubmitForReview));
            }
        }

        private RelayCommand _submitForReviewCommand;

        public RelayCommand ReopenCommand
        {
            get
            {
                return _reopenCommand ?? (_reopenCommand =
                                              new RelayCommand(
                                                  ReopenReport,
                                                  CanReopen));
            }
        }

        private RelayCommand _reopenCommand;

        public RelayCommand RestoreReportCommand
        {
            get
            {
                return _restoreReportCommand ?? (_restoreReportCommand =
                                              new RelayCommand(
                                                  RestoreReport,
                                                  CanRestore));
            }
        }

        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand =
                                              new RelayCommand(
                                                  RefreshPageDetails));
            }
        }

        public RelayCommand CreateNewHazoccReportCommand
        {
            get
            {
                return _createNewHazoccReportCommand
                                     ?? (_createNewHazoccReportCommand =
                                               new RelayCommand(
                                                   CreateNewHazoccReport,
                                                   CanCreateNewHazoccReport));
            }
        }

        public RelayCommand ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand
                                     ?? (_clearFilterCommand =
                                               new RelayCommand(
                                                   ResetFilter));
            }
        }
        public RelayCommand PrintOfficeInvestigationReportCommand
        {
            get
            {
                return _printOfficeInvestigationReportCommand
                                     ?? (_printOfficeInvestigationReportCommand =
                                               new RelayCommand(
                                                   PrintOfficeInvestigationReport,
                                                   CanPrintOfficeInvestigationReport));
            }
        }

        private RelayCommand _restoreReportCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _createNewHazoccReportCommand;
        private RelayCommand _clearFilterCommand;
        private RelayCommand _printOfficeInvestigationReportCommand;

        /// <summary>
        /// Runtime constructor; it subscribes to MVVM Light messages that other views send to
        /// update this list.
        /// </summary>
        public OfficeHazOccStartItemsViewModel(INavigationContext context)
                : base(context, "HazOcc")
        {
            // Messages sent under the shared "HazOccNewReport" token reach this list whichever
            // list instance sent them.
            Messenger.Default.Register<string>(
               this, "HazOccNewReport",
               OnNewReportPoupClosed);

            Messenger.Default.Register<string>(this, ID + "RefreshAfterClose", RefreshList);


            // The same ID token is used for several message types; the messenger matches on both
            // type and token, so a report, a bool and a dictionary each go to a different handler.
            Messenger.Default.Register<OfficeHazOccReportViewModel>(this, ID, AddHazOccReport);
            Messenger.Default.Register<bool>(this, ID, RefreshListing);
            // Registered without a token, so every change message for an office preview reaches
            // this list.
            Messenger.Default.Register<EntityChangedMessage<EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.OfficeHazOccPreviewResponse>>(this, HazOccListingChanged);
            Messenger.Default.Register<Dictionary<string, object>>(this, ID + "NavigateToHierarchyExplorer", NavigateToHierarchyExplorer);
            Messenger.Default.Register<AddDefectNavigationViewParameters>(this, ID + "NavigateToAddDefect", NavigateToCreateDefect);
            Messenger.Default.Register<Dictionary<string, object>>(this, ID, NavigateAddDefect);

            // A bool sent with the shared "RefreshChildRecords" token triggers the same listing
            // refresh as a bool sent with this list's ID.
            Messenger.Default.Register<bool>(this, "RefreshChildRecords", RefreshListing);
            _hasAccessToMedicalManager = true;
        }
        /// <summary>
        /// Starts as true; GetVesselAccessList overwrites it on each Refresh, setting it to false
        /// unless the vessel attribute says otherwise.
        /// </summary>
        private bool _hasAccessToMedicalManager = true;
        /// <summary>
        /// Design-time constructor; it uses the design navigation context and builds the report
        /// menu only when a designer is hosting the view.
        /// </summary>
        public OfficeHazOccStartItemsViewModel()
                 : base(NavigationContext.DesignContext(), "Haz Occs")
        {
            if (IsInDesignMode)
            {
                ReportActions = CreateReportActions();
            }
        }

        /// <summary>
        /// Steps run in order: parameters and filters are set up first, because the vessel loaders
        /// read _vesselId and the side filters need the medical-manager flag before their items are
        /// initialised. async void means callers cannot await completion or observe its exceptions.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            // Filters carried in an office navigation parameter become the initial side-filter
            // selection; any other parameter type leaves the side filters at their defaults.
            IncidentFilter defaultFilters = null;
            if (parameter != null && parameter is Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter)
            {
                defaultFilters = (parameter as Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter).IncidentFilter;
            }


            // Clearing dirty state on both the view model and the navigation context prevents
            // unsaved-change prompts for state from a previous visit.
            ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            ExtractParameters(parameter);

            InitialseFilter();
            InitialiseSideFilters();

            // The three loaders each replace the current cancellation token, so they are awaited
            // one after another rather than run in parallel.
            await GetVesselHeaderDetail();
            await GetVesselAccessList();
            await GetUserMapping();

            if (SideFilters != null)
            {
                SideFilters.HasAccessToMedicalManager = _hasAccessToMedicalManager;
                await SideFilters.InitialseFilterItems(defaultFilters);
            }
            // Command can-execute states are re-evaluated only after the rights-related data has
            // loaded.
            RaiseCommandChange();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Called by the base list to fetch a page; it returns an empty result when there is no
        /// vessel, when the request is cancelled, or when no rows come back.
        /// </summary>
        protected override async Task<ScrollResult<List<OfficeHazOccPreviewResponseViewModel>>> GetItems
                                (PagedRequest request,
                                object parameter, CancellationToken token)
        {
            // When this request is null or has no vessel ID, no service call is made and the
            // method ends with an empty result.
            OfficeHazOccPreviewRequest requestParameter = GetOfficeHazOccsPreviewRequest();
        
            // A missing or foreign parameter is replaced by a blank one, which carries no
            // SelectedIncidentId and so falls through to the other selection rules.
            Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter queryParameters = parameter as Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter ??
                                                                                     new Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter();
            AddIsBusy();

            PagedResponse<List<OfficeHazOccPreviewResponse>> response = null;

            try
            {
                if (requestParameter != null && !string.IsNullOrWhiteSpace(requestParameter.VesselId))
                {
                    if (SideFilters != null && !string.IsNullOrWhiteSpace(SideFilters.SearchText))
                    {
                        requestParameter.HazOccReferenceNumber = SideFilters.SearchText;
                    }

                    // The page size is forced to 500 whatever size the base list asked for.
                    if (request != null)
                        request.PageSize = 500;

                    // Uses the token supplied by the base list, not the shared token used by the
                    // vessel loaders.
                    response = await VMService.DataService.VesselHazoccService.GetOfficeHazOccPreviewPaged(new CorePagedRequest<OfficeHazOccPreviewRequest>(request, requestParameter), token);
                 
                }
            }

            catch (OperationCanceledException ocex)
            {

            }
            finally
            {
                // Runs even on cancellation, so the busy counter raised above is always balanced
                // and the incident ID list never carries into the next fetch.
                if (_incidentIds != null)
                {
                    _incidentIds = null;
                }
                RemoveIsBusy();
            }

            if (response != null && response.Result != null && response.Result.Any())
            {
                var result = response.Result.Select(x => new OfficeHazOccPreviewResponseViewModel(x, NavigationContext)).ToList();

                // Selection priority: first the navigation parameter's incident, then _reportId,
                // and otherwise the first row, but only when nothing is selected yet. For example,
                // with SelectedIncidentId "A" and rows A and B, A is selected even if B was
                // selected before.
                if (queryParameters != null && !string.IsNullOrEmpty(queryParameters.SelectedIncidentId)
                    && result.Any(x => x.Identifier == queryParameters.SelectedIncidentId))
                {
                    OfficeHazOccPreviewResponseViewModel selectedItem = result.FirstOrDefault(x => x.Identifier == queryParameters.SelectedIncidentId);

                    selectedItem.IsFromPendingActions = queryParameters.IsFromPendingActions;

                    SelectedItem = selectedItem;

                }
                else if (!string.IsNullOrWhiteSpace(_reportId) && result.Any(x => x.Identifier == _reportId))
                {
                    // Reached only when the navigation parameter has no incident ID, or its
                    // incident is not in this page.
                    OfficeHazOccPreviewResponseViewModel selectedItem = result.FirstOrDefault(x => x.Identifier == _reportId);

                    selectedItem.IsFromPendingActions = _isFromPendingActions;

                    SelectedItem = selectedItem;
                    // Cleared so that later pages or refreshes do not move the selection back to
                    // this report.
                    _reportId = null;
                }
                else if (SelectedItem == null)
                {
                    // Keeps the user's current selection on later loads; only an empty selection
                    // defaults to the first row.
                    SelectedItem = result.FirstOrDefault();
                }

                // Paging metadata comes from the server response, so the base list pages using the
                // server's totals and not the requested size.
                return new ScrollResult<List<OfficeHazOccPreviewResponseViewModel>>(result, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }
            else
            {
                return ScrollResult<List<OfficeHazOccPreviewResponseViewModel>>.EmptyResult();
            }

        }

        /// <summary>
        /// The root item only groups its children; its single child is a small "Report" entry bound
        /// to CreateNewHazoccReportCommand.
        /// </summary>
        protected override MenuItem CreateActions()
        {
            MenuItem item = new MenuItem();
         
            MenuItem reportMenu = new MenuItem("Report", "Create a new HazOcc Report.", "PlusGeometry", CreateNewHazoccReportCommand);
            reportMenu.DisplaySize = DisplaySize.Small;
            item.Items.Add(reportMenu);

            return item;
        }

        protected override void OnSelectedItemChanged()
        {
            // Cleanup runs before the menu is set to null, releasing the old menu's resources
            // before it is replaced.
            if (ReportActions != null)
            {
                ReportActions.Cleanup();
                ReportActions = null;
            }

            CanPrintOfficeInvestigationReport();
            // The returned task is kept but not awaited, so base.OnSelectedItemChanged runs while
            // the rights are still loading; the menu appears when that load completes.
            var test = GetHazoccControlRights();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Resolves the vessel name for _vesselId; a blank ID, a cancellation or a null result
        /// leaves _vesselName unchanged.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();
            VesselPreview vesselDetail = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, cancelToken);
                }
            }
            catch (OperationCanceledException ocex)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                _vesselName = vesselDetail.Name;
            }
        }

        /// <summary>
        /// Requests only the medical-manager attribute for the vessel and turns it into
        /// _hasAccessToMedicalManager.
        /// </summary>
        private async Task GetVesselAccessList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();

            List<VesselSpecificAttributeType> permissionList = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.VesselHasMedicalManager
            };


            List<VesselSpecificAttribute> attributeList = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest
                    {
                        VesselId = _vesselId,
                        AttributeType = permissionList,
                    }, cancelToken);
                }
            }
            catch (OperationCanceledException ocex)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // The attribute is found by comparing its lookup code with the enum's key value; when
            // there is no list, no match or no detail, access ends up false.
            if (attributeList != null && attributeList.Any(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.VesselHasMedicalManager)) )
            {
                VesselSpecificAttribute medicalManager = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.VesselHasMedicalManager));
                _hasAccessToMedicalManager = medicalManager != null && medicalManager.AttributeDetail != null ? medicalManager.AttributeDetail.AttributeBoolValue : false;
            }
            else
            {
                _hasAccessToMedicalManager = false;
            }
        }
        /// <summary>
        /// Rebuilds the report action menu for the current selection: it records the page source
        /// for the URL, loads the rights, and then recreates the menu and refreshes command states.
        /// </summary>
        private async Task GetHazoccControlRights()
        {
            AddIsBusy();

            // The list is emptied before loading, so commands never see the previous report's
            // rights while the new ones are in flight.
            if (_availableActionRights != null)
            {
                _availableActionRights.Clear();
            }
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            OfficeHazOccWorkflowRequest request = GetHazOccFlowRequest();

            Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter requestSetUrl = GetOfficeHazOccSetUrlParam();

            // The page source is set before the rights call, so it is recorded even when that call
            // is cancelled.
            SetURL(new Common.Model.PageSourceParameters()
            {
                PageTags = ContextDataHelper.GenerateSourceTags(requestSetUrl),
                NavigationDetails = new Common.Model.PageSourceNavigationDetails()
                {
                    ModuleName = "OfficeHazOcc",
                    ViewName = "OfficeHazOcsStartView",
                    Param = requestSetUrl
                }
            });
            try
            {
                // When no workflow request can be built, the rights stay empty, yet the menu is
                // still rebuilt below.
                if (request != null)
                {
                    _availableActionRights = await VMService.DataService.VesselHazoccService.GetOfficeHazOccControlRights(request, token);
                }
            }
            catch (OperationCanceledException ocex)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // Runs after the finally block, so the menu is rebuilt after a cancellation too, using
            // whatever rights are left in the list.
            ReportActions = CreateReportActions();
            RaiseCommandChange();
        }
    }
}

/*
 * Runs a dialog that creates travel requests for the crew joining and leaving one lineup. Refresh
 * reads a lineup id and a post-save callback from its parameter and loads the current user. It
 * then loads lineup, port, airport, agent, crew service, travel, personal, rank, nationality and
 * home-airport data, travel cells, sign-off reasons and the default booking status into private
 * fields, mostly at the same time. Next it loads agent contacts and the vessel configuration,
 * which preselects a travel cell and person in charge. SetupDataFromNodeAPIResponses then joins
 * the cached responses into off-signer/on-signer rows, and Save posts the selected rows as travel
 * records and target costs.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Airport;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    /// <summary>
    /// Derives from BaseNavigationViewModel and overrides its Initialise, Refresh,
    /// RaiseCommandChanges and Cleanup hooks; the fields below are filled during Refresh and read
    /// when rows are built and saved.
    /// </summary>
    public class AddCrewTravelRequestDialogViewModel : BaseNavigationViewModel
    {
        #region Data

        /// <summary>
        /// Additional service details fetched for every non-blank service id in the final rows.
        /// They are read only to copy sign-on and sign-off target costs onto those rows, and stay
        /// null if that fetch is cancelled.
        /// </summary>
        private List<CrewServiceAdditionalDetailsResponse> _crewServiceDetails;
        /// <summary>
        /// True while Refresh runs. The selection setters check it so that values set by the load
        /// itself don't call AddIsDirty.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Set from the "LineupId" refresh parameter; every crew and travel fetch filters by it,
        /// and each saved travel record carries it.
        /// </summary>
        private string _lineupId;
        private string _vesselId;
        /// <summary>
        /// Filled by GetCurrentUser before the parallel load; SaveCrewTravelFormAsync reads its
        /// UserId for TravelRequestedBy, so saving depends on a completed Refresh.
        /// </summary>
        private DataServices.Shared.Contracts.Common.User _user;
        /// <summary>
        /// Results of the port, airport and agent lookups made in GetLineupDetailsAsync; they are
        /// read when LineupDetails is built, and the agent response also feeds SetCompanyDetail.
        /// </summary>
        private PortDetailsResponse _lineupPortDetailsResponse;
        private AirportResponse _airportDetailResponse;
        private CompanyDetailsResponse _companyDetailsResponse;
        /// <summary>
        /// The single lineup record returned by GetCrewLineup, or an empty one;
        /// SetupDataFromNodeAPIResponses wraps it in a one-item list to join against the crew
        /// services.
        /// </summary>
        private CrewLineupDetailsResponse _lineupDetailsResponses;
        /// <summary>
        /// Service, travel and personal lists, together with _crewAirportDetailsResponses, are
        /// joined in SetupDataFromNodeAPIResponses without a null fallback, so Initialise and the
        /// ?? after each fetch keep them as lists.
        /// </summary>
        private List<CrewServiceDetailResponse> _crewServiceDetailResponse;
        private List<CrewTravelDetailsResponse> _crewTravelDetailsResponse;
        private List<CrewPersonalDetailsResponse> _crewPersonalDetailsResponses;
        /// <summary>
        /// Nationality, rank and rank-category lookups can remain null when their id lists are
        /// empty or the service returns null; the joins replace a null list with an empty one.
        /// </summary>
        private List<NationalityDetailsResponse> _nationalityDetailsResponses;
        private List<CrewRanksDetailsResponse> _crewRanksDetailsResponses;
        private List<CrewRankCategoryResponse> _crewRankCategoryResponses;
        private List<CrewAirportDetailsResponse> _crewAirportDetailsResponses;
        /// <summary>
        /// The TravelBookingStatus colour entry whose match id is the Requested key, found by
        /// GetDefaultTravelBookingStatus; it stays null when no entry matches.
        /// </summary>
        private CrewStatusColorDetail _defaultTravelBookingStatus;

        #endregion

        #region Properties

        /// <summary>
        /// Callback taken from the "Action" refresh parameter and invoked after a save closes the
        /// dialog; when it is null, no call is made.
        /// </summary>
        private Action _refreshOnSave;

        private LineupTravelDeskDetails _lineupDetails;
        /// <summary>
        /// Lineup summary built by SetLineupDetailsAsync; its AirportShortCode becomes
        /// LineupAirport and its VesselId drives the vessel configuration lookup.
        /// </summary>
        public LineupTravelDeskDetails LineupDetails
        {
            get => _lineupDetails;
            set => Set(() => LineupDetails, ref _lineupDetails, value);
        }

        private TravelRequestEditableCollectionViewModel _crewDetailsCollection;
        /// <summary>
        /// Editable rows, one per off-signer/on-signer pairing, filled by
        /// SetupDataFromNodeAPIResponses through InitCollection; Save and the departure-date setter
        /// read the selection flags on its items.
        /// </summary>
        public TravelRequestEditableCollectionViewModel CrewDetailsCollection
        {
            get => _crewDetailsCollection;
            set => Set(() => CrewDetailsCollection, ref _crewDetailsCollection, value);
        }

        /// <summary>
        /// Airport code of the lineup. It is the default destination for on-signers and origin for
        /// off-signers, and one end of every cost estimate route; it is null until LineupDetails is
        /// loaded.
        /// </summary>
        public string LineupAirport => this.LineupDetails != null ? this.LineupDetails.AirportShortCode : null;

        private VesselConfigurationDetailsResponseViewModel _vesselConfigurationDetails;
        /// <summary>
        /// Wrapper for the vessel's planning configuration; its TravelClusterId chooses the default
        /// travel cell, and its TravelPersonInCharge chooses the default mapped user.
        /// </summary>
        public VesselConfigurationDetailsResponseViewModel VesselConfigurationDetails
        {
            get => _vesselConfigurationDetails;
            set => Set(() => VesselConfigurationDetails, ref _vesselConfigurationDetails, value);
        }

        /// <summary>
        /// Cached keys of the Onsigner and Offsigner travel types. Each row of the service join is
        /// tagged with one of them, and a travel record matches a row only when its TravelTypeId
        /// equals that tag.
        /// </summary>
        private int OnsignerTravelTypeId = EnumMetadataExtensions.GetCachedKeyInt(TravelType.Onsigner);
        private int OffsignerTravelTypeId = EnumMetadataExtensions.GetCachedKeyInt(TravelType.Offsigner);


        private List<CrewPoolDetailsAPI> _travelCellList;
        /// <summary>
        /// Travel cells offered for selection, requested as allocated crew pools;
        /// GetTravelCellAsync empties and refills this list in place.
        /// </summary>
        public List<CrewPoolDetailsAPI> TravelCellList
        {
            get => _travelCellList;
            set => Set(() => TravelCellList, ref _travelCellList, value);
        }

        private CrewPoolDetailsAPI _selectedTravelCell;
        public CrewPoolDetailsAPI SelectedTravelCell
        {
            get => _selectedTravelCell;
            // Starts SetSelectedTravelCell without awaiting it, so the new cell is stored at once
            // while its mapped users arrive after the setter has returned.
            set => _ = SetSelectedTravelCell(value);
        }

        private SpecialisedObservableCollection<Lookup> _travelCellMappedUsersList;
        /// <summary>
        /// Users mapped to the selected travel cell; GetCrewPoolMappedUserDetails empties and
        /// refills this list on each cell change.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> TravelCellMappedUsersList
        {
            get => _travelCellMappedUsersList;
            set => Set(() => TravelCellMappedUsersList, ref _travelCellMappedUsersList, value);
        }

        private Lookup _selectedTravelCellMappedUser;
        /// <summary>
        /// Chosen person in charge, saved as TravelPIC. MvvmLight's Set returns true only when the
        /// value changed, so only a real change outside the initial load calls AddIsDirty.
        /// </summary>
        public Lookup SelectedTravelCellMappedUser
        {
            get => _selectedTravelCellMappedUser;
            set
            {
                if (Set(() => SelectedTravelCellMappedUser, ref _selectedTravelCellMappedUser, value))
                {
                    if (!this._isInitialLoad)
                        AddIsDirty();
                }
            }
        }

        private List<CrewSignOffTypeDetails> _signOffReasonList;
        /// <summary>
        /// Sign-off reasons from GetCrewSignOffTypes; the chosen reason is saved as
        /// TravelReasonForCrewChange on every record.
        /// </summary>
        public List<CrewSignOffTypeDetails> SignOffReasonList
        {
            get => _signOffReasonList;
            set => Set(() => SignOffReasonList, ref _signOffReasonList, value);
        }

        private string _selectedSignOffReason;
        /// <summary>
        /// Follows the same dirty rule as SelectedTravelCellMappedUser: a real change after the
        /// initial load calls AddIsDirty.
        /// </summary>
        public string SelectedSignOffReason
        {
            get => _selectedSignOffReason;
            set
            {
                if (Set(() => SelectedSignOffReason, ref _selectedSignOffReason, value))
                {
                    if (!this._isInitialLoad)
                        AddIsDirty();
                }
            }
        }

        private CrewAgentDetailViewModel _companyDetail;
        /// <summary>
        /// Agent of the lineup, built by SetCompanyDetail; Refresh clears it along with
        /// CompanyContactDetail when there is no company response.
        /// </summary>
        public CrewAgentDetailViewModel CompanyDetail
        {
            get => _companyDetail;
            set => Set(() => CompanyDetail, ref _companyDetail, value);
        }

        private SpecialisedObservableCollection<AgentEmergencyContactDetail> _companyContactDetail;
        /// <summary>
        /// Emergency contacts of that agent; when this ends up empty after a successful agent load,
        /// IsAddressMissing is set.
        /// </summary>
        public SpecialisedObservableCollection<AgentEmergencyContactDetail> CompanyContactDetail
        {
            get => _companyContactDetail;
            set => Set(() => CompanyContactDetail, ref _companyContactDetail, value);
        }

        private bool _isAddressMissing;
        /// <summary>
        /// True when an agent detail was loaded but has no emergency contacts; it is left unchanged
        /// when no agent detail comes back.
        /// </summary>
        public bool IsAddressMissing
        {
            get => _isAddressMissing;
            set => Set(() => IsAddressMissing, ref _isAddressMissing, value);
        }

        private bool _isAddEmergencyContactPopupOpen;
        public bool IsAddEmergencyContactPopupOpen
        {
            get => _isAddEmergencyContactPopupOpen;
            set => Set(() => IsAddEmergencyContactPopupOpen, ref _isAddEmergencyContactPopupOpen, value);
        }

        private DateTime? _travelDepartureDate;
        /// <summary>
        /// A changed date is copied to the rows through SetDateNonTravelRequestedCrews; clearing
        /// the date leaves the rows' dates as they are.
        /// </summary>
        public DateTime? TravelDepartureDate
        {
            get => _travelDepartureDate;
            set
            {
                if (Set(() => TravelDepartureDate, ref _travelDepartureDate, value))
                    SetDateNonTravelRequestedCrews();
            }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first read. Until that happens RaiseCommandChanges has no command to
        /// refresh, because it goes through the field.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(Save, CanSave);
                return _saveCommand;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both base arguments are the dialog title text; all data setup is left to Initialise and
        /// Refresh.
        /// </summary>
        public AddCrewTravelRequestDialogViewModel()
            : base("Travel Request", "Travel Request")
        {

        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Re-evaluates commands whenever the navigation context's dirty state changes. It also
        /// seeds the response fields with empty objects and lists, so the lookups and joins meet no
        /// null lists before a load completes; the row collection shares this NavigationContext.
        /// </summary>
        protected override void Initialise()
        {
            this.NavigationContext.IsDirtyChanged += (sender, e) => RaiseCommandChanges();
            this._lineupDetailsResponses = new CrewLineupDetailsResponse();
            this._lineupPortDetailsResponse = new PortDetailsResponse();
            this._airportDetailResponse = new AirportResponse();
            this._companyDetailsResponse = new CompanyDetailsResponse();
            this._crewTravelDetailsResponse = new List<CrewTravelDetailsResponse>();
            this._crewServiceDetailResponse = new List<CrewServiceDetailResponse>();
            this._crewPersonalDetailsResponses = new List<CrewPersonalDetailsResponse>();
            this._crewAirportDetailsResponses = new List<CrewAirportDetailsResponse>();
            this.CrewDetailsCollection = new TravelRequestEditableCollectionViewModel(this.NavigationContext);
            this.TravelCellMappedUsersList = new SpecialisedObservableCollection<Lookup>();
            this.TravelCellList = new List<CrewPoolDetailsAPI>();
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with "LineupId" and, optionally, "Action".
        /// Any other parameter type, or a blank lineup id, loads nothing, but _isInitialLoad is
        /// still set and reset.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;
            // Set before any await, so selection changes made by the load don't mark the dialog
            // dirty.
            _isInitialLoad = true;
            if (parameters != null)
            {
                if (parameters.ContainsKey("LineupId"))
                {
                    _lineupId = parameters["LineupId"] as string;
                }

                if (parameters.ContainsKey("Action"))
                {
                    _refreshOnSave = parameters["Action"] as Action;
                }

                if (!string.IsNullOrWhiteSpace(this._lineupId))
                {
                    try
                    {
                        AddIsBusy();
                        // The user is loaded on its own and first, because the save path needs
                        // _user and this call does not depend on the lineup.
                        await this.GetCurrentUser();
                        var token = GetCurrentCancellationToken();

                        // The five loads don't read each other's fields and run at the same time,
                        // and the steps after this need their results. SetCompanyDetail uses the
                        // agent response, GetVesselConfigurationDetails needs
                        // LineupDetails.VesselId and TravelCellList, and
                        // SetupDataFromNodeAPIResponses joins everything.
                        await Task.WhenAll(SetLineupDetailsAsync(token), FetchTravelCrewListAsync(token), GetTravelCellAsync(token), FillSignOffReasonList(token), GetDefaultTravelBookingStatus(token));

                        // With an agent response, SetCompanyDetail loads the agent's full detail
                        // and contacts; otherwise both agent properties are cleared.
                        if (this._companyDetailsResponse != null)
                        {
                            await SetCompanyDetail(_companyDetailsResponse);
                        }
                        else
                        {
                            CompanyDetail = null;
                            CompanyContactDetail = null;
                        }

                        // Runs after the travel cells are loaded so the configured TravelClusterId
                        // can be matched against TravelCellList.
                        await GetVesselConfigurationDetails(token);
                        // Called last because it reads LineupAirport and every response field
                        // filled above; it is started without being awaited.
                        SetupDataFromNodeAPIResponses();
                    }
                    catch (Exception) { }
                    finally
                    {
                        // Pairs with the AddIsBusy above whether the load finished, was cancelled
                        // or threw. Exceptions are caught by the empty catch, so the load stops at
                        // the failing step without a message.
                        RemoveIsBusy();
                    }
                }
            }

            // Reset even when nothing was loaded, so later user edits mark the dialog dirty.
            _isInitialLoad = false;
        }

        /// <summary>
        /// For a null or empty request list it returns null without calling the service, and it
        /// also returns null when the call is cancelled; callers check for null before matching
        /// estimates.
        /// </summary>
        private async Task<List<TravelCostEstimateResponse>> GetTravelCostDetails(List<TravelCostEstimateRequest> request, CancellationToken token)
        {
            List<TravelCostEstimateResponse> response = null;
            AddIsBusy();
            try
            {
                if (request != null && request.Any())
                {
                    response = await VMService.DataService.CrewTravelAPI.GetTravelCostEstimates(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }

        /// <summary>
        /// Only on-signers that are selectable (no travel record and not signed off), currently
        /// selected and carrying a crew id get the new date; off-signer dates keep their defaults.
        /// </summary>
        private void SetDateNonTravelRequestedCrews()
        {
            if (TravelDepartureDate.HasValue && this.CrewDetailsCollection != null && this.CrewDetailsCollection.Any(x => x.IsOnSignerSelectionEnabled && x.IsOnSignerSelected && !string.IsNullOrWhiteSpace(x.OnSignerCrewId)))
            {
                this.CrewDetailsCollection.Where(x => x.IsOnSignerSelectionEnabled && x.IsOnSignerSelected && !string.IsNullOrWhiteSpace(x.OnSignerCrewId)).ToList()
                                          .ForEach(x => x.OnSignerTravelDate = this.TravelDepartureDate.Value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Refreshes SaveCommand's CanExecute before the base commands; it is called on dirty-state
        /// changes and after a travel cell change outside the initial load.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Save is enabled whenever a NavigationContext exists; Save itself checks the rows and
        /// shows warnings.
        /// </summary>
        private bool CanSave()
        {
            return this.NavigationContext != null;
        }

        /// <summary>
        /// Has three outcomes. If no row has a selectable side with a crew id, every crew already
        /// has travel and a warning shows. If any crew is selected, the records are saved, the
        /// dialog closes and _refreshOnSave runs. Otherwise the user is asked to select crews.
        /// </summary>
        private async void Save()
        {
            if (this.CrewDetailsCollection != null && !this.CrewDetailsCollection.Any(x => x.IsOffSignerSelectionEnabled && !string.IsNullOrWhiteSpace(x.OffSignerCrewId)) && !this.CrewDetailsCollection.Any(x => x.IsOnSignerSelectionEnabled && !string.IsNullOrWhiteSpace(x.OnSignerCrewId)))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Travel record already exists for selected crew (s).");
            }
            else if (this.CrewDetailsCollection != null && CrewDetailsCollection.IsAnyCrewSelected)
            {
                // Awaited so CloseAfterSave and the callback run only after the save calls and
                // their alerts; they run whether or not the save reported success.
                await SaveCrewTravelFormAsync();
                base.CloseAfterSave();
                if (_refreshOnSave != null)
                {
                    this._refreshOnSave();
                }
            }
            else if (this.CrewDetailsCollection != null && !CrewDetailsCollection.IsAnyCrewSelected)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select crews to be added to travel.");
            }
        }

        /// <summary>
        /// Builds one CrewTravelDetailMain per selected on-signer and one per selected off-signer,
        /// so a row with both sides selected yields two records, each with a matching target-cost
        /// request. Cell, person in charge, reason and requester are shared by every record, while
        /// status is Requested and provider Manual in both loops.
        /// </summary>
        private async Task SaveCrewTravelFormAsync()
        {
            List<CrewTravelDetailMain> travelDetailListToSave = new List<CrewTravelDetailMain>();
            List<CrewTargetCostDetailsRequest> travelTargetCostRequest = new List<CrewTargetCostDetailsRequest>();

            if (this.CrewDetailsCollection != null && this.CrewDetailsCollection.Any(x => x.IsOnSignerSelected))
            {
                var onItems = this.CrewDetailsCollection.Where(x => x.IsOnSignerSelected).ToList();
                foreach (CrewTravelRequestDetailsViewModel item in onItems)
                {
                    // If the row's travel type id is null, Convert.ToInt32 yields 0 for
                    // TravelType.
                    travelDetailListToSave.Add(new CrewTravelDetailMain
                    {
                        CrewId = item.OnSignerCrewId,
                        ServiceId = item.OnSignerCrewServiceId,
                        TravelType = Convert.ToInt32(item.OnSignerTravelTypeId),
                        TravelFrom = item.OnSignerTravelFrom,
                        TravelTo = item.OnSignerTravelTo,
                        DepartureDate = item.OnSignerTravelDate,
                        IsOfficeVisit = item.IsOnSignerOfficeVisit,
                        LineupId = this._lineupId,
                        TravelCluster = this.SelectedTravelCell != null ? this.SelectedTravelCell.CrewPoolId : null,
                        TravelPIC = this.SelectedTravelCellMappedUser != null ? this.SelectedTravelCellMappedUser.Identifier : null,
                        TravelReasonForCrewChange = this.SelectedSignOffReason,
                        TravelRequestedBy = this._user.UserId,
                        TravelStatus = EnumMetadataExtensions.GetCachedKeyInt(TravelBookingStatus.Requested),
                        TravelProvider = EnumMetadataExtensions.GetCachedKeyInt(TravelProvider.Manual),
                        TravelProviderName = EnumMetadataExtensions.GetCachedDescription(TravelProvider.Manual),
                    });
                    // Pairs the target cost with the service id; only the on-signer cost field is
                    // set here and the off-signer field stays null.
                    travelTargetCostRequest.Add(new CrewTargetCostDetailsRequest
                    {
                        ServiceId = item.OnSignerCrewServiceId,
                        OnSignerTravelTargetCost = item.OnSignerTargetCost
                    });
                }
            }

            // Off-signer records mirror the on-signer ones but use the Off* fields of the same
            // rows, and the local is reused with the name onItems.
            if (this.CrewDetailsCollection != null && this.CrewDetailsCollection.Any(x => x.IsOffSignerSelected))
            {
                var onItems = this.CrewDetailsCollection.Where(x => x.IsOffSignerSelected).ToList();
                foreach (CrewTravelRequestDetailsViewModel item in onItems)
                {
                    travelDetailListToSave.Add(new CrewTravelDetailMain
                    {
                        CrewId = item.OffSignerCrewId,
                        ServiceId = item.OffSignerCrewServiceId,
                        TravelType = Convert.ToInt32(item.OffSignerTravelTypeId),
                        TravelFrom = item.OffSignerTravelFrom,
                        TravelTo = item.OffSignerTravelTo,
                        DepartureDate = item.OffSignerTravelDate,
                        IsOfficeVisit = item.IsOffSignerOfficeVisit,
                        LineupId = this._lineupId,
                        TravelCluster = this.SelectedTravelCell != null ? this.SelectedTravelCell.CrewPoolId : null,
                        TravelPIC = this.SelectedTravelCellMappedUser != null ? this.SelectedTravelCellMappedUser.Identifier : null,
                        TravelReasonForCrewChange = this.SelectedSignOffReason,
                        TravelRequestedBy = this._user.UserId,
                        TravelStatus = EnumMetadataExtensions.GetCachedKeyInt(TravelBookingStatus.Requested),
                        TravelProvider = EnumMetadataExtensions.GetCachedKeyInt(TravelProvider.Manual),
                        TravelProviderName = EnumMetadataExtensions.GetCachedDescription(TravelProvider.Manual),
                    });

                    travelTargetCostRequest.Add(new CrewTargetCostDetailsRequest
                    {
                        ServiceId = item.OffSignerCrewServiceId,
                        OffSignerTravelTargetCost = item.OffSignerTargetCost
                    });
                }
            }

            // Cancellation leaves travelDetails null, which is reported as a failure and also
            // skips the target-cost save and the mail message.
            UpdateAndNotifyResult travelDetails = null;
            AddIsBusy();

            try
            {
                travelDetails = await VMService.DataService.CrewingDataserviceAPI.SaveCrewTravelDetails(travelDetailListToSave, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (travelDetails != null && travelDetails.IsDataSaved)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Crew travel request details saved successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to save crew travel request details.");
            }

            // Target costs are sent only after a successful travel save and only when at least one
            // request carries a value; the whole list is posted then, including requests without a
            // value.
            if (travelDetails != null && travelDetails.IsDataSaved && travelTargetCostRequest != null && travelTargetCostRequest.Any(x => x.OffSignerTravelTargetCost.HasValue || x.OnSignerTravelTargetCost.HasValue))
            {
                var isTarvelCostSaved = await VMService.DataService.CrewingDataserviceAPI.SaveTravelTargetCostDetails(travelTargetCostRequest, GetCurrentCancellationToken());
                if (isTarvelCostSaved)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Crew Travel Target Cost saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to save crew target cost details.");
                }
            }

            // IsNotificationSent is nullable: null shows no mail message, while true or false
            // chooses the success or the failure alert.
            var isMailInitiated = travelDetails != null && travelDetails.IsNotificationSent != null;

            if (isMailInitiated && travelDetails.IsNotificationSent.Value)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Success! Travel notification email has been sent.");
            }
            else if (isMailInitiated && !travelDetails.IsNotificationSent.Value)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to sent travel notification email.");
            }
        }


        /// <summary>
        /// Cancellation leaves SignOffReasonList as it was; other exceptions pass up to the catch
        /// in Refresh.
        /// </summary>
        private async Task FillSignOffReasonList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                this.SignOffReasonList = await VMService.DataService.CrewingDataserviceAPI.GetCrewSignOffTypes(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cancellation leaves _user as it was, which the save path then reads.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                this._user = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Awaits without ConfigureAwait(false), so LineupDetails is assigned after resuming on the
        /// caller's context, even though the awaits inside GetLineupDetailsAsync resume elsewhere.
        /// </summary>
        private async Task SetLineupDetailsAsync(CancellationToken token)
        {
            LineupDetails = await GetLineupDetailsAsync(token);
        }

        /// <summary>
        /// Requests the one lineup with IsFetchMissingArrivalAndDeparture set and keeps the first
        /// result or an empty record. It then fetches port, airport and agent at the same time,
        /// because each needs only an id from that record. The local _lineupDetails hides the field
        /// of the same name; the property is set by the caller.
        /// </summary>
        private async Task<LineupTravelDeskDetails> GetLineupDetailsAsync(CancellationToken token)
        {
            LineupTravelDeskDetails _lineupDetails = null;
            var request = new CrewLineupRequest
            {
                LineupIds = new List<string> { this._lineupId },
                IsFetchMissingArrivalAndDeparture = true
            };
            var response = (await VMService.DataService.CrewPlanningAPI.GetCrewLineup(request, token)
                                         .ConfigureAwait(false)) ?? new List<CrewLineupDetailsResponse>();

            if (response != null && response.Count > 0)
            {
                _lineupDetailsResponses = response[0];
            }
            else
            {
                _lineupDetailsResponses = new CrewLineupDetailsResponse();
            }

            if (this._lineupDetailsResponses != null)
            {
                // On an empty record the ids are blank, so none of the three calls the service:
                // port and airport fall back to empty responses, and the agent response keeps its
                // current value.
                await Task.WhenAll(GetLineupPortDetailsAsync(this._lineupDetailsResponses.PortId, token),
                                    GetAirportDetailsAsync(this._lineupDetailsResponses.AirportId, token),
                                    GetLineupAgentDetailsAsync(this._lineupDetailsResponses.AgentId, token)).ConfigureAwait(false);

                // Each lookup field is null-checked, and an empty response gives null ids and
                // names; for example, no airport makes AirportShortCode null and therefore
                // LineupAirport null.
                _lineupDetails = new LineupTravelDeskDetails
                {
                    LineupId = this._lineupId,
                    LineupName = this._lineupDetailsResponses.LineupDescription,
                    ArrivalDate = this._lineupDetailsResponses.ArrivalDate,
                    DepartureDate = this._lineupDetailsResponses.DepartureDate,
                    PortId = this._lineupPortDetailsResponse != null ? this._lineupPortDetailsResponse.PortId : null,
                    PortDescription = this._lineupPortDetailsResponse != null ? this._lineupPortDetailsResponse.PortDescription : null,
                    AirportShortCode = this._airportDetailResponse != null ? this._airportDetailResponse.AicId : null,
                    AirportDescription = this._airportDetailResponse != null ? this._airportDetailResponse.AirportName : null,
                    VesselId = this._lineupDetailsResponses.VesselId,
                    Agent = this._companyDetailsResponse != null ? this._companyDetailsResponse.Name : null
                };
            }

            return _lineupDetails;
        }

        /// <summary>
        /// Reads _companyDetailsResponse, the same object Refresh passes in, and replaces
        /// CompanyContactDetail with a new collection on each call. When no agent detail comes
        /// back, CompanyDetail and IsAddressMissing keep their earlier values while the contacts
        /// become empty.
        /// </summary>
        private async Task SetCompanyDetail(CompanyDetailsResponse company)
        {
            var companyDetail = await GetCompanyDetail(_companyDetailsResponse);
            CompanyContactDetail = new SpecialisedObservableCollection<AgentEmergencyContactDetail>();

            if (companyDetail != null)
            {
                CompanyDetail = new CrewAgentDetailViewModel(companyDetail, NavigationContext, isForEditDrawer: false);
                if (companyDetail.EmergencyContactDetail != null && companyDetail.EmergencyContactDetail.Any())
                {
                    CompanyContactDetail.AddRange(companyDetail.EmergencyContactDetail);
                }

                if (CompanyContactDetail != null && CompanyContactDetail.Any())
                {
                    IsAddressMissing = false;
                }
                else
                {
                    IsAddressMissing = true;
                }
            }
        }

        /// <summary>
        /// Returns null for a blank CmpId or a cancelled call, in which case SetCompanyDetail skips
        /// building CompanyDetail.
        /// </summary>
        private async Task<CrewAgentDetail> GetCompanyDetail(CompanyDetailsResponse company)
        {
            var token = GetCurrentCancellationToken();
            CrewAgentDetail companyDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(company.CmpId))
                {
                    companyDetail = (await VMService.DataService.CrewingDataserviceAPI.GetAgentDetailById(company.CmpId, token)
                                            .ConfigureAwait(false));
                }
            }
            catch (OperationCanceledException) { }

            return companyDetail;
        }

        /// <summary>
        /// A blank agentId leaves _companyDetailsResponse untouched; otherwise the field gets the
        /// first company returned, or an empty response when none comes back.
        /// </summary>
        public async Task GetLineupAgentDetailsAsync(string agentId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(agentId))
            {
                var request = new CompanyDetailsRequest
                {
                    CompanyIDs = new List<string> { agentId }
                };
                var response = (await VMService.DataService.CompanyAPI.GetCompanyDetails(request, token)
                                                                .ConfigureAwait(false)) ?? new List<CompanyDetailsResponse>();

                if (response != null && response.Count > 0)
                {
                    _companyDetailsResponse = response[0];
                }
                else
                {
                    _companyDetailsResponse = new CompanyDetailsResponse();
                }
            }
        }

        /// <summary>
        /// Unlike the agent lookup, a blank aicId resets _airportDetailResponse to an empty
        /// response, so a lineup without an airport clears any earlier airport.
        /// </summary>
        public async Task GetAirportDetailsAsync(string aicId, CancellationToken token)
        {
            List<AirportResponse> response = null;
            if (!string.IsNullOrWhiteSpace(aicId))
            {
                var request = new AirportRequest
                {
                    AicIds = new List<string> { aicId }
                };

                response = (await VMService.DataService.VVoyageAPI.GetAirport(request, token)
                                                     .ConfigureAwait(false)) ?? new List<AirportResponse>();
            }

            if (response != null && response.Count > 0)
            {
                _airportDetailResponse = response[0];
            }
            else
            {
                _airportDetailResponse = new AirportResponse();
            }
        }

        /// <summary>
        /// Asks only for primary Home airports. SetupDataFromNodeAPIResponses joins them by crew id
        /// and uses AirportId as the on-signer origin and the off-signer destination, and several
        /// entries for one crew would give one joined row each.
        /// </summary>
        private async Task GetCrewAirportDetailsAsync(List<string> crewIds, CancellationToken token)
        {
            var request = new CrewAirportDetailsRequest
            {
                CrewIDs = crewIds,
                IsPrimary = true,
                AirportType = AirportType.Home.GetCachedKey()
            };

            _crewAirportDetailsResponses = (await VMService.DataService.CrewAPI.GetCrewAirportDetails(request, token)
                                                     .ConfigureAwait(false)) ?? new List<CrewAirportDetailsResponse>();
        }

        /// <summary>
        /// Uses the same empty-response fallback as the airport lookup; the service result has no
        /// ?? here, and the null check below covers that case.
        /// </summary>
        private async Task GetLineupPortDetailsAsync(string portId, CancellationToken token)
        {
            List<PortDetailsResponse> response = null;
            if (!string.IsNullOrWhiteSpace(portId))
            {
                var request = new PortDetailsRequest
                {
                    PortIds = new List<string> { portId }
                };
                response = (await VMService.DataService.PortAPI.GetPortDetails(request, token)
                                                   .ConfigureAwait(false));
            }

            if (response != null && response.Count > 0)
            {
                _lineupPortDetailsResponse = response[0];
            }
            else
            {
                _lineupPortDetailsResponse = new PortDetailsResponse();
            }
        }

        /// <summary>
        /// Service and travel records don't depend on each other and load at the same time;
        /// personal details and their lookups follow from the service result.
        /// </summary>
        private async Task FetchTravelCrewListAsync(CancellationToken token)
        {
            await Task.WhenAll(GetCrewServiceDetailsAsync(token), GetCrewTravelDetailsAsync(token)).ConfigureAwait(false);
        }

        /// <summary>
        /// Limits the query to services of this lineup with Active or Pending activity status and
        /// Signed crew status, leaving out TBA records. The result holds both joiners and leavers,
        /// which are later told apart by JoinerLineupId and LeaverLineupId.
        /// </summary>
        private async Task GetCrewServiceDetailsAsync(CancellationToken token)
        {
            var crewServiceDetailRequest = new CrewServiceDetailRequest
            {
                LineupIDs = new List<string> { _lineupId },
                SasIds = new List<int>
                {
                    EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Active),
                    EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Pending)
                },
                StsIds = new List<string> { EnumMetadataExtensions.GetCachedKey(CrewStatus.Signed) },
                ExcludeTBARecords = true
            };

            _crewServiceDetailResponse = (await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(crewServiceDetailRequest, token)
                                         .ConfigureAwait(false)) ?? new List<CrewServiceDetailResponse>();

            if (_crewServiceDetailResponse != null)
            {
                // Distinct uses the response type's default equality; the crew ids passed on are
                // de-duplicated separately with their own Distinct.
                _crewServiceDetailResponse = _crewServiceDetailResponse.Distinct().ToList();

                await Task.WhenAll(GetCrewPersonalDetailsAsync(_crewServiceDetailResponse.Where(x => !string.IsNullOrEmpty(x.CrewId))
                                                                                    .Select(x => x.CrewId).Distinct().ToList(), token)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Fetches every travel record of the lineup; a row side counts as already requested when a
        /// record matches its service id and travel type.
        /// </summary>
        private async Task GetCrewTravelDetailsAsync(CancellationToken token)
        {
            var travelRequest = new CrewTravelRequest
            {
                LineupIds = new List<string> { _lineupId }
            };
            _crewTravelDetailsResponse = (await VMService.DataService.CrewTravelAPI.GetCrewTravelDetails(travelRequest, token)
                                         .ConfigureAwait(false)) ?? new List<CrewTravelDetailsResponse>();
        }

        /// <summary>
        /// With no crew ids nothing is fetched and the earlier personal details stay. Rank,
        /// nationality and home-airport lookups each need only ids from the personal details, so
        /// they run at the same time.
        /// </summary>
        private async Task GetCrewPersonalDetailsAsync(List<string> crewIds, CancellationToken token)
        {
            if (crewIds != null && crewIds.Any())
            {
                var crewPersonalDetailsRequest = new CrewPersonalDetailsRequest
                {
                    CrewIDs = crewIds
                };

                _crewPersonalDetailsResponses = (await VMService.DataService.CrewAPI.GetCrewPersonalDetails(crewPersonalDetailsRequest, token)
                                                     .ConfigureAwait(false)) ?? new List<CrewPersonalDetailsResponse>();

                if (_crewPersonalDetailsResponses != null && _crewPersonalDetailsResponses.Any())
                {
                    await Task.WhenAll(GetCrewRanksDetailsAsync(_crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.RankId))
                                                                                 .Select(x => x.RankId).Distinct().ToList(), token),
                                        GetCrewNationalityDetailsAsync(_crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.NatId))
                                                                                 .Select(x => x.NatId).Distinct().ToList(), token),
                                        GetCrewAirportDetailsAsync(_crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.CrewId))
                                                                                 .Select(x => x.CrewId).Distinct().ToList(), token));
                }
            }
        }

        /// <summary>
        /// With no ids the earlier value stays; a null service result is allowed because the join
        /// replaces it with an empty list.
        /// </summary>
        private async Task GetCrewNationalityDetailsAsync(List<string> natIds, CancellationToken token)
        {
            if (natIds != null && natIds.Any())
            {
                _nationalityDetailsResponses = await VMService.DataService.NationalityAPI.GetNationalityDetails(new CrewNationalityRequest
                {
                    NationalityIDs = natIds
                }, token);
            }
        }

        /// <summary>
        /// Rank categories depend on the ranks' CcaId values, so they are fetched after the ranks.
        /// The category step uses whatever ranks are cached, even when rankIds was empty.
        /// </summary>
        private async Task GetCrewRanksDetailsAsync(List<string> rankIds, CancellationToken token)
        {
            if (rankIds != null && rankIds.Any())
            {
                _crewRanksDetailsResponses = await VMService.DataService.CrewAPI.GetCrewRanks(new CrewRanksDetailsRequest
                {
                    RankIDs = rankIds
                }, token);
            }

            if (_crewRanksDetailsResponses != null && _crewRanksDetailsResponses.Any())
            {
                await GetCrewRankCategoryAsync(_crewRanksDetailsResponses.Where(x => !string.IsNullOrEmpty(x.CcaId))
                                                                               .Select(x => x.CcaId).Distinct().ToList(), token);
            }
        }

        /// <summary>
        /// Cancellation leaves the earlier categories, and the join treats a null list as empty.
        /// </summary>
        private async Task GetCrewRankCategoryAsync(List<string> categoryIds, CancellationToken token)
        {
            if (categoryIds != null && categoryIds.Any())
            {
                var request = new CrewRankCategoryRequest { RankCategoryIds = categoryIds };
                try
                {
                    _crewRankCategoryResponses = (await VMService.DataService.CrewAPI.GetCrewRankCategoryDetails(request, token)
                                                         .ConfigureAwait(false)) ?? new List<CrewRankCategoryResponse>();
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// Creates or empties TravelCellList, then refills it with allocated crew pools; the global
        /// cell access flag is the Permission of a Crew module security key. Cancellation or an
        /// empty answer leaves the list empty, so no cell can be preselected.
        /// </summary>
        public async Task GetTravelCellAsync(CancellationToken token)
        {
            if (this.TravelCellList == null)
            {
                this.TravelCellList = new List<CrewPoolDetailsAPI>();
            }
            else if (this.TravelCellList != null && this.TravelCellList.Any())
            {
                this.TravelCellList.Clear();
            }

            if (!this.TravelCellList.Any())
            {
                List<CrewPoolDetailsAPI> data = null;
                var request = new CellMaintainerTypesRequest()
                {
                    RequestedPoolTypes = new List<CrewPoolType> { CrewPoolType.AllocatedCrewPool },
                    IsUserHasGlobalCellAccess = VMService.ModuleService.GetSecurityKey("Crew", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission,
                };
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (data != null && data.Any())
                {
                    this.TravelCellList.AddRange(data);
                }
            }
        }

        /// <summary>
        /// Only a real change reloads the mapped users. The dirty flag and command refresh come
        /// after the reload and are skipped during the initial load. A null cell empties the user
        /// list without a service call.
        /// </summary>
        private async Task SetSelectedTravelCell(CrewPoolDetailsAPI value)
        {
            if (Set(() => SelectedTravelCell, ref _selectedTravelCell, value))
            {
                await GetCrewPoolMappedUserDetails();
                if (!_isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Empties the user list, then, for a selected cell, fetches its pool and adds each user as
        /// a Lookup of UserId and display name; inserting at a rising index keeps the service's
        /// order. If the vessel configuration names a TravelPersonInCharge that is in the list,
        /// that user is selected.
        /// </summary>
        private async Task GetCrewPoolMappedUserDetails()
        {
            if (this.TravelCellMappedUsersList != null && this.TravelCellMappedUsersList.Any())
            {
                this.TravelCellMappedUsersList.Clear();
            }

            CrewPoolDetail result = null;

            if (this.SelectedTravelCell != null)
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolDetail(this.SelectedTravelCell.CrewPoolId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.CrewPoolUsers != null && result.CrewPoolUsers.Any() && this.TravelCellMappedUsersList != null)
                {
                    var count = 0;
                    foreach (var item in result.CrewPoolUsers)
                    {
                        this.TravelCellMappedUsersList.Insert(count++, new Lookup
                        {
                            Identifier = item.UserId,
                            Description = item.UserDisplayName
                        });
                    }
                }

                // Example: if the configuration's TravelPersonInCharge is user id U and the pool
                // lists U, U becomes the selection; during Refresh this happens with
                // _isInitialLoad true, so the dialog is not marked dirty.
                if (this.VesselConfigurationDetails != null && this.VesselConfigurationDetails.Entity != null && !string.IsNullOrWhiteSpace(this.VesselConfigurationDetails.Entity.TravelPersonInCharge) && this.TravelCellMappedUsersList != null && this.TravelCellMappedUsersList.Any(x => x.Identifier == this.VesselConfigurationDetails.Entity.TravelPersonInCharge))
                {
                    this.SelectedTravelCellMappedUser = this.TravelCellMappedUsersList.First(x => x.Identifier == this.VesselConfigurationDetails.Entity.TravelPersonInCharge);
                }
            }
        }

        /// <summary>
        /// Cleans up the earlier wrapper, then fetches the configuration of the lineup's vessel. It
        /// needs LineupDetails and TravelCellList to be loaded. The wrapper is assigned before the
        /// cell is selected so the person-in-charge preselection can read it.
        /// </summary>
        private async Task GetVesselConfigurationDetails(CancellationToken token)
        {
            if (VesselConfigurationDetails != null)
            {
                VesselConfigurationDetails.Cleanup();
            }

            if (LineupDetails != null && !string.IsNullOrWhiteSpace(LineupDetails.VesselId))
            {
                List<VesselConfigurationDetailsResponse> vesselConfigDetails = null;
                AddIsBusy();
                try
                {
                    vesselConfigDetails = await VMService.DataService.CrewAPI.GetVesselPlanningConfiguration(new VesselConfigurationDetailsRequest
                    {
                        VesselIds = new List<string>
                        {
                            LineupDetails.VesselId
                        }
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (vesselConfigDetails != null && vesselConfigDetails.Any(x => x.VesselId == LineupDetails.VesselId))
                {
                    var configurationDetails = vesselConfigDetails.First(x => x.VesselId == LineupDetails.VesselId);
                    VesselConfigurationDetails = new VesselConfigurationDetailsResponseViewModel(configurationDetails, NavigationContext, true);
                    // When no cell matches TravelClusterId, null is selected, which empties the
                    // mapped users list.
                    await SetSelectedTravelCell(this.TravelCellList != null && this.TravelCellList.Any() ? this.TravelCellList.FirstOrDefault(x => x.CrewPoolId == configurationDetails.TravelClusterId) : null);
                }
            }
        }

        /// <summary>
        /// Fetches the colour codes of the TravelBookingStatus category and keeps the entry whose
        /// ColorCodeMatchId is the Requested key; cancellation leaves the earlier value.
        /// </summary>
        private async Task GetDefaultTravelBookingStatus(CancellationToken token)
        {
            List<CrewStatusColorDetail> statusList = null;
            AddIsBusy();
            try
            {
                statusList = await VMService.DataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(new List<string> { "TravelBookingStatus" }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (statusList != null && statusList.Any())
            {
                _defaultTravelBookingStatus = statusList.FirstOrDefault(x => x.ColorCodeMatchId == EnumMetadataExtensions.GetCachedKey(TravelBookingStatus.Requested));
            }
        }

        /// <summary>
        /// Turns the cached responses into dialog rows in four stages: a joiner/leaver service
        /// list, left joins adding crew, travel, rank, category, nationality and home airport, a
        /// pairing of off-signers with on-signers per SvlId, and a projection with defaults and
        /// selection flags. It then adds target costs and estimates, and hands the sorted rows to
        /// CrewDetailsCollection.
        /// </summary>
        private async void SetupDataFromNodeAPIResponses()
        {
            var lineupDetailsResponse = new List<CrewLineupDetailsResponse> { this._lineupDetailsResponses };

            // Joiners are services whose JoinerLineupId is this lineup, minus those whose CsaId is
            // SignedOff, and are tagged on-signer; leavers match LeaverLineupId, are tagged
            // off-signer and have no such filter. Union compares the anonymous rows by value, so a
            // service that is both joiner and leaver stays twice with different tags.
            var lineupServiceDetails = lineupDetailsResponse
                                     .Join(this._crewServiceDetailResponse, lnp => lnp.LineupId, srv => srv.JoinerLineupId,
                                           (lnp, srv) => new { lnp, srv })
                                     .Where(a => a.srv.CsaId != EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.SignedOff))
                                     .Select(a => new { a.srv.CrewId, a.srv.ServiceId, RankIdBudgeted = a.srv.RnkIdBudgeted, LineupId = a.lnp.LineupId, a.lnp.VesselId, PortId = a.lnp.PortId, AgentId = a.lnp.AgentId, LineupDescription = a.lnp.LineupDescription, a.lnp.ArrivalDate, a.lnp.DepartureDate, a.lnp.IsHistorical, Svl_Id = a.srv.SvlId, Csa_Id = a.srv.CsaId, TravelTypeId = this.OnsignerTravelTypeId, IsOnSigner = true })
                                     .Union(lineupDetailsResponse.Join(this._crewServiceDetailResponse, lnp => lnp.LineupId, srv => srv.LeaverLineupId,
                                           (lnp, srv) => new { lnp, srv })
                                     .Select(a => new { a.srv.CrewId, a.srv.ServiceId, RankIdBudgeted = a.srv.RnkIdBudgeted, LineupId = a.lnp.LineupId, a.lnp.VesselId, PortId = a.lnp.PortId, AgentId = a.lnp.AgentId, LineupDescription = a.lnp.LineupDescription, a.lnp.ArrivalDate, a.lnp.DepartureDate, a.lnp.IsHistorical, Svl_Id = a.srv.SvlId, Csa_Id = a.srv.CsaId, TravelTypeId = this.OffsignerTravelTypeId, IsOnSigner = false })).ToList();

            // Each SelectMany with DefaultIfEmpty is a left join: a row without a match continues
            // with null, and several matches repeat it. The nested temp chain reaches back to
            // earlier joins; for example, temp.temp.temp.temp.temp.crwPd is the personal details.
            // Travel records match on lineup, service id and travel type. The rank join uses the
            // service's budgeted rank, while the output RankIdBudgeted comes from the personal
            // details' RankId.
            var crewDetails = lineupServiceDetails
                      .SelectMany(main => _crewPersonalDetailsResponses.Where(cpd => main != null && main.CrewId == cpd.CrewId).DefaultIfEmpty(),
                                   (main, crwPd) => new { main, crwPd })
                      .SelectMany(temp => _crewTravelDetailsResponse.Where(trvl => temp.main != null && trvl != null && temp.main.LineupId == trvl.LineupId && temp.main.ServiceId == trvl.CrewServiceId && temp.main.TravelTypeId == trvl.TravelTypeId).DefaultIfEmpty(),
                                   (temp, trvl) => new { temp, trvl })
                      .SelectMany(temp => (_crewRanksDetailsResponses ?? new List<CrewRanksDetailsResponse>()).Where(rnk => temp.temp.main != null && temp.temp.main.RankIdBudgeted == rnk.RankId).DefaultIfEmpty(),
                                  (temp, rnk) => new { temp, rnk })
                      .SelectMany(temp => (_crewRankCategoryResponses ?? new List<CrewRankCategoryResponse>()).Where(rankcat => temp.rnk != null && rankcat != null && temp.rnk.CcaId == rankcat.CcaId).DefaultIfEmpty(),
                                  (temp, rankcat) => new { temp, rankcat })
                      .SelectMany(temp => (_nationalityDetailsResponses ?? new List<NationalityDetailsResponse>()).Where(nat => temp.temp.temp.temp.crwPd != null && nat.NationalityId == temp.temp.temp.temp.crwPd.NatId).DefaultIfEmpty(),
                                  (temp, nat) => new { temp, nat })
                 .SelectMany(temp => _crewAirportDetailsResponses.Where(air => temp.temp.temp.temp.temp.crwPd != null && air.CrewId == temp.temp.temp.temp.temp.crwPd.CrewId).DefaultIfEmpty(),
                                  (temp, air) => new
                                  {
                                      CrewId = temp.temp.temp.temp.temp.crwPd != null ? temp.temp.temp.temp.temp.crwPd.CrewId : null,
                                      CrewPCN = temp.temp.temp.temp.temp.crwPd != null ? temp.temp.temp.temp.temp.crwPd.PId : null,
                                      CrewFirstName = temp.temp.temp.temp.temp.crwPd != null ? temp.temp.temp.temp.temp.crwPd.ForeName : null,
                                      CrewLastName = temp.temp.temp.temp.temp.crwPd != null ? temp.temp.temp.temp.temp.crwPd.SurName : null,
                                      NationalityId = temp.temp.temp.temp.temp.crwPd != null ? temp.temp.temp.temp.temp.crwPd.NatId : null,
                                      Nationality = temp.nat != null ? temp.nat.Description : null,
                                      RankIdBudgeted = temp.temp.temp.temp.temp.crwPd != null ? temp.temp.temp.temp.temp.crwPd.RankId : null,
                                      RankShortCode = temp.temp.temp.rnk != null ? temp.temp.temp.rnk.ShortCode : null,
                                      RankDescription = temp.temp.temp.rnk != null ? temp.temp.temp.rnk.Description : null,
                                      CrewServiceId = temp.temp.temp.temp.temp.main != null ? temp.temp.temp.temp.temp.main.ServiceId : null,
                                      IsOnsigner = temp.temp.temp.temp.temp.main != null ? temp.temp.temp.temp.temp.main.IsOnSigner : false,
                                      LineupArrivalDate = temp.temp.temp.temp.temp.main != null ? temp.temp.temp.temp.temp.main.ArrivalDate : (DateTime?)null,
                                      LineupDepartureDate = temp.temp.temp.temp.temp.main != null ? temp.temp.temp.temp.temp.main.DepartureDate : (DateTime?)null,
                                      TravelId = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.TravelId : null,
                                      IsOfficeVisit = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.IsOfficeVisit : false,
                                      TravelTypeId = temp.temp.temp.temp.temp.main != null ? temp.temp.temp.temp.temp.main.TravelTypeId : (int?)null,
                                      TravelArrivalDate = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.ArrivalDate : (DateTime?)null,
                                      TravelDepartureDate = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.DepartureDate : (DateTime?)null,
                                      TravelStatus = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.TravelStatus : (int?)null,
                                      TravelStatusDescription = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.TravelStatusDescription : null,
                                      TravelStatusShortCode = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.TravelStatusShortCode : null,
                                      TravelStatusBgColorCode = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.TravelStatusBgColorCode : null,
                                      SvlId = temp.temp.temp.temp.temp.main != null ? temp.temp.temp.temp.temp.main.Svl_Id : null,
                                      PlanningStatusId = temp.temp.temp.temp.temp.main != null ? temp.temp.temp.temp.temp.main.Csa_Id : null,
                                      TravelFrom = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.TravelFrom : null,
                                      TravelTo = temp.temp.temp.temp.trvl != null ? temp.temp.temp.temp.trvl.TravelTo : null,
                                      CsaId = temp.temp.temp.temp.temp.main != null ? temp.temp.temp.temp.temp.main.Csa_Id : null,
                                      HomeAirportId = air != null ? air.AirportId : null,
                                      HomeAirportDesc = air != null ? air.AirportName : null,
                                      RankSequence = temp.temp.temp.rnk != null ? temp.temp.temp.rnk.RankSequenceNumber : (int?)null,
                                      CcaIsOfficer = temp.temp.rankcat != null ? temp.temp.rankcat.IsOfficer : false,
                                  }).ToList();

            // Groups by SvlId, which ties a leaver to the joiners that share it. Example: group A
            // with off-signer S1 and on-signers S2 and S3 gives rows (S1,S2) and (null,S3); group
            // B with only S4 gives (S4,null); a group with only on-signers gives rows without an
            // off-signer. Only the first off-signer of a group is used.
            var groupedResponses = crewDetails.GroupBy(r => r.SvlId);

            var transformedResponses = new List<CrewTravelRequestDetails>();

            foreach (var group in groupedResponses)
            {
                var offSignerService = group.FirstOrDefault(r => r.IsOnsigner == false);
                var onSigners = group.Where(r => r.IsOnsigner == true).Select(r => r.CrewServiceId).ToList();

                if (!onSigners.Any())
                {
                    transformedResponses.Add(new CrewTravelRequestDetails
                    {
                        SvlId = group.Key,
                        OffSignerCrewServiceId = offSignerService?.CrewServiceId,
                        OnSignerCrewServiceId = null
                    });
                }
                else
                {
                    for (int i = 0; i < onSigners.Count; i++)
                    {
                        transformedResponses.Add(new CrewTravelRequestDetails
                        {
                            SvlId = group.Key,
                            OffSignerCrewServiceId = i == 0 ? offSignerService?.CrewServiceId : null,
                            OnSignerCrewServiceId = onSigners[i]
                        });
                    }
                }
            }

            // Left-joins each pair back to crewDetails by service id on both sides. On-signers
            // default to travel from home airport to LineupAirport; off-signers default to
            // LineupAirport to home, and to the lineup arrival date without a travel date. A side
            // with a travel id is disabled and unselected, one without is enabled and preselected,
            // and a SignedOff on-signer is neither. Rank order and officer flag come from the
            // off-signer when present.
            var finalResponse = transformedResponses.SelectMany(main => crewDetails.Where(r => main != null && main.OnSignerCrewServiceId == r.CrewServiceId).DefaultIfEmpty(),
                     (main, onSigners) => new { main, onSigners }).SelectMany(a => crewDetails.Where(r => a.main != null && a.main.OffSignerCrewServiceId == r.CrewServiceId).DefaultIfEmpty(),
                     (a, offSigners) => new CrewTravelRequestDetails
                     {
                         SvlId = a.main != null ? a.main.SvlId : null,
                         OnSignerCrewId = a.onSigners != null ? a.onSigners.CrewId : null,
                         OnSignerCrewPCN = a.onSigners != null ? a.onSigners.CrewPCN : null,
                         OnSignerCrewFirstName = a.onSigners != null ? a.onSigners.CrewFirstName : null,
                         OnSignerCrewLastName = a.onSigners != null ? a.onSigners.CrewLastName : null,
                         OnSignerNationalityId = a.onSigners != null ? a.onSigners.NationalityId : null,
                         OnSignerNationality = a.onSigners != null ? a.onSigners.Nationality : null,
                         OnSignerRankShortCode = a.onSigners != null ? a.onSigners.RankShortCode : null,
                         OnSignerRankDescription = a.onSigners != null ? a.onSigners.RankDescription : null,
                         OnSignerCrewServiceId = a.onSigners != null ? a.onSigners.CrewServiceId : null,
                         OnSignerTravelId = a.onSigners != null ? a.onSigners.TravelId : null,
                         OnSignerTravelDate = a.onSigners != null ? a.onSigners.TravelDepartureDate : (DateTime?)null,
                         OnSignerTravelTypeId = a.onSigners != null ? a.onSigners.TravelTypeId : null,
                         OnSignerTravelStatus = a.onSigners != null ? (a.onSigners.TravelStatus) : (_defaultTravelBookingStatus != null && a.onSigners != null && !string.IsNullOrWhiteSpace(a.onSigners.CrewId)) ? Convert.ToInt32(_defaultTravelBookingStatus.ColorCodeType) : (int?)null,
                         OnSignerTravelStatusDescription = a.onSigners != null && a.onSigners.TravelStatus != null ? a.onSigners.TravelStatusDescription : null,
                         OnSignerTravelStatusShortCode = a.onSigners != null && a.onSigners.TravelStatus != null ? a.onSigners.TravelStatusShortCode : null,
                         OnSignerTravelStatusBgColorCode = a.onSigners != null && a.onSigners.TravelStatus != null ? a.onSigners.TravelStatusBgColorCode : null,
                         OnSignerPlanningStatusId = a.onSigners != null ? a.onSigners.PlanningStatusId : null,
                         OnSignerTravelFrom = a.onSigners != null ? (a.onSigners.TravelFrom ?? a.onSigners.HomeAirportId) : null,
                         OnSignerTravelTo = a.onSigners != null ? (a.onSigners.TravelTo ?? LineupAirport) : null,
                         OffSignerCrewId = offSigners != null ? offSigners.CrewId : null,
                         OffSignerCrewPCN = offSigners != null ? offSigners.CrewPCN : null,
                         OffSignerCrewFirstName = offSigners != null ? offSigners.CrewFirstName : null,
                         OffSignerCrewLastName = offSigners != null ? offSigners.CrewLastName : null,
                         OffSignerNationalityId = offSigners != null ? offSigners.NationalityId : null,
                         OffSignerNationality = offSigners != null ? offSigners.Nationality : null,
                         OffSignerRankShortCode = offSigners != null ? offSigners.RankShortCode : null,
                         OffSignerRankDescription = offSigners != null ? offSigners.RankDescription : null,
                         OffSignerCrewServiceId = offSigners != null ? offSigners.CrewServiceId : null,
                         OffSignerTravelId = offSigners != null ? offSigners.TravelId : null,
                         OffSignerTravelTypeId = offSigners != null ? offSigners.TravelTypeId : null,
                         OffSignerTravelDate = offSigners != null ? (offSigners.TravelDepartureDate ?? offSigners.LineupArrivalDate) : (DateTime?)null,
                         OffSignerTravelStatus = offSigners != null ? (offSigners.TravelStatus) : (_defaultTravelBookingStatus != null && offSigners != null && !string.IsNullOrWhiteSpace(offSigners.CrewId)) ? Convert.ToInt32(_defaultTravelBookingStatus.ColorCodeType) : (int?)null,
                         OffSignerTravelStatusDescription = offSigners != null && offSigners.TravelStatus != null ? offSigners.TravelStatusDescription : null,
                         OffSignerTravelStatusShortCode = offSigners != null && offSigners.TravelStatus != null ? offSigners.TravelStatusShortCode : null,
                         OffSignerTravelStatusBgColorCode = offSigners != null && offSigners.TravelStatus != null ? offSigners.TravelStatusBgColorCode : null,
                         OffSignerPlanningStatusId = offSigners != null ? offSigners.PlanningStatusId : null,
                         OffSignerTravelFrom = offSigners != null ? (offSigners.TravelFrom ?? LineupAirport) : null,
                         OffSignerTravelTo = offSigners != null ? (offSigners.TravelTo ?? offSigners.HomeAirportId) : null,
                         IsOffSignerSelectionEnabled = offSigners == null || string.IsNullOrWhiteSpace(offSigners.TravelId),
                         IsOffSignerSelected = (offSigners != null && string.IsNullOrWhiteSpace(offSigners.TravelId)),
                         IsOnSignerSelectionEnabled = (a.onSigners == null || string.IsNullOrWhiteSpace(a.onSigners.TravelId) && a.onSigners.CsaId != EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.SignedOff)),
                         IsOnSignerSelected = (a.onSigners != null && string.IsNullOrWhiteSpace(a.onSigners.TravelId) && a.onSigners.CsaId != EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.SignedOff)),
                         IsOffSignerOfficeVisit = (offSigners != null && offSigners.IsOfficeVisit),
                         IsOnSignerOfficeVisit = (a.onSigners != null && a.onSigners.IsOfficeVisit),
                         OffSignerHomeAirportId = offSigners != null ? offSigners.HomeAirportId : null,
                         OffSignerHomeAirportDesc = offSigners != null ? offSigners.HomeAirportDesc : null,
                         OnSignerHomeAirportId = a.onSigners != null ? a.onSigners.HomeAirportId : null,
                         OnSignerHomeAirportDesc = a.onSigners != null ? a.onSigners.HomeAirportDesc : null,
                         RankSequenceNumber = offSigners != null ? offSigners.RankSequence : (a.onSigners != null ? a.onSigners.RankSequence : (int?)null),
                         IsOfficer = (offSigners != null ? offSigners.CcaIsOfficer : (a.onSigners != null && a.onSigners.CcaIsOfficer))
                     }).ToList();

            // Collects service ids from both sides; blank ids, which come from missing sides, are
            // dropped before the additional-details call that supplies the target costs below.
            List<string> serviceIds = null;
            if (finalResponse != null && finalResponse.Any())
            {
                serviceIds = new List<string>();
                serviceIds.AddRange(finalResponse.Select(x => x.OffSignerCrewServiceId).ToList());
                serviceIds.AddRange(finalResponse.Select(x => x.OnSignerCrewServiceId).ToList());
            }

            if (serviceIds != null && serviceIds.Any())
            {
                await FetchAdditionalServiceDetails(serviceIds.Where(x => !string.IsNullOrWhiteSpace(x)).ToList(), GetCurrentCancellationToken());
            }

            // Adds one estimate request per row: the on-signer route from home airport to
            // LineupAirport when the row has an on-signer with a home airport, otherwise the
            // off-signer route from LineupAirport to home. A row with both sides gets only the
            // on-signer estimate.
            var request = new List<TravelCostEstimateRequest>();
            if (finalResponse != null && finalResponse.Any())
            {
                foreach (var item in finalResponse)
                {
                    if (!string.IsNullOrWhiteSpace(LineupAirport) && !string.IsNullOrWhiteSpace(item.OnSignerCrewId) && !string.IsNullOrWhiteSpace(item.OnSignerHomeAirportId))
                    {
                        var onSignerTravelRequest = new TravelCostEstimateRequest
                        {
                            AicIdFrom = item.OnSignerHomeAirportId,
                            AicIdTo = LineupAirport
                        };
                        request.Add(onSignerTravelRequest);
                    }
                    else if (!string.IsNullOrWhiteSpace(LineupAirport) && !string.IsNullOrWhiteSpace(item.OffSignerCrewId) && !string.IsNullOrWhiteSpace(item.OffSignerHomeAirportId))
                    {
                        var offSignerTravelRequest = new TravelCostEstimateRequest
                        {
                            AicIdFrom = LineupAirport,
                            AicIdTo = item.OffSignerHomeAirportId
                        };
                        request.Add(offSignerTravelRequest);
                    }

                    decimal? onSignerTravelTargetCost = null;
                    decimal? ofSignerTravelTargetCost = null;

                    // Target costs come from the additional service details,
                    // SignOnTravelTargetCost for the on-signer service and SignOffTravelTargetCost
                    // for the off-signer service; a service not found there leaves its cost null.
                    if (_crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(item.OnSignerCrewServiceId) && x.ServiceId == item.OnSignerCrewServiceId))
                    {
                        onSignerTravelTargetCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == item.OnSignerCrewServiceId).SignOnTravelTargetCost;
                    }

                    if (_crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(item.OffSignerCrewServiceId) && x.ServiceId == item.OffSignerCrewServiceId))
                    {
                        ofSignerTravelTargetCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == item.OffSignerCrewServiceId).SignOffTravelTargetCost;
                    }

                    item.OnSignerTargetCost = onSignerTravelTargetCost;
                    item.OffSignerTargetCost = ofSignerTravelTargetCost;

                    onSignerTravelTargetCost = null;
                    ofSignerTravelTargetCost = null;
                }
            }

            // Matches estimates by the exact from/to pair, with the same on-signer-first rule as
            // the requests. Example: home airport X and LineupAirport Y take the first estimate
            // with AicIdFrom X and AicIdTo Y, and no such estimate leaves cost and currency null.
            // A null or empty estimate list skips this step.
            var travelCostList = await GetTravelCostDetails(request, GetCurrentCancellationToken());
            if (travelCostList != null && travelCostList.Any() && finalResponse != null && finalResponse.Any())
            {
                foreach (var item in finalResponse)
                {
                    if (!string.IsNullOrWhiteSpace(item.OnSignerCrewId) && !string.IsNullOrWhiteSpace(item.OnSignerHomeAirportId) && !string.IsNullOrWhiteSpace(LineupAirport))
                    {
                        var result = travelCostList.FirstOrDefault(x => x.AicIdFrom == item.OnSignerHomeAirportId && x.AicIdTo == LineupAirport);
                        item.OnSignerEstimatedCost = result?.EstimatedCost;
                        item.OnSignerEstimatedCostCurrency = result?.CurId;
                    }
                    else if (!string.IsNullOrWhiteSpace(item.OffSignerCrewId) && !string.IsNullOrWhiteSpace(LineupAirport) && !string.IsNullOrWhiteSpace(item.OffSignerHomeAirportId))
                    {
                        var result = travelCostList.FirstOrDefault(x => x.AicIdFrom == LineupAirport && x.AicIdTo == item.OffSignerHomeAirportId);
                        item.OffSignerEstimatedCost = result?.EstimatedCost;
                        item.OffSignerEstimatedCostCurrency = result?.CurId;
                    }
                }
            }

            // Officers come first, since descending order puts true before false; then rank
            // sequence ascends, and a null sequence sorts before any number.
            this.CrewDetailsCollection.InitCollection(finalResponse.OrderByDescending(x => x.IsOfficer)
                                                                   .ThenBy(x => x.RankSequenceNumber).ToList());
        }

        /// <summary>
        /// Replaces _crewServiceDetails with the result; cancellation leaves the earlier value.
        /// </summary>
        private async Task FetchAdditionalServiceDetails(List<string> serviceIds, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _crewServiceDetails = await VMService.DataService.CrewPlanningAPI.GetAdditionalServiceDetails(new CrewServiceAdditionalDetailsRequest { ServiceIds = serviceIds }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Releases the command, selections, collections and wrappers, then the cached responses,
        /// before the base cleanup. Setting SelectedTravelCell to null goes through
        /// SetSelectedTravelCell, which, when a cell was selected, empties the mapped users without
        /// a service call.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _defaultTravelBookingStatus = null;
            LineupDetails = null;
            SelectedTravelCell = null;
            SelectedTravelCellMappedUser = null;
            SelectedSignOffReason = null;

            if (this.CrewDetailsCollection != null)
            {
                this.CrewDetailsCollection.Cleanup();
                this.CrewDetailsCollection = null;
            }

            if (this.SignOffReasonList != null)
            {
                this.SignOffReasonList.Clear();
                this.SignOffReasonList = null;
            }

            if (this.TravelCellMappedUsersList != null)
            {
                this.TravelCellMappedUsersList.Cleanup();
                this.TravelCellMappedUsersList = null;
            }

            if (this.TravelCellList != null)
            {
                this.TravelCellList.Clear();
                this.TravelCellList = null;
            }

            if (this.VesselConfigurationDetails != null)
            {
                this.VesselConfigurationDetails.Cleanup();
                this.VesselConfigurationDetails = null;
            }

            // Runs before base.Cleanup; it also cleans up the agent wrapper and contact
            // collection.
            CleanupNodeAPIProperties();
            base.Cleanup();
        }

        /// <summary>
        /// Nulls the lookup responses and the additional service details, clears and then nulls
        /// each cached list that is still set, and cleans up the agent detail and contact
        /// collection.
        /// </summary>
        private void CleanupNodeAPIProperties()
        {
            _lineupPortDetailsResponse = null;
            _airportDetailResponse = null;
            _companyDetailsResponse = null;
            _crewServiceDetails = null;


            if (this._crewTravelDetailsResponse != null)
            {
                this._crewTravelDetailsResponse.Clear();
                this._crewTravelDetailsResponse = null;
            }

            if (this._crewPersonalDetailsResponses != null)
            {
                this._crewPersonalDetailsResponses.Clear();
                this._crewPersonalDetailsResponses = null;
            }

            if (this._crewTravelDetailsResponse != null)
            {
                this._crewTravelDetailsResponse.Clear();
                this._crewTravelDetailsResponse = null;
            }

            if (this._crewPersonalDetailsResponses != null)
            {
                this._crewPersonalDetailsResponses.Clear();
                this._crewPersonalDetailsResponses = null;
            }

            if (this._nationalityDetailsResponses != null)
            {
                this._nationalityDetailsResponses.Clear();
                this._nationalityDetailsResponses = null;
            }

            if (this._crewRanksDetailsResponses != null)
            {
                this._crewRanksDetailsResponses.Clear();
                this._crewRanksDetailsResponses = null;
            }

            if (this._crewRankCategoryResponses != null)
            {
                this._crewRankCategoryResponses.Clear();
                this._crewRankCategoryResponses = null;
            }

            if (this._crewAirportDetailsResponses != null)
            {
                this._crewAirportDetailsResponses.Clear();
                this._crewAirportDetailsResponses = null;
            }

            if (this.CompanyDetail != null)
            {
                this.CompanyDetail.Cleanup();
                this.CompanyDetail = null;
            }

            if (this.CompanyContactDetail != null)
            {
                this.CompanyContactDetail.Cleanup();
                this.CompanyContactDetail = null;
            }
        }

        #endregion
    }
}

/*
 * Backs the add/edit popup for a crew travel event. The constructor stores the caller's callbacks
 * and the event id, then InitialiseDetails builds the lookups and either loads the existing event
 * or creates a blank one with defaults. Selections in the crew, vessel and client lookups write
 * their ids into CrewTravelDetail, and each change re-evaluates the command states. Saving
 * validates, checks for overlapping travel records, runs a payroll-period check for vessel travel
 * only, and then saves through CrewTravelDetail itself. When that save reports success, the popup
 * is closed through the caller's callback.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelEventMaintainer
{
    public class AddEditTravelEventViewModel : BaseNavigationViewModel
    {
        #region Private property

        /// <summary>
        /// Caller-supplied callback. It runs on every RaiseCommandChanges call and on Cancel, and
        /// Cleanup sets it to null.
        /// </summary>
        private Action RaiseSearchCommandChanges;
        /// <summary>
        /// Caller-supplied callback. It runs on Cancel and when CrewTravelDetail raises
        /// SaveExecuted with a true result.
        /// </summary>
        private Action AddEditPopupClosed;
        private bool _isExpanded;
        private CrewTravelDetailResponseViewModel _crewTravelDetail;
        private List<string> _flightTypeList;
        private CrewSeafarerLookupControlViewModel _crewLookup;
        private List<CrewTravelServiceType> _crewTravelLinks;
        /// <summary>
        /// A null or whitespace value means a new event. Any other value is passed to
        /// GetCrewTravelEventByCtkId to load the existing record.
        /// </summary>
        private string _travelEventId;
        private CrewUserVesselLookupControlViewModel _vesselLookup;
        private PayrollClientLookupControlViewModel _clientLookup;

        #endregion

        #region Public Properties

        public bool IsExpanded
        {
            get => _isExpanded;
            set => Set(() => IsExpanded, ref _isExpanded, value);
        }

        public CrewTravelDetailResponseViewModel CrewTravelDetail
        {
            get => _crewTravelDetail;
            set => Set(() => CrewTravelDetail, ref _crewTravelDetail, value);
        }
        public List<string> FlightTypeList
        {
            get => _flightTypeList;
            set => Set(() => FlightTypeList, ref _flightTypeList, value);
        }

        public CrewSeafarerLookupControlViewModel CrewLookup
        {
            get => _crewLookup;
            set => Set(() => CrewLookup, ref _crewLookup, value);
        }

        public List<CrewTravelServiceType> CrewTravelLinks
        {
            get => _crewTravelLinks;
            set => Set(() => CrewTravelLinks, ref _crewTravelLinks, value);
        }

        public CrewUserVesselLookupControlViewModel VesselLookup
        {
            get => _vesselLookup;
            set => Set(() => VesselLookup, ref _vesselLookup, value);
        }

        public PayrollClientLookupControlViewModel ClientLookup
        {
            get => _clientLookup;
            set => Set(() => ClientLookup, ref _clientLookup, value);
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first access, so RaiseCommandChanges has nothing to notify until the
        /// view binds it. It is enabled only while CrewTravelDetail exists and is dirty.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));

        private RelayCommand _showServiceCommand;
        /// <summary>
        /// Enabled only once CrewTravelDetail carries a non-blank CrewId.
        /// </summary>
        public RelayCommand ShowServiceCommand => _showServiceCommand ?? (_showServiceCommand = new RelayCommand(ShowService, CanLinkService));

        #endregion

        #region Constructor

        /// <summary>
        /// InitialiseDetails is async void and is not awaited. With a blank id it finishes
        /// synchronously, because it never reaches an await. With an id, the constructor returns at
        /// the API await, and CrewTravelDetail stays null until the load completes.
        /// </summary>
        public AddEditTravelEventViewModel(string travelEventId, INavigationContext navigationContext, Action raiseCommandChanges, Action addEditPopupClosed)
          : base("Add Travel Event Details", "Add Travel Event Details", navigationContext, null)
        {
            RaiseSearchCommandChanges = raiseCommandChanges;
            AddEditPopupClosed = addEditPopupClosed;
            _travelEventId = travelEventId;
            InitialiseDetails();
        }
        #endregion

        #region Initialise
        /// <summary>
        /// The lookups are created before any CrewTravelDetail exists, because
        /// CreateCrewTravelDetailVM writes into their SelectedItem when seeding an existing event.
        /// </summary>
        private async void InitialiseDetails()
        {
            GetFlightTypeList();

            // Offers every service type except MEDICAL_SJO.
            List<CrewTravelServiceType> links = EnumsHelper.GetValues<CrewTravelServiceType>().ToList();
            links.Remove(CrewTravelServiceType.MEDICAL_SJO);
            CrewTravelLinks = links;
            CrewLookup = new CrewSeafarerLookupControlViewModel(this.NavigationContext, SelectedCrewChanged, true);

            VesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);

            ClientLookup = new PayrollClientLookupControlViewModel(NavigationContext, SelectedClientChanged, false, false);

            IsExpanded = true;
            if (!String.IsNullOrWhiteSpace(_travelEventId))
            {
                await GetTravelDetails();
            }
            else
            {
                CreateCrewTravelDetailVM();
            }

            // Runs once CrewTravelDetail exists, so Save and ShowService can re-evaluate against
            // the loaded or default record.
            RaiseCommandChanges();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Attached to CrewTravelDetail.PropertyChanged, so any edit to the detail re-evaluates all
        /// command states.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void GetFlightTypeList()
        {
            // Holds enum descriptions rather than enum values. CrewTravelDetail.FlightType stores
            // one of these strings, and ShowService maps it back to the enum.
            FlightTypeList = EnumsHelper.GetValues<CrewZENNOZAFlightType>().Select(x => EnumsHelper.GetDescription(x)).ToList();
        }
        #endregion

        #region API
        private async Task GetTravelDetails()
        {
            // Stays null if the call is cancelled. CreateCrewTravelDetailVM then builds a blank
            // new record instead of the requested one.
            CrewTravelDetailResponse response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewTravelEventByCtkId(_travelEventId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            CreateCrewTravelDetailVM(response);
        }
        #endregion

        #region Private Methods
        private void CreateCrewTravelDetailVM()
        {
            CreateCrewTravelDetailVM(null);
        }

        private void CreateCrewTravelDetailVM(Contracts.Custom.Crew.CrewTravelDetailResponse crewTravelEventDetail)
        {
            // For an existing event, the crew, vessel and client lookups are pre-filled from the
            // response's own fields, so they show the current links without running a search.
            if (crewTravelEventDetail != null)
            {
                CrewTravelDetail = new CrewTravelDetailResponseViewModel(crewTravelEventDetail, base.NavigationContext, false);

                this.CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>(new CrewSearchResultViewModel(new CrewSearchResult()
                {
                    FirstName = crewTravelEventDetail.CrewForename,
                    LastName = crewTravelEventDetail.CrewSurname,
                    Rank = crewTravelEventDetail.RankDescription,
                    PersonalCompanyNumber = crewTravelEventDetail.CrewPCN,
                    CrewId = crewTravelEventDetail.CrewId,
                }, NavigationContext), NavigationContext);

                // The vessel and client are preselected only when the record has a non-blank link
                // id for them. Otherwise those lookups stay empty.
                if (!String.IsNullOrWhiteSpace(CrewTravelDetail.LinkToVesselId))
                {
                    VesselLookup.SelectedItem = new BaseScrollItem<VesselDetails>(new VesselDetails()
                    {
                        VesselId = CrewTravelDetail.LinkToVesselId,
                        VesselName = CrewTravelDetail.VesselName

                    }, NavigationContext);
                }

                if (!String.IsNullOrWhiteSpace(CrewTravelDetail.LinkToClientId))
                {
                    ClientLookup.SelectedItem = new BaseScrollItem<ClientSetUpResponseViewModel>(new ClientSetUpResponseViewModel(new ClientSetUpResponse() { ClientIdentifier = CrewTravelDetail.LinkToClientId, ClientName = CrewTravelDetail.ClientName}, NavigationContext), NavigationContext);
                }

                // Called last in each branch, after all seeded values are in place.
                CrewTravelDetail.SetStartMarkDirty();
            }
            else
            {
                // Defaults for a new record: the EXTERNAL flight type description, active, and
                // VESSEL_TRAVEL as the service type.
                CrewTravelDetail = new CrewTravelDetailResponseViewModel(base.NavigationContext, false)
                {
                    FlightType = EnumsHelper.GetDescription(CrewZENNOZAFlightType.EXTERNAL),
                    IsActive = true,
                };


                CrewTravelDetail.SelectedServiceType = CrewTravelServiceType.VESSEL_TRAVEL;

                CrewTravelDetail.SetStartMarkDirty();
            }

            // The handlers are attached to whichever instance was just created. SaveExecuted
            // closes the popup only when its payload is true.
            CrewTravelDetail.PropertyChanged += OnPropertyChanged;
            CrewTravelDetail.ServiceTypeChanged += CrewTravelDetail_ServiceTypeChanged;
            CrewTravelDetail.SaveExecuted += (sender, e) =>
            {
                if (e.Data)
                {
                    AddEditPopupClosed();
                }
            };
        }

        /// <summary>
        /// A change of service type drops the linked service (set id, dates and vessel name) and
        /// clears the vessel and client selections.
        /// </summary>
        private void CrewTravelDetail_ServiceTypeChanged(object sender, EventArgs e)
        {
            this.CrewTravelDetail.VesselName = string.Empty;
            this.CrewTravelDetail.SetStartDate = null;
            this.CrewTravelDetail.SetEndDate = null;
            this.CrewTravelDetail.SetId = null;
            this.VesselLookup.SelectedItem = null;
            this.ClientLookup.SelectedItem = null;
        }

        /// <summary>
        /// Copies the chosen crew's id into the detail. Clearing the selection, or choosing an item
        /// without an entity, sets CrewId to an empty string, which disables ShowServiceCommand.
        /// </summary>
        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            if (CrewTravelDetail != null && selectedCrew != null && selectedCrew.Entity != null)
            {
                CrewTravelDetail.CrewId = selectedCrew.Entity.CrewId;
            }
            else if (CrewTravelDetail != null)
            {
                // Clears the crew id when the selection is removed or has no entity.
                CrewTravelDetail.CrewId = string.Empty;
            }
        }

        /// <summary>
        /// Async void command handler. Nothing further happens unless CrewTravelDetail.Validate()
        /// passes.
        /// </summary>
        private async void Save()
        {
            if (CrewTravelDetail.Validate())
            {
                await ConfirmSave();
            }
        }

        /// <summary>
        /// Busy is shown only around the overlap query. FromDate must have a value here, because
        /// .Value throws otherwise. The record's own CtkId and flight type description are sent
        /// with the crew id and date range.
        /// </summary>
        private async Task<bool> ConfirmSave()
        {
            AddIsBusy();

            List<CrewTravelDetailResponse> response = new List<CrewTravelDetailResponse>();
            try
            {
                GetOverlappingCrewTravelDetailsRequest request = new GetOverlappingCrewTravelDetailsRequest()
                {
                    CrewId = CrewTravelDetail.CrewId,
                    TravelToDate = CrewTravelDetail.ToDate,
                    TravelFromDate = CrewTravelDetail.FromDate.Value,
                    CrewTravelTrackerDetailId = CrewTravelDetail.CtkId,
                    FlightTypeDescription = CrewTravelDetail.FlightType
                };

                // If the call is cancelled, the response stays as the empty list. The flow then
                // continues as if no overlaps were found.
                response = await VMService.DataService.CrewingDataserviceAPI.GetOverlappingCrewTravelDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }


            // Any overlap opens the conflict dialog listing the overlapping records, and nothing
            // is saved on this path.
            if (response != null && response.Any())
            {
                AlertSaveDialogParameter alertSaveDialogParameter = new AlertSaveDialogParameter()
                {
                    CrewTravelDetails = response
                };
                VMService.ModuleNavigationService.Crew.NavigateToAlertSaveDialogView(NavigationContext, alertSaveDialogParameter);
            }
            else
            {
                // Only VESSEL_TRAVEL goes through the payroll-period check. Every other service
                // type saves directly.
                if (CrewTravelDetail.SelectedServiceType == CrewTravelServiceType.VESSEL_TRAVEL)
                {
                    await GetPayPeriodList();
                }
                else
                {
                    await SaveCrewTravelDetails();
                }
            }

            // Returns false on every path. Save does not use the value.
            return false;
        }
        /// <summary>
        /// FDS is ToDate when set and FromDate otherwise. For example, a record with no ToDate
        /// checks payroll against its FromDate. CLI_ID is null when no client is selected.
        /// </summary>
        private async Task<bool> GetPayPeriodList()
        {
            CheckCrewInPayrollRequest request = new CheckCrewInPayrollRequest()
            {
                CLI_ID = ClientLookup != null && ClientLookup.SelectedItem != null ? ClientLookup.SelectedItem.Entity.ClientIdentifier : null,
                FDS = CrewTravelDetail.ToDate != null ? CrewTravelDetail.ToDate.Value : CrewTravelDetail.FromDate.Value,
                Crew_ID = CrewTravelDetail.CrewId,
            };



            AddIsBusy();

            List<Lookup> response = new List<Lookup>();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.CheckCrewExistsInPayroll(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }


            // When payroll periods come back, the user picks one in a dialog, and the save then
            // happens inside the dialog's closing action.
            if (response != null && response.Any())
            {
                AlertOpenPayrollDialogParameter alertSaveDialogParameter = new AlertOpenPayrollDialogParameter()
                {
                    ClosedAction = async (isConfirmed, payId) =>
                    {
                        // Confirming with a non-empty payId sets PayId and IncludeInHeader true.
                        // Confirming with an empty payId sets PayId null and IncludeInHeader
                        // false. Declining sets PayId to an empty string and IncludeInHeader
                        // false. The record is saved in all three cases.
                        if (isConfirmed)
                        {
                            this.CrewTravelDetail.PayId = !String.IsNullOrEmpty(payId) ? payId : null;
                            this.CrewTravelDetail.IncludeInHeader = !String.IsNullOrEmpty(payId) ? true : false;
                        }
                        else
                        {
                            this.CrewTravelDetail.PayId = String.Empty;
                            this.CrewTravelDetail.IncludeInHeader = false;
                        }

                        await SaveCrewTravelDetails();

                    },
                    PayrollList = response
                };
                VMService.ModuleNavigationService.Crew.NavigateToOpenPayperiodListDialogView(NavigationContext, alertSaveDialogParameter);
            }
            else
            {
                // With no payroll periods returned, the record is saved with an empty PayId and
                // IncludeInHeader true.
                this.CrewTravelDetail.PayId = String.Empty;
                this.CrewTravelDetail.IncludeInHeader = true;
                await SaveCrewTravelDetails();
            }

            return false;
        }

        /// <summary>
        /// Trims the free-text fields before saving, and null or whitespace becomes an empty
        /// string. For example, "  AB12 " is saved as "AB12". Busy is removed after Save completes.
        /// </summary>
        private async Task SaveCrewTravelDetails()
        {
            AddIsBusy();

            CrewTravelDetail.CostCode = !string.IsNullOrWhiteSpace(CrewTravelDetail.CostCode) ? CrewTravelDetail.CostCode.Trim() : "";
            CrewTravelDetail.LocatorCode = !string.IsNullOrWhiteSpace(CrewTravelDetail.LocatorCode) ? CrewTravelDetail.LocatorCode.Trim() : "";
            CrewTravelDetail.Notes = !string.IsNullOrWhiteSpace(CrewTravelDetail.Notes) ? CrewTravelDetail.Notes.Trim() : "";
            await CrewTravelDetail.Save();
            RemoveIsBusy();
        }

        /// <summary>
        /// Clears the navigation context's dirty flag first. It then notifies the search view,
        /// closes the popup, and releases this view model.
        /// </summary>
        private void Cancel()
        {
            NavigationContext.ClearIsDirty();

            if (RaiseSearchCommandChanges != null)
            {
                RaiseSearchCommandChanges();
            }

            if (AddEditPopupClosed != null)
            {
                AddEditPopupClosed();
            }

            Cleanup();
        }

        private bool CanSave()
        {
            return CrewTravelDetail != null && CrewTravelDetail.IsDirty;
        }

        /// <summary>
        /// Converts the stored flight type description back to the enum. It then opens the
        /// service-record picker for the current crew, starting from FromDate, or from the current
        /// time when FromDate is empty. The chosen record comes back through SetOnBoardDetails.
        /// </summary>
        private void ShowService()
        {
            CrewZENNOZAFlightType? flight = null;

            if (!string.IsNullOrWhiteSpace(this.CrewTravelDetail.FlightType))
            {
                flight = (CrewZENNOZAFlightType)Enum.Parse(typeof(CrewZENNOZAFlightType), EnumsHelper.GetEnumItemFromDescription(typeof(CrewZENNOZAFlightType), this.CrewTravelDetail.FlightType));
            }

            VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(
                NavigationContext,
                null,
                CrewTravelDetail.CrewId,
                false,
                SetOnBoardDetails,
                (CrewTravelDetail.FromDate.HasValue ? CrewTravelDetail.FromDate : DateTime.Now),
                null,
                true,
                false,
                false,
                false,
                null);

        }

        /// <summary>
        /// Copies the picked service's id, vessel name and dates onto the detail. Anything that is
        /// not a CrewServiceHistory is ignored.
        /// </summary>
        private void SetOnBoardDetails(object onBoardDetails)
        {
            CrewServiceHistory selected = onBoardDetails as CrewServiceHistory;

            if (selected != null)
            {
                this.CrewTravelDetail.SetId = selected.CrewServiceId;
                this.CrewTravelDetail.VesselName = selected.VesselName;
                this.CrewTravelDetail.SetStartDate = selected.ServiceStartDate;
                this.CrewTravelDetail.SetEndDate = selected.ServiceEndDate;
            }
        }

        private bool CanLinkService()
        {
            return CrewTravelDetail != null && !string.IsNullOrWhiteSpace(CrewTravelDetail.CrewId);
        }

        /// <summary>
        /// A null selection clears LinkToVesselId. Otherwise the selected vessel's id is copied.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> selectedVessel)
        {
            if (selectedVessel != null)
            {
                this.CrewTravelDetail.LinkToVesselId = selectedVessel.Entity.VesselId;
            }
            else
            {
                this.CrewTravelDetail.LinkToVesselId = null;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Same as the vessel handler, but an item without an entity also clears LinkToClientId.
        /// </summary>
        private void SelectedClientChanged(BaseScrollItem<ClientSetUpResponseViewModel> selectedClient)
        {
            if (selectedClient != null && selectedClient.Entity != null)
            {
                this.CrewTravelDetail.LinkToClientId = selectedClient.Entity.ClientIdentifier;
            }
            else
            {
                this.CrewTravelDetail.LinkToClientId = null;
            }

            RaiseCommandChanges();
        }
        #endregion


        /// <summary>
        /// The commands may be null, either before first access or after Cleanup, so each is
        /// checked. The caller's search callback runs between the ShowService and Save
        /// notifications.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_showServiceCommand != null)
            {
                _showServiceCommand.RaiseCanExecuteChanged();
            }

            if (RaiseSearchCommandChanges != null)
            {
                RaiseSearchCommandChanges();
            }

            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each child is released through its own Cleanup before its reference is dropped. Nulling
        /// the command fields means their properties would create fresh commands on the next
        /// access.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup
            if (CrewTravelDetail != null)
            {
                CrewTravelDetail.Cleanup();
                CrewTravelDetail = null;
            }

            RaiseSearchCommandChanges = null;
            _showServiceCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            FlightTypeList = null;
            if (CrewLookup != null)
            {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }

            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }

            if (ClientLookup != null)
            {
                ClientLookup.Cleanup();
                ClientLookup = null;
            }
        }
    }
}

/*
 * Backs a dialog that adds or edits one sea passage record for a vessel. Initialise builds the
 * vessel, charterer and two port lookups. Refresh then reads "posId" and "vesId" from a dictionary
 * parameter, creates the voyage lookup, loads the record and pushes its values into the lookups
 * and the bound properties, so it relies on Initialise having run first. Lookup and id setters
 * cascade: a selection on a lookup writes CharterId or VesselId, and those setters clear and
 * re-point the dependent lookup. Save checks the required selections, resolves a charter id for
 * the chosen company and vessel, builds a PoslistDetails from the bound fields, sends it, then
 * closes and broadcasts a refresh.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.Model;
using EvraTo.Framework.VoyageReporting.ViewModel.AdtalteFen;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.VoyageReporting.ViewModel.CreateReport
{
    [Obsolete("This class is not used anymore.")]
    public class CreateSeaPassageViewModel : BaseNavigationViewModel
    {
        #region Event

        public Action<FilterItemTree<UserMenuItem>> UserMenuItemValueChanged;
        public Action OnSeaPassageSaved;

        #endregion

        #region Properties

        /// <summary>
        /// The record being edited, created in Refresh from the loaded data. The vessel and
        /// charterer selection callbacks write VesId and ChtId into it, so they assume Refresh has
        /// already set it; Save reads only its PosId.
        /// </summary>
        private PoslistDetailsViewModel seaPassageDetail;
        /// <summary>
        /// Filled in Refresh with a fresh entity that carries only the charterer reference copied
        /// from the fetched charterer detail.
        /// </summary>
        private CharterEntity _charterDetails;

        public PoslistDetailsViewModel SeaPassageDetail
        {
            get
            {
                return seaPassageDetail;
            }
            set
            {
                Set(() => SeaPassageDetail, ref seaPassageDetail, value);
            }
        }

        public CharterEntity CharterDetails
        {
            get { return _charterDetails; }
            set { Set(() => CharterDetails, ref _charterDetails, value); }
        }

        private CompanyLookupControlViewModel _chartererLookupControl;

        public CompanyLookupControlViewModel ChartererLookupControl
        {
            get { return _chartererLookupControl; }

            set
            {
                Set(() => ChartererLookupControl, ref _chartererLookupControl, value);

                // Unlike the vessel setter, value is dereferenced without a null check, so this
                // property must not be assigned null. Setting CharterId here runs its setter,
                // which clears this same lookup's selection and stores the id in
                // CompanyDetail.CmpId instead.
                if (value.SelectedItem != null)
                {
                    CharterId = value.SelectedItem.Entity.CompanyId;
                }
            }
        }

        private VesselLookupControlViewModel _vesselLookupControl;

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
                // The null check lets Cleanup assign null here; with a selection present the
                // vessel id flows on through the VesselId setter into the voyage lookup.
                if (value != null && value.SelectedItem != null)
                {
                    VesselId = value.SelectedItem.Entity.VesselId;
                }
            }
        }

        private string _charterId;
        public string CharterId
        {
            get { return _charterId; }
            set
            {
                Set(() => CharterId, ref _charterId, value);
                // The lookup is null until Initialise runs, so before then only the field changes.
                // Afterwards the old selection is dropped and the lookup is pointed at the new id.
                if (ChartererLookupControl != null)
                {
                    ChartererLookupControl.SelectedItem = null;
                    ChartererLookupControl.CompanyDetail.CmpId = value;
                }
            }
        }

        private string _vesselId;
        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
#pragma warning disable CS0618 // Type or member is obsolete
                // The voyage lookup is created only in Refresh, so earlier assignments update just
                // the field. Afterwards a new vessel clears the voyage pick and re-points the
                // voyage list at that vessel. The CS0618 suppression is limited to these
                // voyage-lookup calls.
                if (VoyageLookupControl != null)
                {
                    VoyageLookupControl.SelectedItem = null;
                    VoyageLookupControl.VesselId = value;
                }
#pragma warning restore CS0618 // Type or member is obsolete
            }
        }

        private string _voyageId;
        public string VoyageId
        {
            get { return _voyageId; }
            set
            {
                // Only clears the voyage lookup's selection; the new id is not passed to the
                // lookup.
                Set(() => VoyageId, ref _voyageId, value);
#pragma warning disable CS0618 // Type or member is obsolete
                if (VoyageLookupControl != null)
                {
                    VoyageLookupControl.SelectedItem = null;
#pragma warning restore CS0618 // Type or member is obsolete
                }
            }
        }

        private VoyageLookupControlViewModel _voyageLookupControl;
        /// <summary>
        /// Built in Refresh with its VesselId set through the object initializer, which assigns the
        /// lookup's own property and does not run this class's VesselId setter.
        /// </summary>
        public VoyageLookupControlViewModel VoyageLookupControl
        {
            get { return _voyageLookupControl; }
            set { Set(() => VoyageLookupControl, ref _voyageLookupControl, value); }
        }

        private PortLookupControlViewModel _startPortLookupControl;
        public PortLookupControlViewModel StartPortLookupControl
        {
            get { return _startPortLookupControl; }
            set { Set(() => StartPortLookupControl, ref _startPortLookupControl, value); }
        }

        /// <summary>
        /// Non-nullable; Initialise sets it to today and Refresh overwrites it from the loaded
        /// record's PosDate2.
        /// </summary>
        private DateTime _startDate;
        public DateTime StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }

        /// <summary>
        /// Passed through unchanged to PosGmtdate2 on save and read back from it on load;
        /// EndGmtShift pairs the same way with PosGmtdate3.
        /// </summary>
        private decimal? _startGmtShift;
        public decimal? StartGmtShift
        {
            get { return _startGmtShift; }
            set { Set(() => StartGmtShift, ref _startGmtShift, value); }
        }

        private PortLookupControlViewModel _endPortLookupControl;
        public PortLookupControlViewModel EndPortLookupControl
        {
            get { return _endPortLookupControl; }
            set { Set(() => EndPortLookupControl, ref _endPortLookupControl, value); }
        }

        private DateTime _endDate;
        public DateTime EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }

        private decimal? _endGmtShift;
        public decimal? EndGmtShift
        {
            get { return _endGmtShift; }
            set { Set(() => EndGmtShift, ref _endGmtShift, value); }
        }

        /// <summary>
        /// Not filled by Refresh. Save casts it to float? for PosDistGo, keeping null as null; a
        /// value such as 1234.56 becomes the nearest float.
        /// </summary>
        private decimal? _totalDistance;
        public decimal? TotalDistance
        {
            get { return _totalDistance; }
            set { Set(() => TotalDistance, ref _totalDistance, value); }
        }

        /// <summary>
        /// Decides the PosType written by Save through GetSeaPassageType; GetLoadDisPortOperation
        /// sets it to true when an operation is found.
        /// </summary>
        private bool _isVesselLoaded;
        public bool IsVesselLoaded
        {
            get { return _isVesselLoaded; }
            set { Set(() => IsVesselLoaded, ref _isVesselLoaded, value); }
        }

        /// <summary>
        /// Held as float? although the record stores decimal?. Refresh turns a null stored value
        /// into 0, and Save casts back to decimal?.
        /// </summary>
        private float? _totalCargoOnVessel;
        public float? TotalCargoOnVessel
        {
            get { return _totalCargoOnVessel; }
            set { Set(() => TotalCargoOnVessel, ref _totalCargoOnVessel, value); }
        }

        private string _cargoComments;
        public string CargoComments
        {
            get { return _cargoComments; }
            set { Set(() => CargoComments, ref _cargoComments, value); }
        }

        /// <summary>
        /// Crew, supernumeraries and passenger counts are kept as decimal? to match the record's
        /// PosCrew, PosSupernumeraries and PosPax fields.
        /// </summary>
        private decimal? _numberOfCrew;
        public decimal? NumberOfCrew
        {
            get { return _numberOfCrew; }
            set { Set(() => NumberOfCrew, ref _numberOfCrew, value); }
        }

        private decimal? _supernumeraries;
        public decimal? Supernumeraries
        {
            get { return _supernumeraries; }
            set { Set(() => Supernumeraries, ref _supernumeraries, value); }
        }

        private decimal? _numberOfPassengers;
        public decimal? NumberOfPassengers
        {
            get { return _numberOfPassengers; }
            set { Set(() => NumberOfPassengers, ref _numberOfPassengers, value); }
        }

        private string _comments;
        public string Comments
        {
            get { return _comments; }
            set { Set(() => Comments, ref _comments, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first read and cached; Cleanup nulls the field, so a later
                // read builds a new command. No canExecute delegate is given, so the checks happen
                // inside Save through CanSave.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private RelayCommand _adtalteFenCruiseNoCommand;

        public RelayCommand AdtalteFenCruiseNoCommand
        {
            get { return _adtalteFenCruiseNoCommand ?? (_adtalteFenCruiseNoCommand = new RelayCommand(AdtalteFenCruiseNo)); }
        }

        #endregion

        #region Contructor

        /// <summary>
        /// Passes null, null and an icon to the base; the lookups and default dates are set up in
        /// Initialise instead.
        /// </summary>
        public CreateSeaPassageViewModel() :
            base(null, null, new ResourceIcon("AccountMaintenanceGeometry"))
        { }


        #endregion

        #region Methods

        protected override void Initialise()
        {
            // The vessel and charterer lookups get selection callbacks that write into
            // SeaPassageDetail; the charterer list is limited to the Charterer company type and
            // shows currency.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, SelectedVesselChanged);
            ChartererLookupControl = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Charterer },
                ShowCurrency = true
            }, ChartererLookupOnSelectedItemChanged);

            StartPortLookupControl = new PortLookupControlViewModel(NavigationContext);
            EndPortLookupControl = new PortLookupControlViewModel(NavigationContext);

            // A new record starts with today's date at both ends; Refresh replaces these when it
            // loads a record.
            StartDate = DateTime.Today;
            EndDate = DateTime.Today;
            // The base initialisation runs last, after the lookups and defaults are in place.
            base.Initialise();
        }

        protected override async void Refresh(object parameter)
        {
            // Both "posId" and "vesId" keys must be present, since the dictionary indexer throws
            // on a missing key. The posId value may be null, which selects the add title; the
            // vesId value is used through ToString, so it must not be null.
            var param = parameter as Dictionary<string, string>;
            var posId = param["posId"] != null ? param["posId"].ToString() : null;
            var vesId = param["vesId"].ToString();
            SetDialogueTitle(posId);


            // A new voyage lookup is made on each refresh, already limited to the passed vessel.
            VoyageLookupControl = new VoyageLookupControlViewModel(NavigationContext, true, false)
            { VesselId = vesId };

            AddIsBusy();

            if (parameter != null)
            {
                // The previous token is released before a new one is created, and that one token
                // is shared by all the load calls below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                PoslistDetails result = new PoslistDetails();
                PoslistRequest request = new PoslistRequest
                {
                    ActivityId = posId,
                    VesselId = vesId
                };
                result = await VMService.DataService.SSMarineVoyageReportingAPI.GetPosListByVesselAndPosId(request, token);

                // Created before any lookup is updated, so the selection callbacks that write into
                // SeaPassageDetail have a target once selections change.
                SeaPassageDetail = new PoslistDetailsViewModel(result, NavigationContext);
                if (!string.IsNullOrEmpty(vesId))
                    await VesselLookupControl.UpdateSelectionFromId(vesId);

                if (result != null)
                {
                    if (!string.IsNullOrEmpty(result.ChtId))
                    {
                        // The charterer detail is fetched by the record's ChtId. The lookup is
                        // then selected by the detail's ChtCharterer value, not by ChtId itself.
                        var charter = await VMService.DataService.VesselServiceCoreAPI.GetChartererDetail(result.ChtId, token);
                        CharterDetails = new CharterEntity();
                        CharterDetails.ChtChartererRef = charter.ChartererRef;
                        await ChartererLookupControl.UpdateSelectionFromId(charter.ChtCharterer);
                    }
#pragma warning disable CS0618 // Type or member is obsolete
                    if (!string.IsNullOrEmpty(result.VoyId))
                        VoyageLookupControl.UpdateSelectionFromId(result.VoyId);
#pragma warning restore CS0618 // Type or member is obsolete
                    if (!string.IsNullOrEmpty(result.PosPortFrom))
                        await StartPortLookupControl.UpdateSelectionFromId(result.PosPortFrom);


                    if (!string.IsNullOrEmpty(result.PosPortTo))
                        await EndPortLookupControl.UpdateSelectionFromId(result.PosPortTo);

                    NumberOfPassengers = result.PosPax ?? null;
                    NumberOfCrew = result.PosCrew ?? null;
                    Supernumeraries = result.PosSupernumeraries ?? null;
                    CargoComments = result.PosCargo;
                    // A missing cargo total is shown as 0 rather than left empty; a stored decimal
                    // is cast to float.
                    TotalCargoOnVessel = result.PosTotalCargoOnVessel == null ? 0 : (float)result.PosTotalCargoOnVessel;
                    // Value requires both PosDate2 and PosDate3 to be present in a loaded record;
                    // a null date throws InvalidOperationException here.
                    StartDate = result.PosDate2.Value;
                    EndDate = result.PosDate3.Value;
                    StartGmtShift = result.PosGmtdate2;
                    EndGmtShift = result.PosGmtdate3;
                }
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// The parameter, not the VesselId property, is what is sent. When an operation comes back,
        /// the passage is marked loaded, so GetSeaPassageType returns "L". Its cargo description
        /// and total are copied, and the start port is selected from its port id.
        /// </summary>
        private async void GetLoadDisPortOperation(string VesselId)
        {
            var loadDisPortOperation = await VMService.DataService.VesselServiceCoreAPI.GetLastLoadDisPortOperations(VesselId, CreateCurrentCancelationToken());
            if (loadDisPortOperation != null)
            {
                IsVesselLoaded = true;
                CargoComments = loadDisPortOperation.CargoDescription;
                await StartPortLookupControl.UpdateSelectionFromId(loadDisPortOperation.PortId);
                TotalCargoOnVessel = loadDisPortOperation.TotalCargoOnVessel;
            }
        }

        /// <summary>
        /// A null selection is ignored, so clearing the vessel leaves the previous VesId in
        /// SeaPassageDetail.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem == null)
                return;
            SeaPassageDetail.VesId = selectedItem.Entity.VesselId;
        }
        /// <summary>
        /// Opens the voyage cruise add/edit view with a new view model in the same navigation
        /// context.
        /// </summary>
        protected void AdtalteFenCruiseNo()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditVoyageCruise(NavigationContext, new AddEditVoyageCruiseViewModel());
        }
        /// <summary>
        /// Returns an empty string when every required lookup has a selection. Otherwise it returns
        /// a comma-separated list in fixed order; for example, a missing voyage and start port give
        /// "Voyage not selected, Start Port not selected". The end port is not checked here.
        /// </summary>
        private string CanSave()
        {
            string result = string.Empty;

            if (VoyageLookupControl.SelectedItem == null)
            {
                result += string.IsNullOrWhiteSpace(result) ? "Voyage not selected" : ", Voyage not selected";
            }

            if (VesselLookupControl.SelectedItem == null)
            {
                result += string.IsNullOrWhiteSpace(result) ? "Vessel not selected" : ", Vessel not selected";
            }

            if (ChartererLookupControl.SelectedItem == null)
            {
                result += string.IsNullOrWhiteSpace(result) ? "Charter not selected" : ", Charter not selected";
            }

            if (StartPortLookupControl.SelectedItem == null)
            {
                result += string.IsNullOrWhiteSpace(result) ? "Start Port not selected" : ", Start Port not selected";
            }


            return result;
        }
        private async void Save()
        {
            // Any non-blank reason stops the save before the busy state or a token is touched.
            var saveErrorReasons = CanSave();

            if (!string.IsNullOrWhiteSpace(saveErrorReasons))
            {
                VMService.DialogService.Alert("Missing data when trying to save: " + saveErrorReasons);
                return;
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The charter id is resolved from the chosen company and vessel rather than taken from
            // SeaPassageDetail.ChtId. When no charter comes back, the ?. below leaves ChtId null.
            CharterRequest charterReq = new CharterRequest
            {
                CompanyId = ChartererLookupControl.SelectedItem.Entity.CompanyId,
                VesselId = VesselLookupControl.SelectedItem.Entity.VesselId
            };
            var charter = await VMService.DataService.SSMarineVoyageReportingAPI.GetCharterDetailsByCmpIdAndVessel(charterReq, token);

            // PosId comes from the loaded record, and PlaId is a fixed literal. A missing end port
            // becomes an empty string through GetPortId.
            PoslistDetails posListActivity = new PoslistDetails
            {
                PosId = SeaPassageDetail.PosId,
                PlaId = "SP",
                VoyId = VoyageLookupControl.SelectedItem.Entity.VoyageId,
                VesId = VesselLookupControl.SelectedItem.Entity.VesselId,
                ChtId = charter?.ChtId,
                PosPortFrom = GetPortId(StartPortLookupControl),
                PosPortTo = GetPortId(EndPortLookupControl),
                PosDate2 = StartDate,
                PosDate3 = EndDate,
                PosDistGo = TotalDistance == null ? (float?)null : (float?)TotalDistance,
                PosType = GetSeaPassageType(),
                PosCrew = NumberOfCrew,
                PosPax = NumberOfPassengers,
                PosRemark = Comments,
                PosGmtdate2 = StartGmtShift,
                PosGmtdate3 = EndGmtShift,
                PosTotalCargoOnVessel = (decimal?)TotalCargoOnVessel,
                PosSupernumeraries = Supernumeraries,
                PosCargo = CargoComments
            };

            // Only OperationCanceledException is caught; it suppresses the success message, but
            // the dialog still closes and the broadcast still goes out.
            bool saveCompleted = true;

            PoslistRequest posRequest = new PoslistRequest
            {
                PoslistDetails = posListActivity
            };

            try
            {
                var result = await VMService.DataService.SSMarineVoyageReportingAPI.SavePortCallLocationActivity(posRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                saveCompleted = false;
            }

            RemoveIsBusy();

            if (saveCompleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} saved successfully", "Sea Passage"));
            }

            // This class's Close and base.Close both run, and the broadcast follows whether or not
            // the save completed.
            Close();
            base.Close();
            RefreshAggregator.BroadCastSeaPassage($"Sea Passage Save Completed");

        }

        private void Cancel()
        {
            Close();
        }


        /// <summary>
        /// Only IsVesselLoaded decides the type: "L" when loaded, "B" otherwise.
        /// </summary>
        private string GetSeaPassageType()
        {
            return IsVesselLoaded ? "L" : "B";
        }

        /// <summary>
        /// Each link in the chain is checked, so a lookup that is missing, unselected, or has no
        /// identifier yields an empty string rather than null.
        /// </summary>
        private string GetPortId(PortLookupControlViewModel viewModel)
        {
            var result = string.Empty;
            if (viewModel != null && viewModel.SelectedItem != null && viewModel.SelectedItem.Entity != null && viewModel.SelectedItem.Entity.PortIdentifier != null)
            {
                result = viewModel.SelectedItem.Entity.PortIdentifier;
            }

            return result;
        }

        /// <summary>
        /// Writes the chosen company id, or null when the selection is cleared, into
        /// SeaPassageDetail. It then re-raises command state so bound buttons can update.
        /// </summary>
        private void ChartererLookupOnSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            SeaPassageDetail.ChtId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.CompanyId : null;
            RaiseCommandChanges();
        }

        /// <summary>
        /// A whitespace-only posId counts as no id, so the dialog is titled for adding.
        /// </summary>
        private void SetDialogueTitle(string posId)
        {
            if (!string.IsNullOrWhiteSpace(posId))
            {
                Title = "Edit Sea Passage";
                Description = "Edit a Sea Passage to the selected voyage";
            }
            else
            {
                Title = "Add Sea Passage";
                Description = "Adds a Sea Passage to the selected voyage";
            }
        }
        public override void Cleanup()
        {
            // Dropping the delegate references releases whatever subscribers they hold.
            if (UserMenuItemValueChanged != null)
            {
                UserMenuItemValueChanged = null;
            }

            if (OnSeaPassageSaved != null)
            {
                OnSeaPassageSaved = null;
            }

            // Each child view model is cleaned up before its reference is cleared; the property
            // setters accept null here.
            if (SeaPassageDetail != null)
            {
                SeaPassageDetail.Cleanup();
                SeaPassageDetail = null;
            }

            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (StartPortLookupControl != null)
            {
                StartPortLookupControl.Cleanup();
                StartPortLookupControl = null;
            }

            if (EndPortLookupControl != null)
            {
                EndPortLookupControl.Cleanup();
                EndPortLookupControl = null;
            }

            // Nulling the cached commands means the getters would build new ones if read after
            // cleanup. The base cleanup runs last, after this class's own state is released.
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }

            if (_adtalteFenCruiseNoCommand != null)
            {
                _adtalteFenCruiseNoCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
